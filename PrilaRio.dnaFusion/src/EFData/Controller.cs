/*
 * Maps a controller row holding its connection and polling settings, alternate-port settings,
 * firmware, identity and network data, and a series of Qty capacity values. The key is the pair of
 * Site and controller number. Both parts are supplied by the caller because DatabaseGenerated None
 * turns off store generation, so inserting a pair that already exists clashes. Plain int and bool
 * properties map to non-nullable columns and hold zero or false when left unset, while the
 * Nullable ones may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class Controller
    {

        /// <summary>
        /// This is the first part of the composite key, placed first by Column Order 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int Site { get; set; }
        /// <summary>
        /// This is the second key part. It is named Controller1 because C# forbids a member named
        /// like its class, and Column maps it to the Controller column.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("Controller", Order = 1)]
        public int Controller1 { get; set; }
        public Nullable<int> PhysicalAddress { get; set; }
        public Nullable<int> ControllerType { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public Nullable<int> BaudRate { get; set; }
        /// <summary>
        /// ChannelID is a plain nullable int, and no navigation property or foreign-key attribute
        /// here ties it to Channel.
        /// </summary>
        public Nullable<int> ChannelID { get; set; }
        public Nullable<int> ConnectionType { get; set; }
        public int RetryCount { get; set; }
        public int PollDelay { get; set; }
        [StringLength(50)]
        public string Password { get; set; }
        public int GMToffset { get; set; }
        public int DaylightSavings { get; set; }
        public int OfflineTime { get; set; }
        public int ControllerFlags { get; set; }
        public int PrecisionQty { get; set; }
        public int PinDigits { get; set; }
        public int QtyTransactions { get; set; }
        public int QtySIOs { get; set; }
        public int QtyMP { get; set; }
        public int QtyCP { get; set; }
        public int QtyACR { get; set; }
        public int QtyACLevels { get; set; }
        public int QtyTriggers { get; set; }
        public int QtyProcedures { get; set; }
        public int QtyTimezones { get; set; }
        public int QtyMSP1 { get; set; }
        public int QtyHolidays { get; set; }
        public int QtyCards { get; set; }
        public int QtyMonitorPtGrps { get; set; }
        public int QtyElevatorFloors { get; set; }
        public int QtyElevatorAccessLevels { get; set; }
        public int UnreportedTrans { get; set; }
        [StringLength(255)]
        public string CommString { get; set; }
        /// <summary>
        /// AltPortsEnable and the four Alt-prefixed properties after it are non-nullable, so they
        /// hold values even when the alternate port is not enabled.
        /// </summary>
        public bool AltPortsEnable { get; set; }
        public int AltConnectionType { get; set; }
        public int AltPortRetryCount { get; set; }
        public int AltPortPollDelay { get; set; }
        [StringLength(255)]
        public string AltPortCommString { get; set; }
        public int DistributionMask { get; set; }
        [StringLength(255)]
        public string HomePage { get; set; }
        [StringLength(255)]
        public string AlarmText { get; set; }
        public Nullable<int> Port1Baud { get; set; }
        public Nullable<int> Port2Baud { get; set; }
        public Nullable<int> CurrState { get; set; }
        public Nullable<int> CurrTampers { get; set; }
        public Nullable<int> RightsMask { get; set; }
        public Nullable<bool> NotCommunicating { get; set; }
        public Nullable<int> HostMacro { get; set; }
        /// <summary>
        /// TypeName makes the database column numeric rather than the default mapping for decimal.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> PackedAddress { get; set; }
        public Nullable<int> DNAUSN { get; set; }
        /// <summary>
        /// This is also stored as numeric, like PackedAddress.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> TSMacroID { get; set; }
        public Nullable<int> ConnectSSP { get; set; }
        public int QtyALPerCard { get; set; }
        public int FirmwareVerMaj { get; set; }
        public int FirmwareVerMin { get; set; }
        [StringLength(20)]
        public string MacAddress { get; set; }
        public int LargeCardBytes { get; set; }
        public int FloorOffset { get; set; }
        public int FloorFlags { get; set; }
        public int SrvcType { get; set; }
        public int ProductID { get; set; }
        public int SerialNumber { get; set; }

    }

}
