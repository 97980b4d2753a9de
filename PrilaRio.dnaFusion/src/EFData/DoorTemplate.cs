/*
 * Maps a saved door template: a name, plus a flag and template selector for each settings section.
 * It also holds the door, anti-passback, ADA, reader, strike, exit, macro, schedule, alarm and
 * time-schedule trigger values to apply. Most values are nullable, so a template can leave them
 * unset, but the seven Required strings and PIVModes must always carry values.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    /// <summary>
    /// Pins the table name to DoorTemplate rather than the name the naming convention would derive
    /// from the class.
    /// </summary>
    [Table("DoorTemplate")]
    public class DoorTemplate
    {
        /// <summary>
        /// Every Required string fails EF validation on save when it is null, so code that builds a
        /// template must set all seven.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string TemplateName { get; set; }

        public int? DoorExtFlags { get; set; }

        public int? DoorDenyCountFlags { get; set; }

        public int? DoorAdvFlags { get; set; }

        public int? DoorAdvTemplate { get; set; }

        public int? DoorPropFlags { get; set; }

        public int? DoorPropTemplate { get; set; }

        public int? DoorMacrosFlags { get; set; }

        public int? DoorMacrosTemplate { get; set; }

        public int? DoorMainFlags { get; set; }

        public int? DoorMainTemplate { get; set; }

        public int? DoorTSFlags { get; set; }

        public int? DoorTSTemplate { get; set; }

        /// <summary>
        /// Site, SSP and DoorID are nullable here, unlike Door's key, so a template need not refer
        /// to a specific door.
        /// </summary>
        public int? Site { get; set; }

        public int? SSP { get; set; }

        public int? AltPri { get; set; }

        public int? DoorID { get; set; }

        public int? ADAPreAlarm { get; set; }

        public int? APBDelay { get; set; }

        public int? APBFrom { get; set; }

        public int? APBTo { get; set; }

        public int? DefaultLEDMode { get; set; }

        public int? Held { get; set; }

        public int? APBOptions { get; set; }

        public int? ADAHeld { get; set; }

        public int? ADAStrike { get; set; }

        public int? ReaderOfflineMode { get; set; }

        public int? ReaderDefaultMode { get; set; }

        public int? ReaderType { get; set; }

        public int? AltRdrPoint { get; set; }

        public int? AltRdrSIO { get; set; }

        public int? StrikeMax { get; set; }

        public int? StrikeMin { get; set; }

        public int? StrikeMode { get; set; }

        public int? Rex2Point { get; set; }

        public int? Rex2SIO { get; set; }

        public int? Violations { get; set; }

        public int? Reset { get; set; }

        public int? Camera { get; set; }

        public int? MacroID { get; set; }

        [Required]
        [StringLength(255)]
        public string Macros { get; set; }

        [Required]
        [StringLength(255)]
        public string TimeSchedules { get; set; }

        public int? SecurityLevel { get; set; }

        public int? NoLoad { get; set; }

        public int? MainDoorType { get; set; }

        [Required]
        [StringLength(255)]
        public string Description { get; set; }

        [Required]
        [StringLength(255)]
        public string AlarmMedia { get; set; }

        [Required]
        [StringLength(255)]
        public string HomePage { get; set; }

        [Required]
        [StringLength(255)]
        public string AlarmText { get; set; }

        public int? ThreatSettings { get; set; }

        public int? TimeScheduleNum { get; set; }

        public int? ActivateSel { get; set; }

        public int? DeActivateSel { get; set; }

        public int? AllowedToAdd { get; set; }

        public int? FBTimeScheduleNum { get; set; }

        public int? FBOperation { get; set; }

        public int? FBTriggerCode { get; set; }

        public int? FBAllowedToAdd { get; set; }

        /// <summary>
        /// A lone int key, so EF makes it an identity and the database numbers templates on insert.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }

        /// <summary>
        /// The only non-nullable int setting in the template, so it is stored as 0 unless it is
        /// set.
        /// </summary>
        public int PIVModes { get; set; }
    }
}
