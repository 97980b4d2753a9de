/*
 * Maps the HolidaySet table, whose key column has the same name as the class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    [Table("HolidaySet")]
    public class HolidaySet
    {
        /// <summary>
        /// C# forbids a member with the same name as its type, so the property is HolidaySet1 and
        /// Column maps it back to the HolidaySet column. The key is never database-generated, so
        /// callers set it.
        /// </summary>
        [Key]
        [Column("HolidaySet")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HolidaySet1 { get; set; }

        [StringLength(255)]
        public string SetDescription { get; set; }


    }

}
