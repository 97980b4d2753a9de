using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// Shows which Routes are currently on the Operator's Profile
    /// </summary>
    public class DNAOperatorRoute
    {

#pragma warning disable 1591
        /// <summary>
        /// Required but not part of the key, so one profile may own any number of route rows.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string OperatorProfileName { get; set; }

        public int? RouteID { get; set; }

        /// <summary>
        /// Surrogate key; nothing here stops the same profile and route pair from being stored
        /// twice.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }
#pragma warning restore 1591
    }
}
