/*
 * Maps a row pairing a TableIndex key with a macro command held in an ntext column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    public class DVR_MacroCommands {
        [Key]
        public int TableIndex { get; set; }

        [Column(TypeName = "ntext")]
        public string MacroCommand { get; set; }
    }
}
