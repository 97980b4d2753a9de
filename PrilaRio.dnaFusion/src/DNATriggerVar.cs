/*
 * Entity Framework entity for one trigger variable row keyed by TriggerVarID. It holds a required
 * description and help text, integer source and transaction types, four integer arguments and two
 * code maps.
 */
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    public class DNATriggerVar
    {

#pragma warning disable 1591
        [Key]
        public int TriggerVarID { get; set; }

        public bool HasProperties { get; set; }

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
        /// CodeMap2 is a long, so it holds 64 bits where CodeMap holds 32.
        /// </summary>
        public long CodeMap2 { get; set; }
#pragma warning restore 1591
    }
}
