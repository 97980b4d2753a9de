/*
 * Entity Framework mapping of a lookup row: an integer code with optional text of at most 255
 * characters.
 */
namespace PrilaRio.dnaFusion.EFData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    public class AuditAction
    {
        /// <summary>
        /// The application supplies the key value, which is stored in column AuditAction.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("AuditAction")]
        public int AuditAction1 { get; set; }

        [StringLength(255)]
        public string AuditActionDescription { get; set; }
    }
}
