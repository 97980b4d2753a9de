/*
 * Holds one keycard record: credential numbers, validity dates, a holder link, mode flags and
 * last-use details, all as mapped columns with no behaviour of their own. Members that are not
 * nullable map to required columns and start at 0, false or DateTime.MinValue on a new object,
 * while Nullable members allow null. The numeric and string length annotations fix column types
 * and limits.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Keycard
    {
        /// <summary>
        /// There is no [Key] attribute, and the class name Keycard differs in case from KeyCardID,
        /// so the key comes only from the case-insensitive naming convention; as an int key it
        /// defaults to a store-generated value.
        /// </summary>
        public int KeyCardID { get; set; }

        public int TenantID { get; set; }

        /// <summary>
        /// KeyNumber and HotStamp are numeric columns held as decimal, so they can go beyond the
        /// int range.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> KeyNumber { get; set; }

        public Nullable<int> Site { get; set; }

        [Column(TypeName = "numeric")]
        public Nullable<decimal> HotStamp { get; set; }

        public Nullable<int> FacilityCode { get; set; }

        public Nullable<int> IssueCode { get; set; }

        /// <summary>
        /// PIN is an int, so leading zeros are lost (0042 is stored as 42); PIN2 further down is a
        /// string of up to 20 characters.
        /// </summary>
        public Nullable<int> PIN { get; set; }

        public Nullable<int> Cardtype { get; set; }

        /// <summary>
        /// StartDate and StopDate are separate columns from StartDateGMT and StopDateGMT, and
        /// nothing here converts between them, so setting one pair leaves the other unchanged.
        /// </summary>
        public Nullable<System.DateTime> StartDate { get; set; }

        public Nullable<System.DateTime> StopDate { get; set; }

        public Nullable<int> UserID { get; set; }

        public Nullable<int> APBMode { get; set; }

        public bool ADAMode { get; set; }

        public Nullable<int> DisabledReason { get; set; }

        [StringLength(255)]
        public string DisabledDescription { get; set; }

        public Nullable<int> UseCount { get; set; }

        public Nullable<System.DateTime> VacationDate { get; set; }

        public Nullable<System.DateTime> UpgradeDate { get; set; }

        public Nullable<int> VacationDuration { get; set; }

        public Nullable<int> UpgradeDuration { get; set; }

        public bool Active { get; set; }

        public bool FreePass { get; set; }

        public bool VIP { get; set; }

        public bool DisableAPB { get; set; }

        public bool DisableUseCount { get; set; }

        public bool PinExempt { get; set; }

        public Nullable<int> AssetGroup { get; set; }

        public Nullable<int> TriggerCode { get; set; }

        public Nullable<int> Flags { get; set; }

        public Nullable<int> RightsMask { get; set; }

        public Nullable<int> FCMode { get; set; }

        public Nullable<int> HostMacro { get; set; }

        [StringLength(20)]
        public string PIN2 { get; set; }

        public Nullable<int> ThreatManager { get; set; }

        public Nullable<int> LastUsedAddress { get; set; }

        public Nullable<System.DateTime> LastUsedTime { get; set; }

        public Nullable<int> DNAUSN { get; set; }

        public Nullable<int> EscortCode { get; set; }

        public Nullable<int> AutoFlags { get; set; }

        public Nullable<int> DNAReserved1 { get; set; }

        public Nullable<int> DNAReserved2 { get; set; }

        public Nullable<System.DateTime> CreateDate { get; set; }

        public Nullable<System.DateTime> LastChangeDate { get; set; }

        public Nullable<System.DateTime> LastAccessDate { get; set; }

        public Nullable<int> LastAccessEvent { get; set; }

        public Nullable<int> LastAccessAddr { get; set; }

        public Nullable<System.DateTime> LastPrintDate { get; set; }

        public int ASSAFacCode { get; set; }

        public int ASSACredentialFormat { get; set; }

        /// <summary>
        /// CardNumber is a string of up to 512 characters, kept apart from the numeric KeyNumber;
        /// nothing in this class keeps the two in step.
        /// </summary>
        [StringLength(512)]
        public string CardNumber { get; set; }

        [StringLength(255)]
        public string Token { get; set; }

        public int AgencyCode { get; set; }

        public int SystemCode { get; set; }

        public Nullable<System.DateTime> ISDownLoadDate { get; set; }

        [StringLength(100)]
        public string LastOperator { get; set; }

        public bool EFlag1 { get; set; }

        public bool EFlag2 { get; set; }

        public bool EFlag3 { get; set; }

        public bool EFlag4 { get; set; }

        /// <summary>
        /// EFlag6 is declared before EFlag5, but columns map by name, so the order has no effect.
        /// </summary>
        public bool EFlag6 { get; set; }

        public bool EFlag5 { get; set; }

        public int DefaultFloorType { get; set; }

        public int CredentialFormat { get; set; }

        public bool OverrideCard { get; set; }

        /// <summary>
        /// Unlike the other dates, this one is not nullable, so it must hold a value, and a new
        /// instance starts at DateTime.MinValue until it is assigned.
        /// </summary>
        public System.DateTime NonUseExclusionDate { get; set; }

        [StringLength(20)]
        public string LastAccessHdwaddr { get; set; }

        public Nullable<System.DateTime> StartDateGMT { get; set; }

        public Nullable<System.DateTime> StopDateGMT { get; set; }

        public int EVal1 { get; set; }

        public int EVal2 { get; set; }

        public int EVal3 { get; set; }

        public int EVal4 { get; set; }

        public int EVal5 { get; set; }
    }
}
