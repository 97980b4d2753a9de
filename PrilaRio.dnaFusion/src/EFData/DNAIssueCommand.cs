/*
 * Records a command request for a station: target site, SSP, SIO, point and object ID, parameters
 * and download order, plus download state, request and download dates, audit text and who
 * requested it.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAIssueCommand
    {

        /// <summary>
        /// IssueCommandID does not match the DNAIssueCommandID convention, so it needs [Key], and
        /// the database generates its value on insert.
        /// </summary>
        [Key]
        public int IssueCommandID { get; set; }
        public int DNAStation { get; set; }
        public Nullable<int> DownloadOrder { get; set; }
        public Nullable<int> DNASite { get; set; }
        public Nullable<int> CommandID { get; set; }
        [StringLength(1024)]
        public string Parameters { get; set; }
        /// <summary>
        /// ObjectID is stored as a numeric column.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> ObjectID { get; set; }
        public Nullable<int> DNASSP { get; set; }
        public Nullable<int> DNASIO { get; set; }
        public Nullable<int> DNAPoint { get; set; }
        /// <summary>
        /// Downloaded is Nullable&lt;bool&gt;, so it has three states: true, false and null.
        /// </summary>
        public Nullable<bool> Downloaded { get; set; }
        public Nullable<DateTime> DateDownloaded { get; set; }
        public Nullable<int> Spare1 { get; set; }
        [StringLength(255)]
        public string AuditText { get; set; }
        public Nullable<DateTime> DateRequested { get; set; }
        [StringLength(255)]
        public string RequestedBy { get; set; }

    }

}
