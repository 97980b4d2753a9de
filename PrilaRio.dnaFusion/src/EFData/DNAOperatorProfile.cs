/*
 * Maps an operator profile row keyed by its 50-character name, with a required binary rights blob,
 * level values, page paths, a directory path and the name of the last editor.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAOperatorProfile
    {
        /// <summary>
        /// This is the key, and the other entities shown refer to profiles by this name only as a
        /// plain string.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        /// <summary>
        /// Required varbinary(1000): a null array fails EF validation on save, and so does an array
        /// longer than 1000 bytes.
        /// </summary>
        [Required]
        [MaxLength(1000)]
        public byte[] OperatorRights { get; set; }

        public int? OperatorAdminLevel { get; set; }

        public int? OperatorSpare1 { get; set; }

        public int? OperatorSpare2 { get; set; }

        public int? OperatorLevel { get; set; }

        [StringLength(1024)]
        public string OperatorHomePage { get; set; }

        [StringLength(1024)]
        public string OperatorHTMLView { get; set; }

        [StringLength(255)]
        public string ADPath { get; set; }

        [StringLength(50)]
        public string LastChangedBy { get; set; }

        public bool? FlexEnabled { get; set; }
    }
}
