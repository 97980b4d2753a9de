/*
 * Entity Framework mapping of a lookup row: an integer code with its required text of at most 100
 * characters.
 */
namespace PrilaRio.dnaFusion.EFData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

    public class ActionType
    {
        /// <summary>
        /// The application supplies the key value, which is stored in column ActionType.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column("ActionType")]
        public int ActionType1 { get; set; }

        [Required]
        [StringLength(100)]
        public string ActionTypeText { get; set; }
    }
}
