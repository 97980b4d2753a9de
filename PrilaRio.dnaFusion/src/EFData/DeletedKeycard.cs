/*
 * Stores a keycard's data together with the time it was deleted. Its fields include the number,
 * site, codes, PIN, type, validity dates, user, modes, disable reason, use count, vacation and
 * upgrade periods, flags, token and card number. The key pairs KeycardID with DateDeleted. Every
 * date column is SQL Server smalldatetime, so it keeps minute precision within the 1900 to 2079
 * range.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DeletedKeycard
    {

        /// <summary>
        /// KeycardID is supplied by the caller, not generated, and comes first in the composite
        /// key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int KeycardID { get; set; }
        /// <summary>
        /// DateDeleted is part of the key and stored to the minute. Two deletions of one keycard at
        /// 10:15:10 and 10:15:20 both become 10:15 and would share a key.
        /// </summary>
        [Key]
        [Column(Order = 1, TypeName = "smalldatetime")]
        public DateTime DateDeleted { get; set; }
        public int TenantID { get; set; }
        /// <summary>
        /// KeyNumber is stored as a numeric column.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> KeyNumber { get; set; }
        public Nullable<int> Site { get; set; }
        public Nullable<int> HotStamp { get; set; }
        public Nullable<int> FacilityCode { get; set; }
        public Nullable<int> IssueCode { get; set; }
        public Nullable<int> PIN { get; set; }
        public Nullable<int> Cardtype { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> StartDate { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> StopDate { get; set; }
        public Nullable<int> UserID { get; set; }
        public Nullable<int> APBMode { get; set; }
        /// <summary>
        /// Non-nullable bools such as ADAMode and the flags from Active to DisableUseCount store
        /// false when left unset.
        /// </summary>
        public bool ADAMode { get; set; }
        public Nullable<int> DisabledReason { get; set; }
        [StringLength(255)]
        public string DisabledDescription { get; set; }
        public Nullable<int> UseCount { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> VacationDate { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> UpgradeDate { get; set; }
        public Nullable<int> VacationDuration { get; set; }
        public Nullable<int> UpgradeDuration { get; set; }
        public bool Active { get; set; }
        public bool FreePass { get; set; }
        public bool VIP { get; set; }
        public bool DisableAPB { get; set; }
        public bool DisableUseCount { get; set; }
        public Nullable<int> AssetGroup { get; set; }
        public Nullable<int> TriggerCode { get; set; }
        public Nullable<int> Flags { get; set; }
        public int ASSAFacCode { get; set; }
        public int ASSACredentialFormat { get; set; }
        [StringLength(255)]
        public string Token { get; set; }
        /// <summary>
        /// CardNumber allows up to 512 characters, the widest string in this entity.
        /// </summary>
        [StringLength(512)]
        public string CardNumber { get; set; }

    }

}
