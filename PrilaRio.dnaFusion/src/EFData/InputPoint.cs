/*
 * Maps one input point row for Entity Framework, keyed by Site, Controller, Subcontroller and
 * PointNumber together. No key part is generated by the database, so callers supply all four. The
 * other properties are plain columns with no behavior.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class InputPoint
    {
        /// <summary>
        /// Column Order fixes each part's position in the composite key. Lookups by key therefore
        /// take the values in the order Site, Controller, Subcontroller, PointNumber.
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

        public int? Type { get; set; }

        public int Sensitivity { get; set; }
        public int HoldTime { get; set; }
        public int DoorID { get; set; }
        public int LogSpec { get; set; }
        public int? LatchingMode { get; set; }
        public int EntryDelay { get; set; }
        public int ExitDelay { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }
        public int? Priority { get; set; }
        public bool BumpNow { get; set; }
        public int? Camera { get; set; }
        public int? Flags { get; set; }
        public int? HostMacro { get; set; }
        public int? CurrState { get; set; }
        public int? RightsMask { get; set; }
        public bool? NotCommunicating { get; set; }

        [StringLength(255)]
        public string AlarmMedia { get; set; }

        public int? ThreatManager { get; set; }

        /// <summary>
        /// numeric maps to decimal here, while HostBasedMacro stores PackedAddress as an int, so
        /// comparing the two needs a conversion.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }
        public int? DNAUSN { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? TSMacroID { get; set; }

        public bool OutOfService { get; set; }
        public DateTime? OutOfServiceUntil { get; set; }
        public int MonitorPoint { get; set; }

        /// <summary>
        /// ntext is an unbounded text type, so no StringLength limit is applied to Notes.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Notes { get; set; }


    }

}
