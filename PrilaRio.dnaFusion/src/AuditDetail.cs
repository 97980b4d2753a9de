/*
 * Maps one audit detail row with Entity Framework, keyed on UniqueKey and Index together.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    public class AuditDetail
    {
        /// <summary>
        /// Column Order puts UniqueKey first and Index second in the composite key, so many rows
        /// can share one Guid as long as their Index values differ.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public Guid UniqueKey { get; set; }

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
