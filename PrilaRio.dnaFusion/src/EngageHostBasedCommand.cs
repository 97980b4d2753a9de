/*
 * Maps one row of [Engage.HostBasedCommands], keyed by the int UniqueKey. It ties a site and door
 * to macro and action IDs and to an Engage command with one parameter, all stored as plain ints.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    [Table("[Engage.HostBasedCommands]")]
    public class EngageHostBasedCommand {
        [Key]
        public int UniqueKey { get; set; }

        public int Site { get; set; }

        public int DoorID { get; set; }

        [Required]
        [StringLength(37)]
        public string DoorReference { get; set; }

        public int MacroID { get; set; }

        public int MacroActionID { get; set; }

        public int EngageCommand { get; set; }

        public int EngageCommandParam { get; set; }
    }
}
