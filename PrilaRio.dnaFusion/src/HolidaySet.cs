/*
 * Maps one holiday set, a numeric key plus a description, to the table named by the Table
 * attribute.
 */
namespace PrilaRio.dnaFusion
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("HolidaySet")]
    public class HolidaySet
    {
        /// <summary>
        /// C# does not let a member share its class's name, so the property is HolidaySet1 and
        /// Column maps it back to the HolidaySet column; the caller supplies each value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("HolidaySet")]
        public int HolidaySet1 { get; set; }

        [StringLength(255)]
        public string SetDescription { get; set; }
    }
}
