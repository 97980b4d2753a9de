/*
 * Maps a flagged-card record with a user id, an optional flag type and a description, keyed by an
 * identity ID.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class FlaggedCard
    {
        public int ID { get; set; }

        /// <summary>
        /// A plain int with no navigation property, so EF enforces no link to any user row.
        /// </summary>
        public int UserID { get; set; }

        public int? FlagType { get; set; }

        [StringLength(1000)]
        public string Description { get; set; }
    }
}
