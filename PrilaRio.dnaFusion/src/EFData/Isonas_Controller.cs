/*
 * Maps one controller's configuration row in the Isonas.Controller table for Entity Framework,
 * keyed by Site and ID together. Most settings are non-nullable int flags and timers, so a new
 * object starts with 0 in each of them and every one is written on save. card_fmt_id is the only
 * nullable number. UniqueKey is filled by the database rather than by callers. The class has no
 * behavior, so the meaning of the numeric codes lives in the code that reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    /// <summary>
    /// The brackets quote the whole name, so the dot stays part of the table name instead of
    /// splitting a schema from a table.
    /// </summary>
    [Table("[Isonas.Controller]")]
    public class Isonas_Controller
    {
        public int controller_type { get; set; }
        public int network_timeout { get; set; }

        /// <summary>
        /// Length limits here cap both the column and what validation accepts. For example, a
        /// five-character config_password exceeds this limit of 4.
        /// </summary>
        [StringLength(4)]
        public string config_password { get; set; }
        public int lock_isolator_enabled { get; set; }

        [StringLength(8)]
        public string lock_isolator_code { get; set; }

        [StringLength(8)]
        public string edk_code { get; set; }
        public int tz_unlock { get; set; }
        public int tz_enable { get; set; }
        public int lockdown_disable_reader { get; set; }
        public int lockdown_disable_rex { get; set; }
        public int lockdown_disable_aux { get; set; }
        public int keypad_timeout { get; set; }
        public int strike_time { get; set; }
        public int disable_on_tamper { get; set; }
        public int serial_mode { get; set; }
        public int serial_length { get; set; }
        public int serial_timeout { get; set; }
        public int serial_start_byte1 { get; set; }
        public int serial_start_byte2 { get; set; }
        public int serial_end_byte1 { get; set; }
        public int serial_end_byte2 { get; set; }
        public int fips_date_check { get; set; }
        public int invert_ttl_outputs { get; set; }
        public int tamper_sensitivity { get; set; }
        public int tamper_beep { get; set; }
        public int tamper_alarm { get; set; }
        public int address_mode { get; set; }

        /// <summary>
        /// ip_address allows 20 characters, while the other addresses allow 15. Fifteen is the
        /// longest dotted IPv4 form: four three-digit parts plus three dots, 4×3+3.
        /// </summary>
        [StringLength(20)]
        public string ip_address { get; set; }

        [StringLength(15)]
        public string gateway_address { get; set; }

        [StringLength(15)]
        public string subnet_mask { get; set; }

        /// <summary>
        /// 12 characters hold a six-byte MAC address written as hex digits with no separators.
        /// Forms with colons or dashes need 17 characters and exceed the limit.
        /// </summary>
        [StringLength(12)]
        public string mac_address { get; set; }
        public int server_mode { get; set; }

        [StringLength(80)]
        public string srvacs { get; set; }
        public int ip_port { get; set; }

        [StringLength(15)]
        public string dns_address { get; set; }
        public int door_number { get; set; }
        public int kp_backlight_on { get; set; }
        public int kp_backlight_disabled { get; set; }
        public int kp_accept_first_key { get; set; }
        public int kp_light_timeout { get; set; }
        public int use_encryption { get; set; }

        [StringLength(32)]
        public string encryption_key { get; set; }
        public int hid_mode { get; set; }
        public int aux_mode { get; set; }
        public int access_beep { get; set; }
        public int denied_beep { get; set; }
        public int rex_beep { get; set; }
        public int rex_alarm { get; set; }
        public int door_alarm { get; set; }

        /// <summary>
        /// Site and ID form the composite key, in the order given by Column Order. Callers supply
        /// both, since neither is database-generated.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }

        [StringLength(255)]
        public string AlarmMedia { get; set; }
        /// <summary>
        /// Priority, HostMacro, Camera and the ints that follow are non-nullable, unlike their
        /// nullable counterparts on InputPoint. A missing value is therefore stored as 0 rather
        /// than NULL.
        /// </summary>
        public int SecLevel { get; set; }
        public int Priority { get; set; }
        public int HostMacro { get; set; }
        public int Camera { get; set; }
        public int ExcludeFromAlarm { get; set; }
        public int NoLoadHomePage { get; set; }
        public int TimeScheduleSet { get; set; }
        public int reconnect_timeout { get; set; }
        public int keep_alive { get; set; }
        public int ip_packet_timeout { get; set; }
        public int enable_advanced_io { get; set; }
        public int advio_so_dpos { get; set; }
        public int advio_so_rex { get; set; }
        public int advio_so_aux { get; set; }
        public int keypad_req_relay { get; set; }
        public int keypad_req_ttl1 { get; set; }
        public int keypad_req_ttl2 { get; set; }
        public int keypad_req_ttl12 { get; set; }
        public int pulse_time_relay { get; set; }
        public int pulse_time_ttl1 { get; set; }
        public int pulse_time_ttl2 { get; set; }

        /// <summary>
        /// TimeZoneName is free text of up to 50 characters, and nothing here checks it against
        /// known zone names.
        /// </summary>
        [StringLength(50)]
        public string TimeZoneName { get; set; }

        [StringLength(15)]
        public string host_ip_address { get; set; }
        public int? card_fmt_id { get; set; }
        public int Confirmed { get; set; }

        [StringLength(10)]
        public string Firmware { get; set; }
        public int wiegand_input { get; set; }
        public int strike_mode { get; set; }
        public int fail_secure { get; set; }
        public int rex_status_only { get; set; }
        public int Decommissioned { get; set; }

        [StringLength(10)]
        public string CPFirmware { get; set; }
        public int LogComm { get; set; }
        public int rex_disableled { get; set; }
        public int HolidaySet { get; set; }
        public int DPSMode { get; set; }
        public int tz_activate_ttl1 { get; set; }
        public int tz_deactivate_ttl1 { get; set; }
        public int ttl1_status { get; set; }
        public int ttl1_trigger { get; set; }
        public int held_time { get; set; }

        /// <summary>
        /// Identity marks UniqueKey as filled by the database on insert. Entity Framework reads
        /// that value back, so a Guid set in code before saving is not what gets stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid UniqueKey { get; set; }
        public int allow_encoding { get; set; }
        public int TwoFactorMode { get; set; }
        public int TwoFactorTimeout { get; set; }
        public int TwoFactorTimeZone { get; set; }
        public int Extended { get; set; }
        public int AdaInterval { get; set; }


    }

}
