/*
 * Maps profile-to-route rows. The surrogate UniqueKey is the identity key, so one profile name can
 * appear in many rows, and nothing here blocks duplicate pairs.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAOperatorRoute
    {
        [Required]
        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        public int? RouteID { get; set; }

        [Key]
        public int UniqueKey { get; set; }
    }
}
