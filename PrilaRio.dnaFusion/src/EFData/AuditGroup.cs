/*
 * Entity Framework mapping of a lookup row: an application-assigned integer code in column
 * AuditGroup, with optional text up to 255 characters.
 */
namespace PrilaRio.dnaFusion.EFData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    public class AuditGroup
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("AuditGroup")]
        public int AuditGroup1 { get; set; }

        [StringLength(255)]
        public string AuditGroupText { get; set; }
    }
}
