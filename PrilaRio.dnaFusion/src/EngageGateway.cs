/*
 * Maps one row of [Engage.Gateway]: the gateway's identity, network setup, server URLs, serial
 * numbers, credentials and firmware text. Its key is the pair Site and ID, whose values the
 * application supplies because DatabaseGenerated is None.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    [Table("[Engage.Gateway]")]
    public class EngageGateway {
        /// <summary>
        /// Column Order 0 and 1 fix the order of the composite key, so Entity Framework's Find
        /// takes Site first, then ID.
        /// </summary>
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        /// <summary>
        /// UniqueKey is a Guid here and not part of the key, unlike the int UniqueKey primary keys
        /// of the other Engage tables.
        /// </summary>
        public Guid UniqueKey { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public bool DaylightSavings { get; set; }

        public int host_protocol { get; set; }

        public bool ssh_enable { get; set; }

        public int interface_id { get; set; }

        public bool interface_enable { get; set; }

        public int addressing_method { get; set; }

        /// <summary>
        /// ip_address allows 20 characters, while the other address columns allow 15.
        /// </summary>
        [StringLength(20)]
        public string ip_address { get; set; }

        [StringLength(15)]
        public string gateway_address { get; set; }

        [StringLength(15)]
        public string subnet_mask { get; set; }

        [StringLength(15)]
        public string dns_address { get; set; }

        [StringLength(15)]
        public string dns_address_alt { get; set; }

        [StringLength(64)]
        public string server_url { get; set; }

        [StringLength(64)]
        public string ca_server_url { get; set; }

        public int keep_alive_time { get; set; }

        /// <summary>
        /// SiteReference and DeviceReference have the same 37-character size as DoorReference in
        /// the Engage command and level-door tables.
        /// </summary>
        [StringLength(37)]
        public string SiteReference { get; set; }

        [StringLength(37)]
        public string DeviceReference { get; set; }

        [StringLength(30)]
        public string FriendlyName { get; set; }

        [StringLength(5)]
        public string DeviceType { get; set; }

        [StringLength(16)]
        public string SerialNumberShort { get; set; }

        [StringLength(32)]
        public string SerialNumberLong { get; set; }

        [StringLength(128)]
        public string UserName { get; set; }

        [StringLength(128)]
        public string Password { get; set; }

        [StringLength(50)]
        public string TimeZoneId { get; set; }

        [StringLength(17)]
        public string MacAddress { get; set; }

        [StringLength(17)]
        public string EtherMacAddress { get; set; }

        public int HostMacro { get; set; }

        [StringLength(10)]
        public string FirmwareVersion { get; set; }

        public int GweFailSafeMode { get; set; }

        public bool HttpLogging { get; set; }
    }
}
