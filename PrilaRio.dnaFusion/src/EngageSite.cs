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

        /// <summary>
        /// 006's site refresh: which DNA site the Engage site belongs to, and whether that is the
        /// host site (HostSiteId); its type (006's SiteTypeConst, 0 while not yet known) and phone
        /// follow the portal.
        /// </summary>
        public bool IsHostSite { get; set; }

        public int SiteID { get; set; }

        public int SiteType { get; set; }

        [StringLength(50)]
        public string Phone { get; set; }

        /// <summary>
        /// The site's name: 006 names SiteName so.
        /// </summary>
        [NotMapped]
        public string Name { get { return SiteName; } set { SiteName = value; } }

        public const int HostSiteId = 1;
    }
}
