/*
 * Maps a company row with its name, postal address fields and a rights mask. Each string is capped
 * by StringLength, and every column except the key may be null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace PrilaRio.dnaFusion.EFData
{
    /// <summary>
    /// Fixes the table name as Company, so it is not derived from naming conventions.
    /// </summary>
    [Table("Company")]
    public class Company
    {

        public int CompanyID { get; set; }
        /// <summary>
        /// The property is named Company1 because C# forbids a member named like its class, and
        /// Column maps it back to the Company column.
        /// </summary>
        [Column("Company")]
        [StringLength(255)]
        public string Company1 { get; set; }
        [StringLength(100)]
        public string Address1 { get; set; }
        [StringLength(100)]
        public string Address2 { get; set; }
        [StringLength(50)]
        public string City { get; set; }
        [StringLength(50)]
        public string State { get; set; }
        [StringLength(20)]
        public string Zip { get; set; }
        [StringLength(50)]
        public string Country { get; set; }
        public Nullable<int> RightsMask { get; set; }

    }

}
