/*
 * Maps a table named DNAUSN with a single int column whose value the application supplies.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    [Table("DNAUSN")]
    public class DNAUSN
    {
        /// <summary>
        /// C# forbids a member with the same name as its enclosing type, so the property is named
        /// DNAUSN1 and the Column attribute maps it back to the column DNAUSN.
        /// </summary>
        [Key]
        [Column("DNAUSN")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DNAUSN1 { get; set; }
    }
}
