/*
 * Maps one panel row with Entity Framework, identified by Site and ID together. Apart from the
 * strings, only the nullable int and DateTime properties may hold null. The StringLength
 * attributes cap each text column's size and validated length.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;

    [Table("[Bosch.Panel]")]
    public class Bosch_Panel
    {
        /// <summary>
        /// DatabaseGenerated None makes the caller supply both key parts, and Order 0 and 1 place
        /// Site before ID in the composite key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }

        [StringLength(255)]
        public string AlarmMedia { get; set; }

        public int SecLevel { get; set; }

        public int Priority { get; set; }

        public int HostMacro { get; set; }

        public int Camera { get; set; }

        public int ExcludeFromAlarm { get; set; }

        public int NoLoadHomePage { get; set; }

        public int? PanelType { get; set; }

        public int AreaCount { get; set; }

        public int PointCount { get; set; }

        public int RelayCount { get; set; }

        public int KeypadCount { get; set; }

        public int UserCount { get; set; }

        public int? FirmwareVersion { get; set; }

        public int? OptionFlag { get; set; }

        /// <summary>
        /// StringLength sets a 20-character limit here, which covers a dotted IPv4 address.
        /// </summary>
        [StringLength(20)]
        public string IPAddress { get; set; }

        [StringLength(30)]
        public string HostName { get; set; }

        public int LastEventID { get; set; }

        /// <summary>
        /// CreateDate and LastChangeDate are non-nullable, so a new entity that leaves them unset
        /// writes DateTime.MinValue.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public DateTime LastChangeDate { get; set; }

        public DateTime? LastOnline { get; set; }

        public int CommandWaitTime { get; set; }
    }
}
