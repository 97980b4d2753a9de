using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    /// <summary>
    /// Entity for a site keyed by SiteNumber, which the caller supplies because the database does
    /// not generate it.
    /// </summary>
    [Table("[Engage.Sites]")]
    public class EngageSite {
        [StringLength(128)]
        public string SiteKey { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SiteNumber { get; set; }

        [StringLength(50)]
        public string SiteName { get; set; }

        [StringLength(37)]
        public string SiteReference { get; set; }

        [StringLength(128)]
        public string DefSiteOperator { get; set; }

        [StringLength(128)]
        public string DefSitePassword { get; set; }
    }
}
