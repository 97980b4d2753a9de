/*
 * Maps the bracketed table [Engage.AuditData], whose primary key is the text EventKey of at most 8
 * characters rather than a number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    [Table("[Engage.AuditData]")]
    public class EngageAuditData {
        [Key, StringLength(8)]
        public string EventKey { get; set; }

        [StringLength(120)]
        public string Description { get; set; }

        public int AuditType { get; set; }

        public int? EventTypeIndex { get; set; }
    }
}
