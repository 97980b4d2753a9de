/*
 * Row shape for one direct command step, keyed jointly by command number and direct command ID,
 * carrying an opcode, an optional packed address, operation and sub-operation codes, six optional
 * parameters, a text buffer of up to 1024 characters, a name and a source system.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    public class DNADirectCommandsCmd
    {
        /// <summary>
        /// Neither key part is generated by the database, so callers must set both. Column Order
        /// puts CommandNumber first in the composite key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CommandNumber { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DirectCommandID { get; set; }

        public int DirectCommand { get; set; }
        public int? PackedAddress { get; set; }
        public int? CmdOperation { get; set; }
        public int? CmdSubOperation { get; set; }
        public int? CmdParameter1 { get; set; }
        public int? CmdParameter2 { get; set; }
        public int? CmdParameter3 { get; set; }
        public int? CmdParameter4 { get; set; }
        public int? CmdParameter5 { get; set; }
        public int? CmdParameter6 { get; set; }

        [StringLength(1024)]
        public string CmdBuffer { get; set; }

        [StringLength(255)]
        public string CmdName { get; set; }
        public int SrcSystem { get; set; }
    }
}
