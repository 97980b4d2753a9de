/*
 * Describes to Entity Framework 6 how this context's entity classes map onto existing database
 * columns, and exposes one DbSet per table for queries and saves. OnModelCreating runs when the
 * model is first built for the dnaModel type, and EF caches that model, so its rules apply to
 * every later instance in the process. The calls set only three column facets: decimal(18,0) in
 * place of the default decimal(18,2), non-Unicode strings, and fixed-length strings. Because the
 * constructors in DnaModel_Extensions.cs pass null to Database.SetInitializer, the database is
 * never created or altered from this model, so each facet here must match the real column type.
 */
namespace PrilaRio.dnaFusion.EFData
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class dnaModel : DbContext
    {
        /// <summary>
        /// EF calls this once while building the model and reuses the result, so an edited rule
        /// takes effect only in a new process. Each call picks one property by lambda and sets one
        /// facet. No property is configured twice, so the calls can run in any order. A property
        /// not named here keeps EF's conventions, nvarchar(max) for strings and decimal(18,2) for
        /// decimals, unless the entity class itself states otherwise.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Scale 0 makes Custodian a whole-number decimal of up to 18 digits:
            // 123456789012345678 fits, while a 19-digit value does not. Every TSMacroID,
            // PackedAddress and KeyNumber property configured below gets the same (18, 0) shape.
            modelBuilder.Entity<AccessArea>()
                .Property(e => e.Custodian)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<AccessArea>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);
    
            // IsUnicode(false) maps the string to varchar rather than nvarchar, so EF sends query
            // parameters for it as non-Unicode strings. Characters outside the column's code page
            // cannot be stored exactly.
            modelBuilder.Entity<ActionType>()
                .Property(e => e.ActionTypeText)
                .IsUnicode(false);
    
            modelBuilder.Entity<Alarm>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);
    
            // IsFixedLength without IsUnicode(false) gives a Unicode fixed-length column, nchar on
            // SQL Server. A shorter value is padded with trailing spaces to the column length, so
            // "12" written to a four-character column reads back as "12" plus two spaces, and
            // equality checks in code should allow for that.
            modelBuilder.Entity<AreaCommandMap>()
                .Property(e => e.KeypadString)
                .IsFixedLength();
    
            modelBuilder.Entity<AutoArmedSecuredArea>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            // Camera, Controller, Door, DoorSubgroup, InputPoint, Reader, SecuredArea, SiteDriver,
            // Station, Subcontroller and Transaction all get decimal(18,0) on PackedAddress, and
            // Trigger gets it on PackedAddress1. A value read from any one of these therefore fits
            // any other without rounding or overflow.
            modelBuilder.Entity<Camera>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            // Controller has two whole-number columns. PackedAddress and TSMacroID keep the same
            // (18, 0) facet that AccessArea, Door, InputPoint and Subcontroller use for TSMacroID.
            modelBuilder.Entity<Controller>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<Controller>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<DNAArchiveProfile>()
                .Property(e => e.Name)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNACardType>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            // BaseCardNumber is decimal(18,0), like the KeyNumber columns of Alarm, Keycard,
            // Transaction and DeletedKeycard, so a number derived from it fits those columns as
            // long as it stays within 18 digits.
            modelBuilder.Entity<DNACustomCardCounter>()
                .Property(e => e.BaseCardNumber)
                .HasPrecision(18, 0);
    
            // DNACustomField configures seven text properties, from CustomFieldName through
            // CustomFieldPrefix, and all of them become varchar. None of them is fixed-length, so
            // their values come back without padding.
            modelBuilder.Entity<DNACustomField>()
                .Property(e => e.CustomFieldName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNACustomField>()
                .Property(e => e.CustomFieldHelpText)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNACustomField>()
                .Property(e => e.CustomFieldDisplayedName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNACustomField>()
                .Property(e => e.CustomFieldInvalidChars)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNACustomField>()
                .Property(e => e.CustomFieldEntryMask)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNACustomField>()
                .Property(e => e.CustomFieldEntryList)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNACustomField>()
                .Property(e => e.CustomFieldPrefix)
                .IsUnicode(false);
    
            // ProfileName here is varchar, as are the profile-name columns of DNAEMailData,
            // DNAOperatorProfile, DNAOperatorRoute, DNAOperator, DNAOperatorSSP, DNAOperatorTenant
            // and DNAOperatorProfiles_Audit. Joins or comparisons across these tables therefore
            // compare values of one column type.
            modelBuilder.Entity<DNADirectCommand>()
                .Property(e => e.ProfileName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNADirectCommand>()
                .Property(e => e.DirectComandTitle)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNADirectCommand>()
                .Property(e => e.DirCmdSpareTxt1)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNADirectCommand>()
                .Property(e => e.DirCmdSpareTxt2)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNADirectCommandsCmd>()
                .Property(e => e.CmdBuffer)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNADirectCommandsCmd>()
                .Property(e => e.CmdName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAEMailData>()
                .Property(e => e.EMailUserName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAEMailData>()
                .Property(e => e.EMailAddress)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAEMailData>()
                .Property(e => e.EMailDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAEMailData>()
                .Property(e => e.ProfileName)
                .IsUnicode(false);
    
            // DNAIssueCommand mixes facets. Parameters, AuditText and RequestedBy are varchar,
            // while ObjectID is decimal(18,0).
            modelBuilder.Entity<DNAIssueCommand>()
                .Property(e => e.Parameters)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAIssueCommand>()
                .Property(e => e.ObjectID)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<DNAIssueCommand>()
                .Property(e => e.AuditText)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAIssueCommand>()
                .Property(e => e.RequestedBy)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorProfile>()
                .Property(e => e.OperatorProfileName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorProfile>()
                .Property(e => e.OperatorHomePage)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorProfile>()
                .Property(e => e.OperatorHTMLView)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorProfile>()
                .Property(e => e.ADPath)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorProfile>()
                .Property(e => e.LastChangedBy)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorProfiles_Audit>()
                .Property(e => e.ProfileName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorProfiles_Audit>()
                .Property(e => e.ChangedBy)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorRoute>()
                .Property(e => e.OperatorProfileName)
                .IsUnicode(false);
    
            // DNAOperator's three text properties are all varchar. Its OperatorProfileName matches
            // the same property on DNAOperatorProfile, which keeps lookups between operators and
            // profiles on like types.
            modelBuilder.Entity<DNAOperator>()
                .Property(e => e.OperatorUserName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperator>()
                .Property(e => e.OperatorProfileName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperator>()
                .Property(e => e.OperatorPassword)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorSSP>()
                .Property(e => e.OperatorProfileName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNAOperatorTenant>()
                .Property(e => e.OperatorProfileName)
                .IsUnicode(false);
    
            // DNASetting gets varchar on eight properties: KeyName, SettingName, StationName,
            // OperatorName and StringSetting1 to StringSetting4. DriverSetting below repeats the
            // same eight with the same facet, so keep the two blocks alike when changing either.
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.KeyName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.SettingName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.StationName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.OperatorName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.StringSetting1)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.StringSetting2)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.StringSetting3)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNASetting>()
                .Property(e => e.StringSetting4)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNATriggerVar>()
                .Property(e => e.EventDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<DNATriggerVar>()
                .Property(e => e.DisplayedHelpText)
                .IsUnicode(false);
    
            // Door carries both whole-number columns, PackedAddress and TSMacroID, each with
            // precision 18 and scale 0.
            modelBuilder.Entity<Door>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<Door>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<DoorSubgroup>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            // All seven configured DoorTemplate text properties, from TemplateName to AlarmText,
            // map to variable-length varchar.
            modelBuilder.Entity<DoorTemplate>()
                .Property(e => e.TemplateName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DoorTemplate>()
                .Property(e => e.Macros)
                .IsUnicode(false);
    
            modelBuilder.Entity<DoorTemplate>()
                .Property(e => e.TimeSchedules)
                .IsUnicode(false);
    
            modelBuilder.Entity<DoorTemplate>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            modelBuilder.Entity<DoorTemplate>()
                .Property(e => e.AlarmMedia)
                .IsUnicode(false);
    
            modelBuilder.Entity<DoorTemplate>()
                .Property(e => e.HomePage)
                .IsUnicode(false);
    
            modelBuilder.Entity<DoorTemplate>()
                .Property(e => e.AlarmText)
                .IsUnicode(false);
    
            modelBuilder.Entity<InputPoint>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<InputPoint>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);
    
            // Fixed length together with IsUnicode(false) maps to char on SQL Server.
            // config_password, lock_isolator_code and edk_code are the only fixed-length,
            // non-Unicode Isonas_Controller properties. Values shorter than the column are stored
            // and read back padded with trailing spaces, so compare them trimmed.
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.config_password)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.lock_isolator_code)
                .IsFixedLength()
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.edk_code)
                .IsFixedLength()
                .IsUnicode(false);
    
            // From ip_address onward, the Isonas_Controller text properties are variable-length
            // varchar, so their values come back exactly as written, without padding.
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.ip_address)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.gateway_address)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.subnet_mask)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.mac_address)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.srvacs)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.dns_address)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.encryption_key)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.TimeZoneName)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.host_ip_address)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.Firmware)
                .IsUnicode(false);
    
            modelBuilder.Entity<Isonas_Controller>()
                .Property(e => e.CPFirmware)
                .IsUnicode(false);
    
            // Keycard.KeyNumber is decimal(18,0), matching the same property on Alarm, Transaction
            // and DeletedKeycard. A key number therefore keeps its value when moved between these
            // tables.
            modelBuilder.Entity<Keycard>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);
    
            // LastAccessHdwaddr is variable-length varchar, but Transaction.HdwAddr is
            // fixed-length char. The same text read from the two can differ by trailing spaces.
            modelBuilder.Entity<Keycard>()
                .Property(e => e.LastAccessHdwaddr)
                .IsUnicode(false);
    
            // The seven configured PersonnelCustomField properties, Decal through FooBar, are all
            // varchar.
            modelBuilder.Entity<PersonnelCustomField>()
                .Property(e => e.Decal)
                .IsUnicode(false);
    
            modelBuilder.Entity<PersonnelCustomField>()
                .Property(e => e.Make)
                .IsUnicode(false);
    
            modelBuilder.Entity<PersonnelCustomField>()
                .Property(e => e.Model)
                .IsUnicode(false);
    
            modelBuilder.Entity<PersonnelCustomField>()
                .Property(e => e.Year)
                .IsUnicode(false);
    
            modelBuilder.Entity<PersonnelCustomField>()
                .Property(e => e.LicPlate)
                .IsUnicode(false);
    
            modelBuilder.Entity<PersonnelCustomField>()
                .Property(e => e.Plate)
                .IsUnicode(false);
    
            modelBuilder.Entity<PersonnelCustomField>()
                .Property(e => e.FooBar)
                .IsUnicode(false);
    
            // Reader's PackedAddress follows the shared (18, 0) facet used by the other
            // PackedAddress columns.
            modelBuilder.Entity<Reader>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<ReaderTemplate>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            modelBuilder.Entity<ReaderTemplate>()
                .Property(e => e.HomePage)
                .IsUnicode(false);
    
            // RouteDescription is varchar. The other route entities get no facet calls and keep
            // EF's conventions.
            modelBuilder.Entity<RouteDefinition>()
                .Property(e => e.RouteDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<SecuredArea>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            // SiteDriver combines three varchar text columns with a decimal(18,0) PackedAddress.
            modelBuilder.Entity<SiteDriver>()
                .Property(e => e.SiteName)
                .IsUnicode(false);
    
            modelBuilder.Entity<SiteDriver>()
                .Property(e => e.SiteDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<SiteDriver>()
                .Property(e => e.SiteLocation)
                .IsUnicode(false);
    
            modelBuilder.Entity<SiteDriver>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            // Description and all five SituationManager instruction properties, Instructions1 to
            // Instructions5, map to varchar.
            modelBuilder.Entity<SituationManager>()
                .Property(e => e.Description)
                .IsUnicode(false);
    
            modelBuilder.Entity<SituationManager>()
                .Property(e => e.Instructions1)
                .IsUnicode(false);
    
            modelBuilder.Entity<SituationManager>()
                .Property(e => e.Instructions2)
                .IsUnicode(false);
    
            modelBuilder.Entity<SituationManager>()
                .Property(e => e.Instructions3)
                .IsUnicode(false);
    
            modelBuilder.Entity<SituationManager>()
                .Property(e => e.Instructions4)
                .IsUnicode(false);
    
            modelBuilder.Entity<SituationManager>()
                .Property(e => e.Instructions5)
                .IsUnicode(false);
    
            // Station's name and description are varchar, and its PackedAddress is decimal(18,0).
            modelBuilder.Entity<Station>()
                .Property(e => e.StationName)
                .IsUnicode(false);
    
            modelBuilder.Entity<Station>()
                .Property(e => e.StationDescription)
                .IsUnicode(false);
    
            modelBuilder.Entity<Station>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<Subcontroller>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<Subcontroller>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);
    
            // Only ArchProfileName is configured for Tenant, so every other Tenant column keeps
            // the conventions.
            modelBuilder.Entity<Tenant>()
                .Property(e => e.ArchProfileName)
                .IsUnicode(false);
    
            // The four configured TimedEvent text properties, AddedBy, Explanation, StringVar and
            // HdwKey, are varchar.
            modelBuilder.Entity<TimedEvent>()
                .Property(e => e.AddedBy)
                .IsUnicode(false);
    
            modelBuilder.Entity<TimedEvent>()
                .Property(e => e.Explanation)
                .IsUnicode(false);
    
            modelBuilder.Entity<TimedEvent>()
                .Property(e => e.StringVar)
                .IsUnicode(false);
    
            modelBuilder.Entity<TimedEvent>()
                .Property(e => e.HdwKey)
                .IsUnicode(false);
    
            // Transaction has the most varied facets of any entity here: KeyNumber and
            // PackedAddress are decimal(18,0), and HdwAddr is a padded fixed-length char.
            modelBuilder.Entity<Transaction>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);
    
            modelBuilder.Entity<Transaction>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);
    
            // Because HdwAddr is fixed-length, a shorter hardware address read from it carries
            // trailing spaces up to the column length.
            modelBuilder.Entity<Transaction>()
                .Property(e => e.HdwAddr)
                .IsFixedLength()
                .IsUnicode(false);
    
            // Trigger is configured on PackedAddress1, not PackedAddress, with the same (18, 0)
            // facet.
            modelBuilder.Entity<Trigger>()
                .Property(e => e.PackedAddress1)
                .HasPrecision(18, 0);
    
            // This block mirrors the DNASetting block property for property. Both sets of eight
            // columns map to varchar.
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.KeyName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.SettingName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.StationName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.OperatorName)
                .IsUnicode(false);
    
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.StringSetting1)
                .IsUnicode(false);
    
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.StringSetting2)
                .IsUnicode(false);
    
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.StringSetting3)
                .IsUnicode(false);
    
            modelBuilder.Entity<DriverSetting>()
                .Property(e => e.StringSetting4)
                .IsUnicode(false);
    
            // DeletedKeycard.KeyNumber takes the same decimal(18,0) as Keycard.KeyNumber, so a key
            // number from one fits the other without rounding.
            modelBuilder.Entity<DeletedKeycard>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);
        }
    
        /// <summary>
        /// DbContext fills each public DbSet property with a setter when the context is
        /// constructed, so every set is usable at once. A LINQ query on a set is translated to SQL
        /// and runs only when it is enumerated, and Add or Remove calls reach the database only at
        /// SaveChanges. The properties are virtual, so a derived class or test double can replace
        /// them.
        /// </summary>
        public virtual DbSet<AccessArea> AccessAreas { get; set; }
        public virtual DbSet<AccessLevelDescription> AccessLevelDescriptions { get; set; }
        public virtual DbSet<AccessLevelGroup> AccessLevelGroups { get; set; }
        public virtual DbSet<AccessLevel> AccessLevels { get; set; }
        public virtual DbSet<Acknowlegement> Acknowlegements { get; set; }
        public virtual DbSet<ACMGroup> ACMGroups { get; set; }
        public virtual DbSet<ActionType> ActionTypes { get; set; }
        public virtual DbSet<Alarm> Alarms { get; set; }
        /// <summary>
        /// The AlarmStatus set holds AlarmStatu entities. The names stand as declared, and renaming
        /// either one changes the mapping EF infers.
        /// </summary>
        public virtual DbSet<AlarmStatu> AlarmStatus { get; set; }
        public virtual DbSet<ArchiveProfileDetail> ArchiveProfileDetails { get; set; }
        public virtual DbSet<AreaCommandMap> AreaCommandMaps { get; set; }
        public virtual DbSet<AuditAction> AuditActions { get; set; }
        public virtual DbSet<AuditDetail> AuditDetails { get; set; }
        public virtual DbSet<AuditGroup> AuditGroups { get; set; }
        public virtual DbSet<AutoArmedSecuredArea> AutoArmedSecuredAreas { get; set; }
        public virtual DbSet<Camera> Cameras { get; set; }
        public virtual DbSet<CardFormat> CardFormats { get; set; }
        public virtual DbSet<Channel> Channels { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<ControllerCard> ControllerCards { get; set; }
        public virtual DbSet<Controller> Controllers { get; set; }
        public virtual DbSet<ControllerTimeSchedule> ControllerTimeSchedules { get; set; }
        public virtual DbSet<CustomField> CustomFields { get; set; }
        public virtual DbSet<DaylightSaving> DaylightSavings { get; set; }
        public virtual DbSet<DisabledReason> DisabledReasons { get; set; }
        public virtual DbSet<DNAArchiveProfile> DNAArchiveProfiles { get; set; }
        public virtual DbSet<DNACardType> DNACardTypes { get; set; }
        public virtual DbSet<DNAComponent> DNAComponents { get; set; }
        public virtual DbSet<DNACustomCardCounter> DNACustomCardCounters { get; set; }
        public virtual DbSet<DNACustomColumn> DNACustomColumns { get; set; }
        public virtual DbSet<DNACustomField> DNACustomFields { get; set; }
        public virtual DbSet<DNADirectCommand> DNADirectCommands { get; set; }
        public virtual DbSet<DNADirectCommandsCmd> DNADirectCommandsCmds { get; set; }
        public virtual DbSet<DNADirectCommandsCmdsDetail> DNADirectCommandsCmdsDetails { get; set; }
        public virtual DbSet<DnaDoorAlert> DnaDoorAlerts { get; set; }
        public virtual DbSet<DNAEMailData> DNAEMailDatas { get; set; }
        public virtual DbSet<DNAInstall> DNAInstalls { get; set; }
        public virtual DbSet<DNAIssueCommand> DNAIssueCommands { get; set; }
        public virtual DbSet<DNAMessaging> DNAMessagings { get; set; }
        public virtual DbSet<DNAOperatorEnviroment> DNAOperatorEnviroments { get; set; }
        public virtual DbSet<DNAOperatorProfile> DNAOperatorProfiles { get; set; }
        /// <summary>
        /// DNAOperatorProfiles_Audit has its ProfileName and ChangedBy columns mapped as varchar in
        /// OnModelCreating.
        /// </summary>
        public virtual DbSet<DNAOperatorProfiles_Audit> DNAOperatorProfiles_Audit { get; set; }
        public virtual DbSet<DNAOperatorRoute> DNAOperatorRoutes { get; set; }
        public virtual DbSet<DNAOperator> DNAOperators { get; set; }
        public virtual DbSet<DNAOperatorSSP> DNAOperatorSSPs { get; set; }
        public virtual DbSet<DNAOperatorTenant> DNAOperatorTenants { get; set; }
        public virtual DbSet<DNAPendingAlarm> DNAPendingAlarms { get; set; }
        public virtual DbSet<DNASetting> DNASettings { get; set; }
        public virtual DbSet<DNAStatistic> DNAStatistics { get; set; }
        public virtual DbSet<DNATriggerVar> DNATriggerVars { get; set; }
        public virtual DbSet<DNAUSN> DNAUSNs { get; set; }
        public virtual DbSet<Door> Doors { get; set; }
        public virtual DbSet<DoorSubgroup> DoorSubgroups { get; set; }
        public virtual DbSet<DoorTemplate> DoorTemplates { get; set; }
        public virtual DbSet<ExtCardFormat> ExtCardFormats { get; set; }
        public virtual DbSet<FlaggedCard> FlaggedCards { get; set; }
        public virtual DbSet<Floor> Floors { get; set; }
        public virtual DbSet<FloorGroupFloor> FloorGroupFloors { get; set; }
        public virtual DbSet<FloorGroup> FloorGroups { get; set; }
        public virtual DbSet<GroupDefaultAccessLevel> GroupDefaultAccessLevels { get; set; }
        public virtual DbSet<Group> Groups { get; set; }
        public virtual DbSet<Holiday> Holidays { get; set; }
        public virtual DbSet<HolidaySet> HolidaySets { get; set; }
        public virtual DbSet<HolidaySetHoliday> HolidaySetHolidays { get; set; }
        public virtual DbSet<HostBasedMacro> HostBasedMacroes { get; set; }
        public virtual DbSet<HostBasedMacroTest> HostBasedMacroTests { get; set; }
        public virtual DbSet<InputPoint> InputPoints { get; set; }
        public virtual DbSet<InternalScheduleHoliday> InternalScheduleHolidays { get; set; }
        public virtual DbSet<InternalScheduleInterval> InternalScheduleIntervals { get; set; }
        public virtual DbSet<InternalSchedule> InternalSchedules { get; set; }
        /// <summary>
        /// Of the four Isonas sets, only Isonas_Controller has facet calls in OnModelCreating.
        /// Isonas_HostBasedCommands, Isonas_Levels and Isonas_Levels_Doors map by convention alone.
        /// </summary>
        public virtual DbSet<Isonas_Controller> Isonas_Controller { get; set; }
        public virtual DbSet<Isonas_HostBasedCommands> Isonas_HostBasedCommands { get; set; }
        public virtual DbSet<Isonas_Levels> Isonas_Levels { get; set; }
        public virtual DbSet<Isonas_Levels_Doors> Isonas_Levels_Doors { get; set; }
        /// <summary>
        /// Keycard_Biometric gets no facet calls, so its strings default to nvarchar(max) and its
        /// decimals to decimal(18,2) unless the entity class says otherwise.
        /// </summary>
        public virtual DbSet<Keycard_Biometric> Keycard_Biometric { get; set; }
        public virtual DbSet<Keycard> Keycards { get; set; }
        public virtual DbSet<Message> Messages { get; set; }
        public virtual DbSet<MonitorPointGroup> MonitorPointGroups { get; set; }
        /// <summary>
        /// Personnel has no entries in OnModelCreating. Only the PersonnelCustomField entity has
        /// configured text columns.
        /// </summary>
        public virtual DbSet<Personnel> Personnels { get; set; }
        public virtual DbSet<PersonnelCustomField> PersonnelCustomFields { get; set; }
        public virtual DbSet<PersonnelGroupAccessLevel> PersonnelGroupAccessLevels { get; set; }
        public virtual DbSet<Photo> Photos { get; set; }
        public virtual DbSet<PointType> PointTypes { get; set; }
        public virtual DbSet<PSIALogin> PSIALogins { get; set; }
        public virtual DbSet<Reader> Readers { get; set; }
        public virtual DbSet<ReaderTemplate> ReaderTemplates { get; set; }
        public virtual DbSet<ReaderZone> ReaderZones { get; set; }
        public virtual DbSet<RouteDefinition> RouteDefinitions { get; set; }
        public virtual DbSet<RouteEscalation> RouteEscalations { get; set; }
        public virtual DbSet<RouteStation> RouteStations { get; set; }
        public virtual DbSet<RouteTenant> RouteTenants { get; set; }
        public virtual DbSet<RoutingTable> RoutingTables { get; set; }
        public virtual DbSet<SecuredArea> SecuredAreas { get; set; }
        public virtual DbSet<SiteDriver> SiteDrivers { get; set; }
        public virtual DbSet<Site> Sites { get; set; }
        public virtual DbSet<SituationManager> SituationManagers { get; set; }
        public virtual DbSet<SourceDescription> SourceDescriptions { get; set; }
        public virtual DbSet<SSPBiometric> SSPBiometrics { get; set; }
        public virtual DbSet<SSPLastTransaction> SSPLastTransactions { get; set; }
        public virtual DbSet<SSPLoginPermission> SSPLoginPermissions { get; set; }
        public virtual DbSet<SSPLogin> SSPLogins { get; set; }
        public virtual DbSet<Station> Stations { get; set; }
        public virtual DbSet<Subcontroller> Subcontrollers { get; set; }
        public virtual DbSet<Tenant> Tenants { get; set; }
        public virtual DbSet<TenantDetail> TenantDetails { get; set; }
        public virtual DbSet<TimedEvent> TimedEvents { get; set; }
        public virtual DbSet<TimeScheduleInterval> TimeScheduleIntervals { get; set; }
        public virtual DbSet<TimeSchedule> TimeSchedules { get; set; }
        public virtual DbSet<TimeScheduleSet> TimeScheduleSets { get; set; }
        public virtual DbSet<TimeScheduleSetSchedule> TimeScheduleSetSchedules { get; set; }
        public virtual DbSet<TimeSchedulesTest> TimeSchedulesTests { get; set; }
        /// <summary>
        /// Transactions exposes the entity with the mix of decimal and fixed-length columns
        /// configured above. Queries that filter on HdwAddr should account for its padding.
        /// </summary>
        public virtual DbSet<Transaction> Transactions { get; set; }
        public virtual DbSet<TriggerCode> TriggerCodes { get; set; }
        public virtual DbSet<Trigger> Triggers { get; set; }
        public virtual DbSet<UserCommand> UserCommands { get; set; }
        public virtual DbSet<UserGroup> UserGroups { get; set; }
        public virtual DbSet<VersionInfo> VersionInfoes { get; set; }
        /// <summary>
        /// DriverSettings holds the entity whose eight varchar columns mirror those of DNASettings.
        /// </summary>
        public virtual DbSet<DriverSetting> DriverSettings { get; set; }
        public virtual DbSet<PersonnelAccessLevel> PersonnelAccessLevels { get; set; }
        /// <summary>
        /// The timeCollectionDoors set keeps its lower-case entity name as declared. It has no
        /// configuration in OnModelCreating.
        /// </summary>
        public virtual DbSet<timeCollectionDoor> timeCollectionDoors { get; set; }
        /// <summary>
        /// DeletedKeycards exposes the entity whose KeyNumber facet matches Keycards.
        /// </summary>
        public virtual DbSet<DeletedKeycard> DeletedKeycards { get; set; }
    }
}
