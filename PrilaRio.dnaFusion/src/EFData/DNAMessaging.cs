/*
 * Stores operator messages with acknowledgement flag and time, receiving and sending operator,
 * station, type, flags and attachments.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace PrilaRio.dnaFusion.EFData
{
    /// <summary>
    /// Fixes the table name as DNAMessaging.
    /// </summary>
    [Table("DNAMessaging")]
    public class DNAMessaging
    {

        /// <summary>
        /// MessageID matches no naming convention, so it needs [Key], and as a single int key the
        /// database generates it.
        /// </summary>
        [Key]
        public int MessageID { get; set; }
        /// <summary>
        /// Message is capped at 50 characters, as are Operator, SendingOperator and Attachments.
        /// </summary>
        [StringLength(50)]
        public string Message { get; set; }
        public Nullable<int> MessageFlag { get; set; }
        public Nullable<bool> Acknowledged { get; set; }
        public Nullable<DateTime> MessageDateTime { get; set; }
        public Nullable<DateTime> AcknowledgedDateTime { get; set; }
        [StringLength(50)]
        public string Operator { get; set; }
        public Nullable<int> StationID { get; set; }
        [StringLength(50)]
        public string SendingOperator { get; set; }
        public Nullable<int> MessageType { get; set; }
        public Nullable<int> AdditionalFlags { get; set; }
        [StringLength(50)]
        public string Attachments { get; set; }

    }

}
