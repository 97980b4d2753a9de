/*
 * Entity Framework mapping of one audited property, keyed by a Guid plus an index, so one Guid can
 * own several rows.
 */
namespace PrilaRio.dnaFusion.EFData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    public class AuditDetail
    {
        [Key]
        [Column(Order = 0)]
        public Guid UniqueKey { get; set; }

        /// <summary>
        /// Together with UniqueKey this must be unique; Column Order fixes the order of the key
        /// parts.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public int Index { get; set; }

        [Required]
        [StringLength(35)]
        public string PropertyName { get; set; }

        [Required]
        [StringLength(255)]
        public string PropertyValue { get; set; }

        [StringLength(255)]
        public string PropertyOrgValue { get; set; }

        public int PropertyType { get; set; }
    }
}
