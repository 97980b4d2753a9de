/*
 * Maps a row of [Engage.Levels.Doors] that pairs an int LevelKey with a required DoorReference
 * text and a TimeZoneId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    [Table("[Engage.Levels.Doors]")]
    public class EngageLevelsDoors {
        [Key]
        public int UniqueKey { get; set; }

        public int LevelKey { get; set; }

        [Required]
        [StringLength(37)]
        public string DoorReference { get; set; }

        public int TimeZoneId { get; set; }
    }
}
