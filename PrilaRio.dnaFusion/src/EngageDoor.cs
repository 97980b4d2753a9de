using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace PrilaRio.dnaFusion {
    /// <summary>
    /// One Engage lock or reader controller. The bracketed table name keeps the dot as part of the
    /// name itself.
    /// </summary>
    [Table("[Engage.Door]")]
    public class EngageDoor {
        /// <summary>
        /// The key is the pair Site then DoorID, and both values come from the caller since the
        /// database does not generate them.
        /// </summary>
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DoorID { get; set; }
        public int GatewayID { get; set; }
        public Guid UniqueKey { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public int HostMacro { get; set; }
        public int Priority { get; set; }
        public int Camera { get; set; }
        public int TimeScheduleSet { get; set; }
        public int? UnlockTZ { get; set; }
        [StringLength(50)]
        public string TimeZoneId { get; set; }
        [StringLength(37)]
        public string SiteReference { get; set; }
        [StringLength(37)]
        public string GatewayReference { get; set; }
        [StringLength(37)]
        public string DeviceReference { get; set; }
        [StringLength(255)]
        public string FriendlyName { get; set; }
        [StringLength(5)]
        public string DeviceType { get; set; }
        [StringLength(16)]
        public string SerialNumberShort { get; set; }
        [StringLength(32)]
        public string SerialNumberLong { get; set; }
        public string LinkID { get; set; }
        [StringLength(17)]
        public string MacAddress { get; set; }
        public string Lockmfgdt { get; set; }
        public string Lockhwver { get; set; }
        public string Lockfw { get; set; }
        public string Rdrmfgdt { get; set; }
        public string Rdrhwver { get; set; }
        public string Rdrfw { get; set; }
        public string BatteryVoltage { get; set; }
        public bool DatabaseUnsorted { get; set; }
        /// <summary>
        /// Lock settings: a null takes the default the download gives it (MaxStrike 3,
        /// DelayToClose 10, ADAStrikeHeld 15).
        /// </summary>
        public int? ExtendedMode { get; set; }
        public int? MaxStrike { get; set; }
        public int? DelayToClose { get; set; }
        public int? ADAStrikeHeld { get; set; }
        public bool? first_man_in { get; set; }
        public bool? blink_int_led_locked { get; set; }
        public bool? privacy_rapid_blink { get; set; }
        public int? wifi_alert_enable { get; set; }
        public int? reader_sensitivity { get; set; }
        public int? batt_fail_state { get; set; }
        public bool? dpos_enable { get; set; }
        public bool? beeper_enable { get; set; }
        public bool? hid_enable { get; set; }
        public bool? casi_enable { get; set; }
        public bool? ge4001_enable { get; set; }
        public bool? ge4002_enable { get; set; }
        public bool? awid_enable { get; set; }
        public bool? mifare_uid_enable { get; set; }
        public bool? mifare_enable { get; set; }
        public bool? mifare_plus_enable { get; set; }
        public bool? mifare_noc_enable { get; set; }
        public bool? iclass_uid_enable { get; set; }
        public bool? iclass_uid40bit_enable { get; set; }
        public int? iclass_64bitCSN_enable { get; set; }
        /// <summary>
        /// The columns below were added by the driver's schema upgrade.
        /// </summary>
        public bool Wifi { get; set; }
        public bool ConfirmedWifi { get; set; }
        [StringLength(255)]
        public string SSIDName { get; set; }
        public int WifiCallBackFrequency { get; set; }
        [StringLength(255)]
        public string WifiUserName { get; set; }
        [StringLength(255)]
        public string WifiPassword { get; set; }
        public int WifiSecurity { get; set; }
        public DateTime? WifiUpdateStartTime { get; set; }
        public DateTime? LastSeen { get; set; }
        public DateTime? NextConnectTime { get; set; }
        [StringLength(255)]
        public string fwUrlOverride { get; set; }
        public DateTime? fwNextUpdate { get; set; }
        public int StandByLedColor { get; set; }
        public int StandByLedState { get; set; }
        public int CredReadLed { get; set; }
        public bool EnableBle { get; set; }
        public int BleCredRange { get; set; }
        public int BackLightTimeOut { get; set; }
        public int KeyStrokeTimeOut { get; set; }
        public int PinLength { get; set; }
        public bool EnablePins { get; set; }
        public bool LockOnClose { get; set; }
        public int TamperFailSafeMode { get; set; }
        public bool NewHolidayAudits { get; set; }
        public bool BlockConstructionMode { get; set; }
        public bool NoNotifyOnRex { get; set; }
        public bool EnableAsm { get; set; }
        [StringLength(8)]
        public string AsmKey { get; set; }
        public bool BeepOnTamper { get; set; }
        public int TamperSensitivity { get; set; }
        public int NetworkTimeOut { get; set; }
        public bool EnableExtSched { get; set; }
        public int TwoFactorTO { get; set; }
        public int AutoWBadge { get; set; }
        public int BLEPerformance { get; set; }
        public bool EnableDoorProp { get; set; }
        public bool EnableAuditId { get; set; }
        [StringLength(8)]
        public string Input1 { get; set; }
        [StringLength(8)]
        public string Input2 { get; set; }
        [StringLength(8)]
        public string Input3 { get; set; }
        [StringLength(10)]
        public string Output1 { get; set; }
        [StringLength(10)]
        public string Output2 { get; set; }
        [StringLength(10)]
        public string Output3 { get; set; }
    }
}
