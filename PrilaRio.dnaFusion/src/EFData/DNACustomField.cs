/*
 * Defines a custom field: its type, number, names, help text, rights ID and the entry rules given
 * by invalid characters, entry mask, entry list, number lengths and negative-number setting. Every
 * string is Required and so maps to a non-null column, each capped by StringLength.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNACustomField
    {

        /// <summary>
        /// CustomFieldID does not match the DNACustomFieldID convention, so it needs [Key], and as
        /// a single int key the database generates it.
        /// </summary>
        [Key]
        public int CustomFieldID { get; set; }
        public int CustomFieldType { get; set; }
        public int CustomFieldNumber { get; set; }
        [Required]
        [StringLength(50)]
        public string CustomFieldName { get; set; }
        [Required]
        [StringLength(250)]
        public string CustomFieldHelpText { get; set; }
        [Required]
        [StringLength(50)]
        public string CustomFieldDisplayedName { get; set; }
        /// <summary>
        /// RequiredField and AllowNegativeNumbers are stored as int rather than bool.
        /// </summary>
        public int RequiredField { get; set; }
        public int CustomFieldAlphaType { get; set; }
        [Required]
        [StringLength(50)]
        public string CustomFieldInvalidChars { get; set; }
        [Required]
        [StringLength(50)]
        public string CustomFieldEntryMask { get; set; }
        public int UserRightsID { get; set; }
        /// <summary>
        /// The entry list allows up to 2000 characters, the widest string in this entity.
        /// </summary>
        [Required]
        [StringLength(2000)]
        public string CustomFieldEntryList { get; set; }
        public int WholeNumberLength { get; set; }
        public int DecimalLength { get; set; }
        [Required]
        [StringLength(50)]
        public string CustomFieldPrefix { get; set; }
        public int AllowNegativeNumbers { get; set; }

    }

}
