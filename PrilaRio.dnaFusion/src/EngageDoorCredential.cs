using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace PrilaRio.dnaFusion {
    /// <summary>
    /// Tracks one card downloaded to one lock. The key is the pair DeviceRef then KeycardId.
    /// Status is A (added), U (updated), D (deleted) or N (new in a full download).
    /// </summary>
    [Table("[Engage.DoorCredentials]")]
    public class EngageDoorCredential {
        [Key, Column(Order = 0), StringLength(37)]
        public string DeviceRef { get; set; }
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KeycardId { get; set; }
        public DateTime? LastDownload { get; set; }
        public decimal? KeyNumber { get; set; }
        public int? FacilityCode { get; set; }
        public int? CredentialFormat { get; set; }
        [StringLength(1)]
        public string Status { get; set; }
    }
}
