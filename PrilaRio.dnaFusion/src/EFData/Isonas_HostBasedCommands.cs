/*
 * Maps one row of the Isonas.HostBasedCommands table. The int UniqueKey is the key and, with no
 * DatabaseGenerated setting, is assigned by the database on insert, while every other column is a
 * non-nullable int.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    [Table("[Isonas.HostBasedCommands]")]
    public class Isonas_HostBasedCommands
    {
        [Key]
        public int UniqueKey { get; set; }
        public int Site { get; set; }
        public int DoorID { get; set; }
        public int MacroID { get; set; }
        public int MacroActionID { get; set; }
        public int IsonasCommand { get; set; }
        public int IsonasCommandParam { get; set; }


    }

}
