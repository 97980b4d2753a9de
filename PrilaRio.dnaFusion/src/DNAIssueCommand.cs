/*
 * Maps a command issued to a station. Only IssueCommandID and DNAStation are non-nullable. Site,
 * command, parameters, target SSP, SIO and point, download state and audit fields are all
 * optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    public class DNAIssueCommand
    {
        [Key]
        public int IssueCommandID { get; set; }
        public int DNAStation { get; set; }
        public int? DownloadOrder { get; set; }
        public int? DNASite { get; set; }
        public int? CommandID { get; set; }

        [StringLength(1024)]
        public string Parameters { get; set; }

        /// <summary>
        /// ObjectID is stored as SQL numeric and held as a nullable decimal, so its value keeps
        /// exact decimal precision instead of being rounded as a floating-point number.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? ObjectID { get; set; }
        public int? DNASSP { get; set; }
        public int? DNASIO { get; set; }
        public int? DNAPoint { get; set; }
        public bool? Downloaded { get; set; }
        public DateTime? DateDownloaded { get; set; }
        public int? Spare1 { get; set; }

        [StringLength(255)]
        public string AuditText { get; set; }

        public DateTime? DateRequested { get; set; }

        [StringLength(255)]
        public string RequestedBy { get; set; }
    }
}
