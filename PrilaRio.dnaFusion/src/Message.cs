/*
 * Holds one message row with its date, site, SSP and tenant fields, its type and text of up to 255
 * characters.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class Message
    {
        /// <summary>
        /// This is the key only through the naming convention, and as an int key it defaults to a
        /// store-generated value, so leave it unset on insert.
        /// </summary>
        public int MessageID { get; set; }

        public Nullable<System.DateTime> MessageDate { get; set; }

        public Nullable<int> OriginalSite { get; set; }

        public Nullable<int> Site { get; set; }

        public Nullable<int> SSP { get; set; }

        public Nullable<int> TenantID { get; set; }

        [StringLength(255)]
        public string MessageText { get; set; }

        public Nullable<int> MessageType { get; set; }
    }
}
