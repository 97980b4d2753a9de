/*
 * Maps per-tenant rights for an operator profile, and the composite key allows only one row for
 * each pair of profile name and tenant number.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAOperatorTenant
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        /// <summary>
        /// DatabaseGenerated None means the caller supplies the tenant number and the database
        /// never generates it.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OperatorTenant { get; set; }

        public int? OperatorRights { get; set; }
    }
}
