/*
 * Maps a set of plain Entity Framework entity classes onto database tables, one class per table.
 * The classes hold only auto-properties and have no navigation properties or foreign-key
 * attributes. Columns that several classes share, such as UserID, TenantID, RouteID and the
 * Site/Controller/Subcontroller/ReaderNumber address, therefore link rows only by value, and every
 * join has to be written in the query. Data annotations set keys, column names, SQL types and
 * lengths where the property names or CLR types differ from the defaults; elsewhere the ID or
 * class-name-plus-ID key convention applies. Nullable properties map to nullable columns, and
 * non-nullable value properties map to NOT NULL columns that a new instance fills with zero, false
 * or default(DateTime).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace PrilaRio.dnaFusion.EFData
{
    /// <summary>
    /// The key is KeyCardID by convention, because Entity Framework matches class name plus ID
    /// without regard to case. As a single int key it is store-generated, so any value set before
    /// insert is not sent and the database's value is read back.
    /// </summary>
    public class Keycard
    {
        public int KeyCardID { get; set; }

        /// <summary>
        /// TypeName numeric makes the column SQL numeric rather than the default decimal mapping.
        /// HotStamp below uses the same mapping.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? KeyNumber { get; set; }
        public int? Site { get; set; }
        [Column(TypeName = "numeric")]
        public decimal? HotStamp { get; set; }
        public int? FacilityCode { get; set; }
        public int? IssueCode { get; set; }
        public int? PIN { get; set; }
        public int? Cardtype { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? StopDate { get; set; }
        /// <summary>
        /// This holds a Personnel.UserID by value only. Nothing in the model keeps it pointing at
        /// an existing person or clears it when that person is deleted.
        /// </summary>
        public int? UserID { get; set; }
        public int? APBMode { get; set; }
        public bool ADAMode { get; set; }
        public int? IsonasDSA { get; set; }
        public int? IsonasSpecAction { get; set; }
        public int? DisabledReason { get; set; }

        /// <summary>
        /// StringLength sets the column size and is also checked by validation on SaveChanges. A
        /// 256-character value fails there before any SQL is sent.
        /// </summary>
        [StringLength(255)]
        public string DisabledDescription { get; set; }
        public int? UseCount { get; set; }
        public DateTime? VacationDate { get; set; }
        public DateTime? UpgradeDate { get; set; }
        public int? VacationDuration { get; set; }
        public int? UpgradeDuration { get; set; }
        /// <summary>
        /// This is non-nullable here, unlike TenantID in Personnel and Message, so every keycard
        /// row carries a tenant, and a new instance defaults to tenant 0.
        /// </summary>
        public int TenantID { get; set; }
        public bool Active { get; set; }
        public bool FreePass { get; set; }
        public bool VIP { get; set; }
        public bool DisableAPB { get; set; }
        public bool DisableUseCount { get; set; }
        public bool PinExempt { get; set; }
        public int? AssetGroup { get; set; }
        public int? TriggerCode { get; set; }
        public int? Flags { get; set; }
        public int? RightsMask { get; set; }
        public int? FCMode { get; set; }
        public int? HostMacro { get; set; }

        [StringLength(20)]
        public string PIN2 { get; set; }
        public int? ThreatManager { get; set; }
        public int? LastUsedAddress { get; set; }
        public DateTime? LastUsedTime { get; set; }
        public int? DNAUSN { get; set; }
        public int? EscortCode { get; set; }
        public int? AutoFlags { get; set; }
        public int? DNAReserved1 { get; set; }
        public int? DNAReserved2 { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? LastChangeDate { get; set; }
        public DateTime? LastAccessDate { get; set; }
        public int? LastAccessEvent { get; set; }
        public int? LastAccessAddr { get; set; }
        public DateTime? LastPrintDate { get; set; }
        public int ASSAFacCode { get; set; }
        public int ASSACredentialFormat { get; set; }

        /// <summary>
        /// This is the widest string column on the card, 512 characters, the same size as
        /// Personnel.ReasonForVisit.
        /// </summary>
        [StringLength(512)]
        public string CardNumber { get; set; }

        [StringLength(255)]
        public string Token { get; set; }
        public int AgencyCode { get; set; }
        public int SystemCode { get; set; }
        public DateTime? ISDownLoadDate { get; set; }

        [StringLength(100)]
        public string LastOperator { get; set; }
        public bool EFlag1 { get; set; }
        public bool EFlag2 { get; set; }
        public bool EFlag3 { get; set; }
        public bool EFlag4 { get; set; }
        public bool EFlag6 { get; set; }
        public bool EFlag5 { get; set; }
        public int DefaultFloorType { get; set; }
        public int CredentialFormat { get; set; }
        public bool OverrideCard { get; set; }
        /// <summary>
        /// As a non-nullable DateTime this column is always written on insert. A caller that never
        /// assigns it saves default(DateTime).
        /// </summary>
        public DateTime NonUseExclusionDate { get; set; }
        [StringLength(20)]
        public string LastAccessHdwaddr { get; set; }
        public DateTime? StartDateGMT { get; set; }
        public DateTime? StopDateGMT { get; set; }
        public int EVal1 { get; set; }
        public int EVal2 { get; set; }
        public int EVal3 { get; set; }
        public int EVal4 { get; set; }
        public int EVal5 { get; set; }
    }

    /// <summary>
    /// MessageID is the key by convention and is store-generated. Every other column is nullable,
    /// so a message can be saved with only its key.
    /// </summary>
    public class Message
    {
        public int MessageID { get; set; }

        public DateTime? MessageDate { get; set; }
        public int? OriginalSite { get; set; }
        public int? Site { get; set; }
        public int? SSP { get; set; }
        public int? TenantID { get; set; }

        [StringLength(255)]
        public string MessageText { get; set; }
        public int? MessageType { get; set; }
    }

    /// <summary>
    /// Table fixes the table name to Personnel whatever table-naming convention the context
    /// applies.
    /// </summary>
    [Table("Personnel")]
    public class Personnel
    {
        public int? TenantID { get; set; }
        /// <summary>
        /// Key is needed because UserID fits neither the ID nor the PersonnelID pattern. As a
        /// single int key it is still store-generated.
        /// </summary>
        [Key] public int UserID { get; set; }

        [StringLength(100)]
        public string LastName { get; set; }

        [StringLength(100)]
        public string FirstName { get; set; }
        public int? Company { get; set; }

        [StringLength(100)]
        public string Address1 { get; set; }

        [StringLength(100)]
        public string Address2 { get; set; }

        [StringLength(100)]
        public string City { get; set; }

        [StringLength(100)]
        public string State { get; set; }

        [StringLength(20)]
        public string ZIP { get; set; }

        [StringLength(100)]
        public string Department { get; set; }

        [StringLength(20)]
        public string HomePhone { get; set; }

        [StringLength(40)]
        public string WorkPhone { get; set; }

        [StringLength(100)]
        public string Location { get; set; }

        [StringLength(100)]
        public string EMailAddress { get; set; }

        [StringLength(100)]
        public string Title { get; set; }

        [StringLength(100)]
        public string Site { get; set; }

        [StringLength(100)]
        public string Country { get; set; }

        /// <summary>
        /// ntext maps Other to an unbounded text column, so no StringLength check applies to it.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Other { get; set; }
        public int? Flags { get; set; }

        [StringLength(25)]
        public string DLNumber { get; set; }

        [StringLength(15)]
        public string SSN { get; set; }
        public int? EmpID { get; set; }
        public DateTime? DOH { get; set; }

        [StringLength(255)]
        public string DNAText1 { get; set; }

        [StringLength(255)]
        public string DNAText2 { get; set; }

        [StringLength(255)]
        public string DNAText3 { get; set; }
        public int? DNAVal1 { get; set; }
        public int? DNAVal2 { get; set; }
        public int? DNAVal3 { get; set; }

        [StringLength(100)]
        public string MiddleName { get; set; }
        public int PersonnelType { get; set; }

        [StringLength(255)]
        public string DNAText4 { get; set; }

        [StringLength(255)]
        public string DNAText5 { get; set; }

        [StringLength(255)]
        public string DNAText6 { get; set; }

        [StringLength(255)]
        public string DNAText7 { get; set; }

        [StringLength(255)]
        public string DNAText8 { get; set; }
        public int? DNAUSN { get; set; }
        public int? BadgeTemplateID { get; set; }
        public int? AssignedVisitor { get; set; }

        [StringLength(255)]
        public string DNAText9 { get; set; }

        [StringLength(255)]
        public string DNAText10 { get; set; }

        [StringLength(255)]
        public string DNAText11 { get; set; }

        [StringLength(255)]
        public string DNAText12 { get; set; }

        [StringLength(255)]
        public string DNAText13 { get; set; }

        [StringLength(255)]
        public string DNAText14 { get; set; }

        [StringLength(255)]
        public string DNAText15 { get; set; }

        [StringLength(255)]
        public string DNAText16 { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? LastChangeDate { get; set; }

        [StringLength(50)]
        public string LastBadgeTemplate { get; set; }
        public int? Gender { get; set; }
        public int? Sponsor { get; set; }

        [StringLength(255)]
        public string Token { get; set; }

        [StringLength(512)]
        public string ReasonForVisit { get; set; }


        [StringLength(100)]
        public string LastOperator { get; set; }
    }

    /// <summary>
    /// The primary key spans all seven Key columns, so two rows may differ only in PrecisionAccess
    /// or ID. Column Order fixes each column's position in the key, which Entity Framework requires
    /// for composite keys, and it is the order in which DbSet.Find expects key values.
    /// </summary>
    public class PersonnelAccessLevel
    {
        /// <summary>
        /// Convention makes only a single integer key store-generated. As part of a composite key,
        /// ID is not marked as generated here, so the caller supplies it like the other key
        /// columns.
        /// </summary>
        [Key]
        [Column(Order=0)]
        public int ID { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TenantID { get; set; }
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int KeycardID { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SSP { get; set; }
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AccessLevel { get; set; }
        /// <summary>
        /// A bool in the key means the same card, tenant, site, SSP and level can have one row with
        /// precision access and one without.
        /// </summary>
        [Key]
        [Column(Order = 6)]
        public bool PrecisionAccess { get; set; }
        public bool? TempUpgrade { get; set; }

        /// <summary>
        /// smalldatetime keeps only minute precision and a narrower date range than datetime.
        /// Seconds in UpgDate are rounded when stored.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime? UpgDate { get; set; }
        public int? UpgDuration { get; set; }
    }

    /// <summary>
    /// UniqueID is the explicit single int key and is store-generated. UserID is a plain column, so
    /// one person can have several custom-field rows.
    /// </summary>
    public class PersonnelCustomField
    {
        [Key]
        public int UniqueID { get; set; }
        public int UserID { get; set; }

        [StringLength(50)]
        public string Decal { get; set; }

        [StringLength(50)]
        public string Make { get; set; }

        [StringLength(50)]
        public string Model { get; set; }

        [StringLength(50)]
        public string Year { get; set; }

        [StringLength(50)]
        public string LicPlate { get; set; }

        [StringLength(50)]
        public string Plate { get; set; }

        [StringLength(50)]
        public string FooBar { get; set; }

        /// <summary>
        /// A C# identifier cannot contain a space, so the property uses an underscore and Column
        /// maps it to the actual column name.
        /// </summary>
        [Column("Test Entry")]
        [StringLength(50)]
        public string Test_Entry { get; set; }

        [StringLength(50)]
        public string FooBar2 { get; set; }
    }

    /// <summary>
    /// PhotoID is the key by convention, as class name plus ID, and is store-generated. TenantID,
    /// UserID and PhotoIndex are plain columns, so the model allows duplicates of that triple.
    /// </summary>
    public class Photo
    {
        public int TenantID { get; set; }
        public int UserID { get; set; }
        public int PhotoIndex { get; set; }

        [StringLength(255)]
        public string PhotoName { get; set; }

        [StringLength(255)]
        public string Description { get; set; }
        public int? Flags { get; set; }
        public int? RightsMask { get; set; }
        public int PhotoID { get; set; }
    }

    /// <summary>
    /// C# forbids a member with the same name as its enclosing class, so the key property is
    /// PointType1 and Column maps it to the PointType column. DatabaseGenerated None means callers
    /// supply the key values.
    /// </summary>
    public class PointType
    {
        [Key]
        [Column("PointType")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PointType1 { get; set; }

        [StringLength(20)]
        public string Type { get; set; }
    }

    /// <summary>
    /// ID is the key by convention and is store-generated.
    /// </summary>
    public class PSIALogin
    {
        public int ID { get; set; }
        public int LoginType { get; set; }

        /// <summary>
        /// Required makes the column NOT NULL and fails validation on null. Required also rejects
        /// an empty string unless AllowEmptyStrings is set.
        /// </summary>
        [Required]
        [StringLength(16)]
        public string LoginName { get; set; }

        [Required]
        [StringLength(128)]
        public string Password { get; set; }
        public int? Accttype { get; set; }

        [StringLength(32)]
        public string Notes { get; set; }

        [StringLength(50)]
        public string BrokerAddress { get; set; }
        public int Port { get; set; }
        public int DevInstance { get; set; }
        public int Lifetime { get; set; }
        public int SecurityInfo { get; set; }

        [StringLength(50)]
        public string PrivKey { get; set; }
    }

    /// <summary>
    /// Four columns form the key, ordered by Column Order, so DbSet.Find takes site, controller,
    /// subcontroller and reader number in that order. None of them is generated, so callers supply
    /// all four.
    /// </summary>
    public class Reader
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Controller { get; set; }
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Subcontroller { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ReaderNumber { get; set; }
        /// <summary>
        /// This holds a PointType key value with no navigation property, so a reader can name a
        /// type that does not exist in PointType.
        /// </summary>
        public int PointType { get; set; }

        [StringLength(255)]
        public string Description { get; set; }
        public int DistributionMask { get; set; }
        /// <summary>
        /// DoorID is a plain int column, not part of the key, so several readers may carry the same
        /// value.
        /// </summary>
        public int DoorID { get; set; }
        public int? CardFormat { get; set; }

        public int? KeypadData { get; set; }

        public int? LEDDriveMode { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }
        public int? Priority { get; set; }
        public int? RdrType { get; set; }
        public int? Camera { get; set; }
        public int? Flags { get; set; }
        public int? HostMacro { get; set; }

        public int? CurrState { get; set; }
        public int? RightsMask { get; set; }
        public bool? NotCommunicating { get; set; }

        /// <summary>
        /// PackedAddress uses numeric here and in SecuredArea, while RoutingTable stores its
        /// PackedAddress as int, so matching across them needs a conversion.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }
        public int? DNAUSN { get; set; }
        public int OSDPFlags { get; set; }
        public int MasterSlave { get; set; }

        [Column(TypeName = "ntext")]
        public string Notes { get; set; }
    }

    /// <summary>
    /// Table pins the table name to ReaderTemplate, and UniqueKey below is the explicit key because
    /// no property fits the naming convention.
    /// </summary>
    [Table("ReaderTemplate")]
    public class ReaderTemplate
    {
        [StringLength(255)]
        public string TemplateName { get; set; }
        public int? CommonTemplateFlags { get; set; }
        public int? ReaderFlags { get; set; }
        public int? TemplateFlags { get; set; }

        /// <summary>
        /// Description and HomePage are both Required, so a template cannot be saved without them
        /// even though TemplateName may be null.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string Description { get; set; }

        [Required]
        [StringLength(255)]
        public string HomePage { get; set; }

        public int? ReaderType { get; set; }
        public int? KeypadMode { get; set; }

        public int? LedCfg { get; set; }

        [Key]
        public int UniqueKey { get; set; }
    }

    /// <summary>
    /// ReaderZoneID is the key by convention, but DatabaseGenerated None turns off store
    /// generation. Callers must pick unique IDs, and a repeated one fails on insert.
    /// </summary>
    public class ReaderZone
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ReaderZoneID { get; set; }
        /// <summary>
        /// These four address columns are not a key here, so one reader address can appear in
        /// several zones.
        /// </summary>
        public int Site { get; set; }
        public int Controller { get; set; }
        public int Subcontroller { get; set; }
        public int ReaderNumber { get; set; }

        [StringLength(255)]
        public string Description { get; set; }
    }

    /// <summary>
    /// Key is required because Index fits no convention. As a single int key it is store-generated,
    /// and RouteID is a nullable, non-unique column.
    /// </summary>
    public class RouteDefinition
    {
        [Key]
        public int Index { get; set; }
        public int? RouteID { get; set; }

        [StringLength(50)]
        public string RouteDescription { get; set; }
    }

    /// <summary>
    /// RouteEscalation rows share RouteID values with the other route tables by value only. Several
    /// escalation rows per route are possible, one per Priority or more.
    /// </summary>
    [Table("RouteEscalation")]
    public class RouteEscalation
    {
        [Key]
        public int Index { get; set; }
        public int? RouteID { get; set; }
        public int? Priority { get; set; }
        public int? Timeout { get; set; }
        public int? EscalationDetailID { get; set; }

        [StringLength(30)]
        public string EscalationDescription { get; set; }
    }

    /// <summary>
    /// Each row pairs one station with one route. Nothing stops the same pair from being stored
    /// twice under different Index values.
    /// </summary>
    public class RouteStation
    {
        [Key]
        public int Index { get; set; }
        public int? StationID { get; set; }
        public int? RouteID { get; set; }
    }

    /// <summary>
    /// Each row pairs one tenant with one route. Both columns are nullable, so a half-filled
    /// pairing can be saved.
    /// </summary>
    public class RouteTenant
    {
        [Key]
        public int Index { get; set; }
        public int? TenantID { get; set; }
        public int? RouteID { get; set; }
    }

    /// <summary>
    /// Table pins the name to RoutingTable. Index is the explicit store-generated key, and routing
    /// rows match other tables through PackedAddress, RouteID and ObjectType by value.
    /// </summary>
    [Table("RoutingTable")]
    public class RoutingTable
    {
        [Key]
        public int Index { get; set; }
        public int? PackedAddress { get; set; }
        public int? RouteID { get; set; }
        public int? ObjectType { get; set; }
    }

    /// <summary>
    /// ID is the key by convention, because a property named ID is matched before class name plus
    /// ID. SecuredAreaID is therefore a plain nullable column and need not be unique.
    /// </summary>
    public class SecuredArea
    {
        public int ID { get; set; }
        public int? SecuredAreaID { get; set; }

        [StringLength(255)]
        public string InAlarmText { get; set; }
        public int? InAlarmSound { get; set; }

        [StringLength(255)]
        public string TestFailText { get; set; }
        public int? TestFailSound { get; set; }

        [StringLength(255)]
        public string ArmedText { get; set; }
        public int? ArmedSound { get; set; }

        [StringLength(255)]
        public string DisarmedText { get; set; }
        public int? DisarmedSound { get; set; }
        public int? LastCardReadWindow { get; set; }
        public int? TriggerCode { get; set; }
        public int? ActivateSchedule { get; set; }
        public int? ArmedTS { get; set; }
        public int? DisarmedTS { get; set; }
        public int? ArmedKeypadMode { get; set; }
        public int? DisarmedKeypadMode { get; set; }
        public int? ArmedACMMode { get; set; }
        public int? DisarmedACMMode { get; set; }
        public int? UserCommandID { get; set; }
        public int? Spare1 { get; set; }
        public int? Spare2 { get; set; }
        public int? Spare3 { get; set; }
        public int? Spare4 { get; set; }

        /// <summary>
        /// This numeric PackedAddress has the same SQL type as Reader.PackedAddress, so the two can
        /// be compared directly in a query.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }
        public int? DNAUSN { get; set; }
        public int? RearmTime { get; set; }
        public int? RearmPoint { get; set; }
    }



}
