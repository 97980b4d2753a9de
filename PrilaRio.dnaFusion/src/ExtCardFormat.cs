namespace PrilaRio.dnaFusion
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Validation rejects a null or empty Description and any text over its length. The six
    /// parity masks and the card mask allow up to 128 characters each.
    /// </summary>
    public class ExtCardFormat
    {
        public int ID { get; set; }
        public int CredentialType { get; set; }
        [Required]
        [StringLength(35)]
        public string Description { get; set; }
        public long MaxCardValue { get; set; }
        public int MaxFacValue { get; set; }
        public int DefFacCode { get; set; }
        [StringLength(128)]
        public string CardMask { get; set; }
        [StringLength(128)]
        public string ParityMask1 { get; set; }
        [StringLength(128)]
        public string ParityMask2 { get; set; }
        [StringLength(128)]
        public string ParityMask3 { get; set; }
        [StringLength(128)]
        public string ParityMask4 { get; set; }
        [StringLength(128)]
        public string ParityMask5 { get; set; }
        [StringLength(128)]
        public string ParityMask6 { get; set; }
        public int ReverseBits { get; set; }
        public int ReverseBytes { get; set; }
    }
}
