/*
 * Maps database tables to entity classes for Entity Framework, using data annotations instead of
 * fluent configuration. Tables with more than one key column mark every key part with [Key] and a
 * Column Order, and EF uses that order for the composite key. Keys marked
 * DatabaseGeneratedOption.None must be set by the caller before insert, while single int keys
 * without it default to database-generated identity values. Where a property would share its
 * class's name, it gets a "1" suffix and a Column attribute maps it back to the real column. The
 * classes are partial, so other parts of each class can add members without touching these
 * mappings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public partial class Site
    {
        /// <summary>
        /// Station and Site1 together form the composite key. Column Order makes Station the first
        /// key part, so EF6 expects Find(station, site) in that order. Both values must be assigned
        /// before insert, and saving a second row with the same pair fails in the database.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Station { get; set; }

        /// <summary>
        /// C# forbids a member named like its enclosing class, so the property is called Site1 and
        /// the Column attribute maps it to the "Site" column.
        /// </summary>
        [Key]
        [Column("Site", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site1 { get; set; }

        /// <summary>
        /// StringLength caps the value at 255 characters. EF checks this during SaveChanges
        /// validation and also uses it as the column size when it creates the schema, so a longer
        /// string is rejected before reaching the database.
        /// </summary>
        [StringLength(255)]
        public string SiteName { get; set; }

        [StringLength(255)]
        public string SiteDescription { get; set; }

        [StringLength(255)]
        public string SiteLocation { get; set; }

        /// <summary>
        /// Nullable int? properties map to nullable columns, so null means "no value" and is stored
        /// distinctly from 0.
        /// </summary>
        public int? SitePort { get; set; }

        public int? ConnectType { get; set; }

        public int? LocalPort { get; set; }

        public int? CurrStateAll { get; set; }

        public int? RightsMask { get; set; }

        public bool? NotCommunicating { get; set; }

        public bool? IsFQDN { get; set; }
    }

    public partial class SiteDriver
    {
        /// <summary>
        /// This is a single int key, which EF would normally treat as identity.
        /// DatabaseGeneratedOption.None turns that off, so the caller must assign the site number.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        /// <summary>
        /// Required together with StringLength rejects null and also empty strings, because
        /// Required disallows empty strings by default. The value must be 1 to 100 characters long.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string SiteName { get; set; }

        [StringLength(255)]
        public string SiteDescription { get; set; }

        /// <summary>
        /// Non-nullable value properties map to NOT NULL columns. An entity that never sets them is
        /// saved with 0 or false rather than null.
        /// </summary>
        public int LocalPort { get; set; }

        [Required]
        [StringLength(255)]
        public string SiteLocation { get; set; }

        public bool SiteEnabled { get; set; }

        public int Controllers { get; set; }

        public int Subcontrollers { get; set; }

        public int SiteSpare1 { get; set; }

        public int SiteSpare2 { get; set; }

        public int? HostMacro { get; set; }

        /// <summary>
        /// TypeName "numeric" stores the decimal in a SQL numeric column instead of the default
        /// decimal mapping.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }

        public int? DNAUSN { get; set; }

        public bool? IsFQDN { get; set; }
    }

    [Table("SituationManager")]
    public partial class SituationManager
    {
        /// <summary>
        /// There is no [Key] attribute here, but EF's convention treats a property named ID as the
        /// key. DatabaseGeneratedOption.None then makes the caller supply it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        public int? HostMacro { get; set; }

        public int? DirectCommand { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        [StringLength(500)]
        public string Instructions1 { get; set; }

        [StringLength(500)]
        public string Instructions2 { get; set; }

        [StringLength(500)]
        public string Instructions3 { get; set; }

        [StringLength(500)]
        public string Instructions4 { get; set; }

        [StringLength(500)]
        public string Instructions5 { get; set; }
    }

    [Table("SSPBiometric")]
    public partial class SSPBiometric
    {
        /// <summary>
        /// This ID is the key by convention and has no DatabaseGenerated attribute, so it is an
        /// identity column. The database assigns it on insert, and EF writes it back to the entity
        /// after SaveChanges.
        /// </summary>
        public int ID { get; set; }

        public int Site { get; set; }

        public int SSP { get; set; }

        public int Records { get; set; }

        public int BIOType { get; set; }

        public int Flags { get; set; }

        public int MinScoreDef { get; set; }

        public int UseUserMinScore { get; set; }

        public int TemplateSize { get; set; }
    }

    public partial class Station
    {
        /// <summary>
        /// The property is renamed to Station1 so it does not clash with the class name. It still
        /// maps to the "Station" key column, which the caller must assign.
        /// </summary>
        [Key]
        [Column("Station")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Station1 { get; set; }

        [Required]
        [StringLength(100)]
        public string StationName { get; set; }

        [StringLength(255)]
        public string StationDescription { get; set; }

        public int LocalPort { get; set; }

        public int StationMask { get; set; }

        public bool BadgeStation { get; set; }

        public bool DBServerStation { get; set; }

        public int StationType { get; set; }

        public int StationSpare1 { get; set; }

        public int StationSpare2 { get; set; }

        public int? HostMacro { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }

        public int? DNAUSN { get; set; }
    }

    public partial class Subcontroller
    {
        /// <summary>
        /// Three-part key ordered Site, Controller, Subcontroller1. Find and any key lookups must
        /// pass the values in that order, and all three are caller-assigned.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Controller { get; set; }

        [Key]
        [Column("Subcontroller", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Subcontroller1 { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public int? Model { get; set; }

        [StringLength(16)]
        public string SerialNumber { get; set; }

        public int? MSP1Port { get; set; }

        public int? OutChannel { get; set; }

        public int? InChannel { get; set; }

        public int DistributionMask { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }

        /// <summary>
        /// A short? maps to a nullable 16-bit integer column, so this value cannot be widened to
        /// int without changing the mapping.
        /// </summary>
        public short? Enabled { get; set; }

        public int? Flags { get; set; }

        public int? Address { get; set; }

        public int? EMax { get; set; }

        public int? SIONextIn { get; set; }

        public int? SIONextOut { get; set; }

        public int? SIONextRdr { get; set; }

        public int? AltMsg1 { get; set; }

        public int? AltMsg2 { get; set; }

        public int? CurrState { get; set; }

        public int? CurrTampers { get; set; }

        public int? RightsMask { get; set; }

        public bool? NotCommunicating { get; set; }

        public int? HostMacro { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }

        public int? DNAUSN { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? TSMacroID { get; set; }

        public bool? ReverseInputPolling { get; set; }

        /// <summary>
        /// The 20-character limit is checked on save, so any text written here must fit within it.
        /// </summary>
        [StringLength(20)]
        public string IPAddress { get; set; }

        [StringLength(20)]
        public string MACAddress { get; set; }

        public int AddrMode { get; set; }

        public int MasterSlave { get; set; }
    }

    [Table("Tenant")]
    public partial class Tenant
    {
        /// <summary>
        /// TenantID matches EF's class-name-plus-ID key convention, so it becomes the key without
        /// [Key]. DatabaseGeneratedOption.None makes it caller-assigned.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TenantID { get; set; }

        [StringLength(255)]
        public string TenantName { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public int? TenantGroup { get; set; }

        public int? RightsMask { get; set; }

        /// <summary>
        /// ArchProfileName is required, so a Tenant cannot be saved with this field null or empty.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string ArchProfileName { get; set; }
    }

    [Table("TenantDetail")]
    public partial class TenantDetail
    {
        /// <summary>
        /// ID is the key by convention and is store-generated identity. The TenantID, Site and SSP
        /// columns below are plain values with no navigation properties declared in this class.
        /// </summary>
        public int ID { get; set; }

        public int TenantID { get; set; }

        public int? TenantSSP { get; set; }

        public bool IsSharedSSP { get; set; }

        public int? TenantFlags { get; set; }

        public int? Site { get; set; }

        public int? SSP { get; set; }
    }

    public partial class TimedEvent
    {
        /// <summary>
        /// EventID is an explicit single int key without DatabaseGenerated, so the database
        /// generates it on insert.
        /// </summary>
        [Key]
        public int EventID { get; set; }

        public int Site { get; set; }

        public int PackedAddress { get; set; }

        public int Station { get; set; }

        [Required]
        [StringLength(50)]
        public string AddedBy { get; set; }

        [StringLength(255)]
        public string Explanation { get; set; }

        public DateTime ScheduledDate { get; set; }

        public int Command { get; set; }

        public int Variable1 { get; set; }

        public int Variable2 { get; set; }

        public int Variable3 { get; set; }

        public int Variable4 { get; set; }

        public int Variable5 { get; set; }

        public int Variable6 { get; set; }

        public int Variable7 { get; set; }

        public int Variable8 { get; set; }

        [StringLength(80)]
        public string StringVar { get; set; }

        public int CommandType { get; set; }

        public int SrcSystem { get; set; }

        [StringLength(40)]
        public string HdwKey { get; set; }
    }

    [Table("TimeScheduleSet")]
    public partial class TimeScheduleSet
    {
        /// <summary>
        /// The property is renamed to avoid the class-name clash and maps to the "TimeScheduleSet"
        /// column. It is caller-assigned because of DatabaseGeneratedOption.None.
        /// </summary>
        [Key]
        [Column("TimeScheduleSet")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TimeScheduleSet1 { get; set; }

        [StringLength(255)]
        public string SetDescription { get; set; }
    }

    public partial class Transaction
    {
        /// <summary>
        /// TransID is database-generated. Its value is only known after SaveChanges.
        /// </summary>
        [Key]
        public int TransID { get; set; }

        public int? SSPTransIndex { get; set; }

        public DateTime? EventDateTime { get; set; }

        public int Site { get; set; }

        public int Controller { get; set; }

        public int Subcontroller { get; set; }

        public int RDR_PTNumber { get; set; }

        public int? PointType { get; set; }

        public short? Source { get; set; }

        public int? SourceNumber { get; set; }

        public int? TransType { get; set; }

        public int? EventTypeIndex { get; set; }

        public int TenantID { get; set; }

        public int AntipassbackZone { get; set; }

        public int DistributionMask { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? KeyNumber { get; set; }

        public int ElevatorID { get; set; }

        [StringLength(255)]
        public string LastName { get; set; }

        [StringLength(255)]
        public string FirstName { get; set; }

        [StringLength(255)]
        public string TransactionData { get; set; }

        public int? CameraID { get; set; }

        public bool Display { get; set; }

        public int? CardFlags { get; set; }

        [StringLength(255)]
        public string HardwareDescription { get; set; }

        public int? FacilityCode { get; set; }

        public DateTime? PanelTime { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? PackedAddress { get; set; }

        public int? DNAUSN { get; set; }

        public int? AlarmID { get; set; }

        [StringLength(20)]
        public string HdwAddr { get; set; }

        public int? UserID { get; set; }

        public DateTime? DateAdded { get; set; }

        public int SrcSystem { get; set; }

        [StringLength(40)]
        public string LargeCard { get; set; }

        [StringLength(40)]
        public string HdwKey { get; set; }
    }

    public partial class Trigger
    {
        /// <summary>
        /// Three-part key ordered Site, SSP, TriggerNumber, with every part supplied by the caller.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SSP { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TriggerNumber { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public int? Command { get; set; }

        public int? ProcedureNo { get; set; }

        public int? SourceType { get; set; }

        public int? SourceNumber { get; set; }

        public int? TransactionType { get; set; }

        public int? CodeMap { get; set; }

        public int? TimeZone { get; set; }

        public int? TriggerVariable1 { get; set; }

        public int? Arg1 { get; set; }

        public int? TriggerVariable2 { get; set; }

        public int? Arg2 { get; set; }

        public int? TriggerVariable3 { get; set; }

        public int? Arg3 { get; set; }

        public int? TriggerVariable4 { get; set; }

        public int? Arg4 { get; set; }

        public int? PackedAddress { get; set; }

        public int? HostMacro { get; set; }

        public int? DistributionMask { get; set; }

        /// <summary>
        /// With no Column name given, this maps to a column literally named PackedAddress1. It
        /// holds a numeric decimal, separate from the int PackedAddress property above.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? PackedAddress1 { get; set; }

        public int? DNAAutoType { get; set; }

        public int? DNAUSN { get; set; }

        /// <summary>
        /// A long? maps to a nullable 64-bit integer column.
        /// </summary>
        public long? CodeMap2 { get; set; }

        public int Var1 { get; set; }

        public int Var2 { get; set; }

        public int Var3 { get; set; }

        public int Var4 { get; set; }

        /// <summary>
        /// The column type is ntext and there is no StringLength, so EF applies no length check to
        /// Notes.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Notes { get; set; }
    }
}
