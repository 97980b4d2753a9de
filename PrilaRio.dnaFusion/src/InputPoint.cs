/*
 * Represents one input point. Site, controller, subcontroller and point number together form its
 * key, and the remaining columns hold its settings, current state and alarm text. The caller
 * supplies all key parts, and the numeric, ntext and string length annotations fix column types
 * and limits.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class InputPoint
    {
        /// <summary>
        /// The four [Key] parts form one composite key whose order comes from Column Order, and
        /// Find takes values in that order: Find(1, 2, 0, 5) means site 1, controller 2,
        /// subcontroller 0, point 5. None of the parts is generated by the store.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Controller { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Subcontroller { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PointNumber { get; set; }

        public int PointType { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public int DistributionMask { get; set; }

        public Nullable<int> Type { get; set; }

        public int Sensitivity { get; set; }

        public int HoldTime { get; set; }

        public int DoorID { get; set; }

        public int LogSpec { get; set; }

        public Nullable<int> LatchingMode { get; set; }

        public int EntryDelay { get; set; }

        public int ExitDelay { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }

        public Nullable<int> Priority { get; set; }

        public bool BumpNow { get; set; }

        public Nullable<int> Camera { get; set; }

        public Nullable<int> Flags { get; set; }

        public Nullable<int> HostMacro { get; set; }

        public Nullable<int> CurrState { get; set; }

        public Nullable<int> RightsMask { get; set; }

        public Nullable<bool> NotCommunicating { get; set; }

        [StringLength(255)]
        public string AlarmMedia { get; set; }

        public Nullable<int> ThreatManager { get; set; }

        /// <summary>
        /// Mapped to a numeric column and read as decimal, so the value is not limited to the int
        /// range.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> PackedAddress { get; set; }

        public Nullable<int> DNAUSN { get; set; }

        [Column(TypeName = "numeric")]
        public Nullable<decimal> TSMacroID { get; set; }

        public bool OutOfService { get; set; }

        public Nullable<System.DateTime> OutOfServiceUntil { get; set; }

        public int MonitorPoint { get; set; }

        /// <summary>
        /// As ntext, Notes has no StringLength cap, unlike the other strings here, which stop at
        /// 255 characters.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Notes { get; set; }
    }
}
