/*
 * Maps a trigger variable definition with its description, help text, source and transaction
 * types, two code maps and four integer arguments, keyed by an identity id.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNATriggerVar
    {
        [Key]
        public int TriggerVarID { get; set; }

        public bool HasProperties { get; set; }

        /// <summary>
        /// Both Required strings fail EF validation on save when they are null.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string EventDescription { get; set; }

        public int SourceType { get; set; }

        public int TransactionType { get; set; }

        public int CodeMap { get; set; }

        [Required]
        [StringLength(500)]
        public string DisplayedHelpText { get; set; }

        public int Arg1 { get; set; }

        public int Arg2 { get; set; }

        public int Arg3 { get; set; }

        public int Arg4 { get; set; }

        /// <summary>
        /// A long, so this second code map holds 64 bits while CodeMap holds 32.
        /// </summary>
        public long CodeMap2 { get; set; }
    }
}
