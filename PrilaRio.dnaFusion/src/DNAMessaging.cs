/*
 * Maps a row of the DNAMessaging table: a short message with a flag, a type and extra flags, the
 * sending and receiving operators, a target station, attachments, and whether and when it was
 * acknowledged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    [Table("DNAMessaging")]
    public class DNAMessaging
    {
        [Key]
        public int MessageID { get; set; }

        /// <summary>
        /// Message, both operator fields and Attachments share a 50-character cap, so longer text
        /// fails validation.
        /// </summary>
        [StringLength(50)]
        public string Message { get; set; }
        public int? MessageFlag { get; set; }
        public bool? Acknowledged { get; set; }
        public DateTime? MessageDateTime { get; set; }
        public DateTime? AcknowledgedDateTime { get; set; }

        [StringLength(50)]
        public string Operator { get; set; }
        public int? StationID { get; set; }

        [StringLength(50)]
        public string SendingOperator { get; set; }
        public int? MessageType { get; set; }
        public int? AdditionalFlags { get; set; }

        [StringLength(50)]
        public string Attachments { get; set; }
    }
}
