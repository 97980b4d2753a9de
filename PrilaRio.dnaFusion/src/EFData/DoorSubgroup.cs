/*
 * Maps rows that place doors in named subgroups. The surrogate UniqueKey is the key, so SubgroupID
 * can repeat across rows without any uniqueness rule.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DoorSubgroup
    {
        public int SubgroupID { get; set; }

        /// <summary>
        /// A non-nullable numeric column read as decimal, so every row needs an address.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal PackedAddress { get; set; }

        [Required]
        [StringLength(32)]
        public string SubgroupName { get; set; }

        [Required]
        [StringLength(255)]
        public string DoorName { get; set; }

        [Key]
        public int UniqueKey { get; set; }
    }
}
