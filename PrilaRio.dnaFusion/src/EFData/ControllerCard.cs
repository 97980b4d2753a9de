/*
 * Links a Site, a controller and a CardFormatID in one row keyed by UniqueKey.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class ControllerCard
    {

        public int Site { get; set; }
        public int Controller { get; set; }
        public int CardFormatID { get; set; }
        /// <summary>
        /// UniqueKey matches no naming convention, so it needs [Key], and as a single int key its
        /// value is generated by the database.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }

    }

}
