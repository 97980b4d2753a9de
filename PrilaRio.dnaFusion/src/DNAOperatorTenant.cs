/*
 * Entity Framework entity pairing a profile name with an integer OperatorTenant and an optional
 * rights value; the two key properties form one composite key, name first.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// Shows which Tenants are currently on the Operator's Profile
    /// </summary>
    public class DNAOperatorTenant
    {

#pragma warning disable 1591
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        /// <summary>
        /// DatabaseGeneratedOption.None means the caller sets this key value; EF does not treat it
        /// as an identity column.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OperatorTenant { get; set; }

        public int? OperatorRights { get; set; }
#pragma warning restore 1591
    }
}
