/*
 * Entity Framework entity for one operator profile, keyed by its name of up to 50 characters, with
 * rights stored as a required byte array and the other settings as optional columns.
 */
using PrilaRio.Messaging;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PrilaRio.dnaFusion
{
    public class DNAOperatorProfile
    {

#pragma warning disable 1591   
        [Key]
        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        /// <summary>
        /// Required plus MaxLength(1000) makes EF validation reject a null array, or one longer
        /// than 1000 bytes, when saving.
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
#pragma warning restore 1591   
    }
}
