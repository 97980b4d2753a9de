/*
 * Holds the description, author, dates, mask and packed-address fields for one MacroLink value;
 * only the annotations add behaviour.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class MacroDescription
    {
        public int MacroID { get; set; }

        public int Site { get; set; }

        public int SSP { get; set; }

        /// <summary>
        /// MacroLink is the only key, so each value appears at most once here, while Macro allows
        /// many rows per MacroLink; the caller assigns it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int MacroLink { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        [StringLength(255)]
        public string Author { get; set; }

        /// <summary>
        /// CreationDate and ModifiedDate are smalldatetime, so both round to the nearest minute.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public Nullable<System.DateTime> CreationDate { get; set; }

        [Column(TypeName = "smalldatetime")]
        public Nullable<System.DateTime> ModifiedDate { get; set; }

        public Nullable<int> RightsMask { get; set; }

        public Nullable<int> PackedAddress { get; set; }

        public Nullable<int> HostMacro { get; set; }

        public Nullable<int> DistributionMask { get; set; }

        /// <summary>
        /// A numeric column separate from the int PackedAddress above; nothing here keeps the two
        /// consistent.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> PackedAddress1 { get; set; }

        public Nullable<int> DNAAutoType { get; set; }

        public Nullable<int> DNAUSN { get; set; }

        [Column(TypeName = "ntext")]
        public string Notes { get; set; }
    }
}
