/*
 * Maps one door row, identified by site, SSP and door number. It holds the door's strike, reader,
 * door-contact, exit and alternate-reader points, anti-passback and timing settings, alarm text,
 * media and priority, trigger and macro links, and notes. The application supplies all three key
 * parts. The non-nullable ints, the bool and CreateDate become NOT NULL columns that need values
 * on every insert.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class Door
    {
        /// <summary>
        /// Column Order fixes the composite key order as Site, SSP, DoorID, and EF6's Find expects
        /// key values in that order, for example Find(site, ssp, doorId).
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SSP { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DoorID { get; set; }

        /// <summary>
        /// A non-nullable bool, so it is stored as false unless it is set.
        /// </summary>
        public bool Elevator { get; set; }

        /// <summary>
        /// A name longer than 20 characters fails EF validation on save.
        /// </summary>
        [StringLength(20)]
        public string Name { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public int DistributionMask { get; set; }

        public int? Configuration { get; set; }

        public int? PairReader { get; set; }

        public int? StrikeSIO { get; set; }

        public int? StrikeNumber { get; set; }

        public int? MinStrike { get; set; }

        public int? MaxStrike { get; set; }

        public int? StrikeMode { get; set; }

        public int? ReaderSIO { get; set; }

        public int? ReaderNumber { get; set; }

        public int? DoorSIO { get; set; }

        public int? DoorNumber { get; set; }

        public int? DelayToClose { get; set; }

        public int? REX0SIO { get; set; }

        public int? REX0Number { get; set; }

        public int? REX1SIO { get; set; }

        public int? REX1Number { get; set; }

        public int? REX0Timezone { get; set; }

        public int? REX1Timezone { get; set; }

        public int? AltRdrSIO { get; set; }

        public int? AltRdrNumber { get; set; }

        public int? AltRdrSpecification { get; set; }

        /// <summary>
        /// byte? maps to tinyint, so values are limited to 0–255 or null.
        /// </summary>
        public byte? CardDataFormat { get; set; }

        public int? AntiPassbackMode { get; set; }

        public int? APBAreaIN { get; set; }

        public int? APBAreaTO { get; set; }

        public int? Flags { get; set; }

        public int? OfflineMode { get; set; }

        public int? DefaultMode { get; set; }

        public int? DefaultLEDMode { get; set; }

        public int? PreAlarm { get; set; }

        public int? APBDelay { get; set; }

        public int? ADAStrikeTime { get; set; }

        public int? ADAStrikeHeld { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }

        public int? Priority { get; set; }

        public int? Camera { get; set; }

        public int? DoorFlags { get; set; }

        public int? HostMacro { get; set; }

        public int? CurrState { get; set; }

        public int? RightsMask { get; set; }

        public bool? NotCommunicating { get; set; }

        public int? DenyCountFlags { get; set; }

        public int? DenyCountTime { get; set; }

        [StringLength(255)]
        public string AlarmMedia { get; set; }

        public int? ThreatManager { get; set; }

        /// <summary>
        /// A numeric column read as decimal, so turning it into an int needs an explicit cast that
        /// drops any fraction.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }

        /// <summary>
        /// An int? scalar that shares its name with the DNAUSN entity but is not a navigation to
        /// it, so EF draws no link between the two.
        /// </summary>
        public int? DNAUSN { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? TSMacroID { get; set; }

        public int? ExtFlags { get; set; }

        public int? TSActivateTrigger { get; set; }

        public int? TSDeActivateTrigger { get; set; }

        public int ExtendedMode { get; set; }

        [StringLength(35)]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Non-nullable, so a new Door holds DateTime.MinValue until it is set, which SQL Server's
        /// datetime type rejects.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public int? TSFBActivateTrigger { get; set; }

        public int? TSFBDeActivateTrigger { get; set; }

        /// <summary>
        /// Four separate non-nullable int columns, and nothing in the entity limits their range.
        /// </summary>
        public int Octet1 { get; set; }

        public int Octet2 { get; set; }

        public int Octet3 { get; set; }

        public int Octet4 { get; set; }

        [Column(TypeName = "ntext")]
        public string Notes { get; set; }

        public int NDEDoorType { get; set; }

        public int PIVModes { get; set; }
    }
}
