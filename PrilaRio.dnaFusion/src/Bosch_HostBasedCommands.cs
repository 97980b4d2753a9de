/*
 * Maps one row of the table named in the Table attribute, and every column is a non-nullable int.
 */
namespace PrilaRio.dnaFusion
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;

    [Table("[Bosch.HostBasedCommands]")]
    public class Bosch_HostBasedCommands
    {
        /// <summary>
        /// A single int key with no DatabaseGenerated setting is treated by Entity Framework as an
        /// identity, so the database fills it on insert.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }
        public int Site { get; set; }
        public int PanelID { get; set; }
        public int MacroID { get; set; }
        public int MacroActionID { get; set; }
        public int BoschCommand { get; set; }
        public int BoschCommandParam { get; set; }
        public int PackedAddress { get; set; }
    }
}
