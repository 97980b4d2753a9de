/*
 * Holds custom field values for a user, with one row per UserID and an optional TenantID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class CustomField
    {

        public Nullable<int> TenantID { get; set; }
        /// <summary>
        /// UserID is the key and is not generated, so the caller sets it, and a second row for the
        /// same user clashes.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UserID { get; set; }
        [StringLength(50)]
        public string DropDate { get; set; }
        [StringLength(50)]
        public string HairColor { get; set; }
        [StringLength(50)]
        public string CustomField2 { get; set; }
        [StringLength(50)]
        public string CustomField3 { get; set; }

    }

}
