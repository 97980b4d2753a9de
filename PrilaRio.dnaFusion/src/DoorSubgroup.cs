/*
 * Entity Framework entity naming one door within a subgroup, keyed by integer UniqueKey, with a
 * numeric packed address and a required door name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace PrilaRio.dnaFusion
{
    public class DoorSubgroup
    {

#pragma warning disable 1591
        /// <summary>
        /// SubgroupID is an ordinary column, not the key, so many rows can share one subgroup.
        /// </summary>
        public int SubgroupID { get; set; }

        [Column(TypeName = "numeric")]
        public decimal PackedAddress { get; set; }

        [StringLength(255)]
        public string SubgroupName { get; set; }

        [Required]
        [StringLength(255)]
        public string DoorName { get; set; }

        [Key]
        public int UniqueKey { get; set; }
#pragma warning restore 1591
    }
}
