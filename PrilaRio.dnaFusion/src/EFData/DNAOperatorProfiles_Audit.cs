/*
 * Maps one audit record of a change to a profile's rights, holding the rights before and after, a
 * change value, and when and by whom the change was made.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAOperatorProfiles_Audit
    {
        /// <summary>
        /// Named ID, so EF takes it as the key by convention and makes it an identity.
        /// </summary>
        public int ID { get; set; }

        [Required]
        [StringLength(50)]
        public string ProfileName { get; set; }

        [Required]
        [MaxLength(1000)]
        public byte[] OperatorRights { get; set; }

        /// <summary>
        /// Uses the same 1000-byte cap as DNAOperatorProfile.OperatorRights, so any stored profile
        /// rights blob fits in either column.
        /// </summary>
        [Required]
        [MaxLength(1000)]
        public byte[] OrgOperatorRights { get; set; }

        public int RightsChanged { get; set; }

        public DateTime DateChanged { get; set; }

        [StringLength(250)]
        public string ChangedBy { get; set; }
    }
}
