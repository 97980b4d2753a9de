/*
 * Defines the Entity Framework 6 context that maps entity classes from the EFData namespace to
 * database tables. Each DbSet property registers one entity type and is the starting point for
 * queries, inserts and change tracking on it. A context is built either from the configured
 * connection string named dnaModel or from a string the caller passes; the second path also
 * switches off database initialization for the type. On first use EF calls OnModelCreating, which
 * only narrows column types: chosen decimal properties become whole-number decimal(18,0), and
 * chosen strings become non-Unicode and, in three cases, fixed-length. The finished model is
 * cached and shared by all later instances.
 */
namespace PrilaRio.dnaFusion
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using PrilaRio.dnaFusion.EFData;
    
    /// <summary>
    /// DbContext is not thread-safe, so one instance must not be used from several threads at once.
    /// Each instance keeps its own change tracker, and SaveChanges writes everything that instance
    /// tracks in a single transaction.
    /// </summary>
    public class DnaFusionModel : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF look only in the application configuration for a connection
        /// string called dnaModel, and throw if it is absent, instead of treating the text as a
        /// database name. This constructor leaves the initializer alone. Unless the other
        /// constructor has already run in this application domain, EF's default initializer applies
        /// on first use and creates the database if it does not exist.
        /// </summary>
        public DnaFusionModel()
            : base("name=dnaModel")
        {
        }

        /// <summary>
        /// Each DbSet property adds its entity type to the model when the model is built, and EF
        /// assigns every set when a context is constructed. Removing a property drops that type
        /// from the model unless a navigation property of another mapped entity still reaches it.
        /// The properties are virtual so a subclass or mocking library can replace a set in tests.
        /// </summary>
        public virtual DbSet<AccessArea> AccessAreas { get; set; }
        public virtual DbSet<AccessLevelDescription> AccessLevelDescriptions { get; set; }
        public virtual DbSet<AccessLevelGroup> AccessLevelGroups { get; set; }
        public virtual DbSet<AccessLevel> AccessLevels { get; set; }
        public virtual DbSet<Acknowlegement> Acknowlegements { get; set; }
        public virtual DbSet<ActionType> ActionTypes { get; set; }
        public virtual DbSet<Alarm> Alarms { get; set; }
        /// <summary>
        /// In EF6 the property name plays no part in the table name. The table name comes from
        /// attributes on the entity class or, by convention, from the pluralized class name.
        /// </summary>
        public virtual DbSet<AlarmStatu> AlarmStatus { get; set; }
        public virtual DbSet<ArchiveProfileDetail> ArchiveProfileDetails { get; set; }
        public virtual DbSet<AuditAction> AuditActions { get; set; }
        public virtual DbSet<AuditGroup> AuditGroups { get; set; }
        public virtual DbSet<Camera> Cameras { get; set; }
        public virtual DbSet<CardFormat> CardFormats { get; set; }
        public virtual DbSet<Channel> Channels { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<ControllerCard> ControllerCards { get; set; }
        public virtual DbSet<Controller> Controllers { get; set; }
        public virtual DbSet<ControllerTimeSchedule> ControllerTimeSchedules { get; set; }
        public virtual DbSet<ControlPointGroup> ControlPointGroups { get; set; }
        public virtual DbSet<CustomField> CustomFields { get; set; }
        public virtual DbSet<DaylightSaving> DaylightSavings { get; set; }
        public virtual DbSet<DNACardType> DNACardTypes { get; set; }
        public virtual DbSet<DNADirectCommand> DNADirectCommands { get; set; }
        public virtual DbSet<DNADirectCommandsCmd> DNADirectCommandsCmds { get; set; }
        public virtual DbSet<DNADirectCommandsCmdsDetail> DNADirectCommandsCmdsDetails { get; set; }
        public virtual DbSet<DNAHardwareControl> DNAHardwareControls { get; set; }
        public virtual DbSet<DNAIssueCommand> DNAIssueCommands { get; set; }
        public virtual DbSet<DNAMessaging> DNAMessagings { get; set; }
        public virtual DbSet<DNAOperatorEnviroment> DNAOperatorEnviroments { get; set; }
        public virtual DbSet<DNAOperatorProfile> DNAOperatorProfiles { get; set; }
        public virtual DbSet<DNAOperatorRoute> DNAOperatorRoutes { get; set; }
        public virtual DbSet<DNAOperator> DNAOperators { get; set; }
        public virtual DbSet<DNAOperatorSSP> DNAOperatorSSPs { get; set; }
        public virtual DbSet<DNAOperatorTenant> DNAOperatorTenants { get; set; }
        public virtual DbSet<DNAPendingAlarm> DNAPendingAlarms { get; set; }
        public virtual DbSet<DNASetting> DNASettings { get; set; }
        public virtual DbSet<DNAStatistic> DNAStatistics { get; set; }
        public virtual DbSet<DNATimeAndAttendance> DNATimeAndAttendances { get; set; }
        public virtual DbSet<DNATimeAttendanceRpt> DNATimeAttendanceRpts { get; set; }
        public virtual DbSet<DNATriggerVar> DNATriggerVars { get; set; }
        public virtual DbSet<Door> Doors { get; set; }
        public virtual DbSet<DoorSubgroup> DoorSubgroups { get; set; }
        public virtual DbSet<DVR_CameraGroupItems> DVR_CameraGroupItems { get; set; }
        public virtual DbSet<DVR_CameraGroups> DVR_CameraGroups { get; set; }
        public virtual DbSet<DVR_Cameras> DVR_Cameras { get; set; }
        public virtual DbSet<DVR_MacroCommands> DVR_MacroCommands { get; set; }
        public virtual DbSet<DVR_RecordingItems> DVR_RecordingItems { get; set; }
        public virtual DbSet<DVR_Recordings> DVR_Recordings { get; set; }
        public virtual DbSet<DVR_Servers> DVR_Servers { get; set; }
        public virtual DbSet<EngageAuditData> EngageAuditData { get; set; }
        public virtual DbSet<EngageDoor> EngageDoors { get; set; }
        public virtual DbSet<EngageDoorCredential> EngageDoorCredentials { get; set; }
        public virtual DbSet<EngageGateway> EngageGateways { get; set; }
        public virtual DbSet<EngageHostBasedCommand> EngageHostBasedCommands { get; set; }
        public virtual DbSet<EngageLevels> EngageLevels { get; set; }
        public virtual DbSet<EngageLevelsDoors> EngageLevelsDoors { get; set; }
        public virtual DbSet<EngageSite> EngageSites { get; set; }
        public virtual DbSet<ErrorLog> ErrorLogs { get; set; }
        public virtual DbSet<EventDescription> EventDescriptions { get; set; }
        public virtual DbSet<EventGroup> EventGroups { get; set; }
        public virtual DbSet<ExtCardFormat> ExtCardFormats { get; set; }
        public virtual DbSet<ExternalSystemDownload> ExternalSystemDownloads { get; set; }
        public virtual DbSet<FlaggedCard> FlaggedCards { get; set; }
        public virtual DbSet<FlexClient> FlexClients { get; set; }
        public virtual DbSet<FlexClientsCannotInvoke> FlexClientsCannotInvokes { get; set; }
        public virtual DbSet<Floor> Floors { get; set; }
        public virtual DbSet<FloorGroupFloor> FloorGroupFloors { get; set; }
        public virtual DbSet<FloorGroup> FloorGroups { get; set; }
        public virtual DbSet<GroupDefaultAccessLevel> GroupDefaultAccessLevels { get; set; }
        public virtual DbSet<Group> Groups { get; set; }
        public virtual DbSet<Holiday> Holidays { get; set; }
        public virtual DbSet<HolidaySet> HolidaySets { get; set; }
        public virtual DbSet<HolidaySetHoliday> HolidaySetHolidays { get; set; }
        public virtual DbSet<HolidayType> HolidayTypes { get; set; }
        public virtual DbSet<HostBasedMacro> HostBasedMacroes { get; set; }
        public virtual DbSet<InputPoint> InputPoints { get; set; }
        public virtual DbSet<InternalScheduleHoliday> InternalScheduleHolidays { get; set; }
        public virtual DbSet<InternalScheduleInterval> InternalScheduleIntervals { get; set; }
        public virtual DbSet<InternalSchedule> InternalSchedules { get; set; }
        public virtual DbSet<IPCamera> IPCameras { get; set; }
        public virtual DbSet<Keycard> Keycards { get; set; }
        public virtual DbSet<MacroDescription> MacroDescriptions { get; set; }
        public virtual DbSet<Macro> Macros { get; set; }
        public virtual DbSet<Message> Messages { get; set; }
        public virtual DbSet<MonitorPointGroup> MonitorPointGroups { get; set; }
        public virtual DbSet<MPG> MPGs { get; set; }
        public virtual DbSet<MPGDetail> MPGDetails { get; set; }
        public virtual DbSet<OutputPoint> OutputPoints { get; set; }
        public virtual DbSet<Personnel> Personnels { get; set; }
        public virtual DbSet<PersonnelCustomField> PersonnelCustomFields { get; set; }
        public virtual DbSet<PersonnelGroupAccessLevel> PersonnelGroupAccessLevels { get; set; }
        public virtual DbSet<Photo> Photos { get; set; }
        public virtual DbSet<Reader> Readers { get; set; }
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
        public virtual DbSet<Transaction> Transactions { get; set; }
        public virtual DbSet<TriggerCode> TriggerCodes { get; set; }
        public virtual DbSet<Trigger> Triggers { get; set; }
        public virtual DbSet<UserCommand> UserCommands { get; set; }
        public virtual DbSet<UserGroup> UserGroups { get; set; }
        /// <summary>
        /// The order of DbSet declarations has no effect on the model, so these two can sit after
        /// the alphabetical run.
        /// </summary>
        public virtual DbSet<PersonnelAccessLevel> PersonnelAccessLevels { get; set; }
        public virtual DbSet<EngageTwoFactorConfiguration> EngageTwoFactorConfigurations { get; set; }

        /// <summary>
        /// EF calls this once per context type per application domain, when the first context is
        /// used, and caches the model. Later instances reuse it whichever constructor built them,
        /// so an edit here needs a restart to take effect. These calls never add keys or
        /// relationships; those come from conventions or entity-class attributes. Fluent settings
        /// override data annotations on the same property. With initialization switched off, a
        /// facet set here is not checked against the real column. A mismatch only changes the
        /// parameter types EF sends.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The two-argument HasPrecision applies only to decimal properties. It replaces EF6's
            // default decimal(18,2) with decimal(18,0), so the column holds whole numbers of up to
            // 18 digits, at most 999,999,999,999,999,999. A value such as 12.7 set on the property
            // is not stored with its fraction.
            modelBuilder.Entity<AccessArea>()
                .Property(e => e.Custodian)
                .HasPrecision(18, 0);

            // TSMacroID gets the same decimal(18,0) mapping on every entity that configures it
            // here: AccessArea, Controller, Door, InputPoint, MPG, OutputPoint and Subcontroller.
            // A value read from one of them fits any other without loss.
            modelBuilder.Entity<AccessArea>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);

            // IsUnicode(false) maps the string to varchar instead of nvarchar. Any string property
            // not configured here keeps nvarchar unless its entity class says otherwise. EF also
            // sends query parameters for this property as varchar, so comparisons need no type
            // conversion that could keep SQL Server from using an index. In exchange, characters
            // outside the column's code page are not stored as written.
            modelBuilder.Entity<ActionType>()
                .Property(e => e.ActionTypeText)
                .IsUnicode(false);

            // KeyNumber is decimal(18,0) on Alarm, DNAHardwareControl, EngageDoorCredential,
            // Keycard and Transaction alike. A key copied from one of these entities to another
            // keeps its type and range.
            modelBuilder.Entity<Alarm>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);

            // PackedAddress is mapped to decimal(18,0) on every entity that configures it in this
            // method. Values compared or copied across Camera, Controller, Door, Reader,
            // Transaction and the others share one type.
            modelBuilder.Entity<Camera>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<Controller>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<Controller>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);

            modelBuilder.Entity<DNACardType>()
                .Property(e => e.Description)
                .IsUnicode(false);

            // All five text properties configured for DNADirectCommand are stored as varchar.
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

            modelBuilder.Entity<DNADirectCommand>()
                .Property(e => e.CmdPassword)
                .IsUnicode(false);

            // CmdBuffer and CmdName are varchar. Text the column's code page cannot represent does
            // not round-trip through these commands.
            modelBuilder.Entity<DNADirectCommandsCmd>()
                .Property(e => e.CmdBuffer)
                .IsUnicode(false);

            modelBuilder.Entity<DNADirectCommandsCmd>()
                .Property(e => e.CmdName)
                .IsUnicode(false);

            // DNAHardwareControl mixes three varchar strings with a decimal(18,0) KeyNumber.
            // Changing one facet does not affect the others.
            modelBuilder.Entity<DNAHardwareControl>()
                .Property(e => e.DNAStringData)
                .IsUnicode(false);

            modelBuilder.Entity<DNAHardwareControl>()
                .Property(e => e.RequestedBy)
                .IsUnicode(false);

            modelBuilder.Entity<DNAHardwareControl>()
                .Property(e => e.AuditText)
                .IsUnicode(false);

            modelBuilder.Entity<DNAHardwareControl>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);

            // DNAIssueCommand pairs varchar text fields with ObjectID as a whole-number
            // decimal(18,0).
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

            // DNAOperatorProfile stores its name, page, view, path and last-changed fields as
            // varchar.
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

            // OperatorProfileName is non-Unicode on DNAOperatorProfile, DNAOperatorRoute,
            // DNAOperator, DNAOperatorSSP and DNAOperatorTenant. A query that joins on it compares
            // varchar with varchar and needs no conversion. Making one of them Unicode would break
            // that match.
            modelBuilder.Entity<DNAOperatorRoute>()
                .Property(e => e.OperatorProfileName)
                .IsUnicode(false);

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

            // Eight DNASetting strings, including the four numbered StringSetting fields, are
            // varchar.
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

            // Both DNATimeAndAttendance decimals use scale 0. A card number of up to 18 digits is
            // kept exactly.
            modelBuilder.Entity<DNATimeAndAttendance>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<DNATimeAndAttendance>()
                .Property(e => e.CardNumber)
                .HasPrecision(18, 0);

            // The lowercase property name card is used as it stands. EF's convention takes the
            // column name from it unless the entity class maps it otherwise.
            modelBuilder.Entity<DNATimeAttendanceRpt>()
                .Property(e => e.card)
                .HasPrecision(18, 0);

            modelBuilder.Entity<DNATriggerVar>()
                .Property(e => e.EventDescription)
                .IsUnicode(false);

            modelBuilder.Entity<DNATriggerVar>()
                .Property(e => e.DisplayedHelpText)
                .IsUnicode(false);

            modelBuilder.Entity<Door>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<Door>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);

            modelBuilder.Entity<DoorSubgroup>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            // DVR_Cameras and DVR_Servers each have one varchar property configured here.
            modelBuilder.Entity<DVR_Cameras>()
                .Property(e => e.DefPresetName)
                .IsUnicode(false);

            modelBuilder.Entity<DVR_Servers>()
                .Property(e => e.License)
                .IsUnicode(false);

            // IsFixedLength with IsUnicode(false) maps to char(n) instead of varchar(n). The
            // length n comes from the entity class or EF's default. A fixed-length column pads
            // shorter values with spaces, so text read back can carry trailing spaces. An equality
            // test in C# against unpadded text can then fail, while SQL comparisons ignore
            // trailing spaces.
            modelBuilder.Entity<EngageAuditData>()
                .Property(e => e.EventKey)
                .IsFixedLength()
                .IsUnicode(false);

            // All 28 EngageDoor properties configured below are varchar. IsUnicode exists only on
            // string properties, so BatteryVoltage, the date-like Lockmfgdt and Rdrmfgdt, and the
            // Input and Output entries are strings in the entity class, not numbers or dates.
            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.TimeZoneId)
                .IsUnicode(false);

            // SiteReference is non-Unicode on EngageDoor, EngageGateway and EngageSite. Matching
            // the reference across these entities stays varchar to varchar.
            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.SiteReference)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.GatewayReference)
                .IsUnicode(false);

            // DeviceReference has the same varchar mapping on EngageDoor and EngageGateway.
            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.DeviceReference)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.FriendlyName)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.DeviceType)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.SerialNumberShort)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.SerialNumberLong)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.LinkID)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.MacAddress)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Lockmfgdt)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Lockhwver)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Lockfw)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Rdrmfgdt)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Rdrhwver)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Rdrfw)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.BatteryVoltage)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.SSIDName)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.WifiUserName)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.WifiPassword)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.fwUrlOverride)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.AsmKey)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Input1)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Input2)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Input3)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Output1)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Output2)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoor>()
                .Property(e => e.Output3)
                .IsUnicode(false);

            // EngageDoorCredential stores DeviceRef as varchar and its KeyNumber as decimal(18,0).
            modelBuilder.Entity<EngageDoorCredential>()
                .Property(e => e.DeviceRef)
                .IsUnicode(false);

            modelBuilder.Entity<EngageDoorCredential>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);

            // Status is char(n). A status shorter than n comes back padded with spaces.
            modelBuilder.Entity<EngageDoorCredential>()
                .Property(e => e.Status)
                .IsFixedLength()
                .IsUnicode(false);

            // The snake_case property names of EngageGateway become the column names by convention
            // unless the entity class maps them otherwise. Every gateway text property configured
            // here is varchar.
            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.ip_address)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.gateway_address)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.subnet_mask)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.dns_address)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.dns_address_alt)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.server_url)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.ca_server_url)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.SiteReference)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.DeviceReference)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.FriendlyName)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.DeviceType)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.SerialNumberShort)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.SerialNumberLong)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.UserName)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.Password)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.TimeZoneId)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.MacAddress)
                .IsUnicode(false);

            modelBuilder.Entity<EngageGateway>()
                .Property(e => e.EtherMacAddress)
                .IsUnicode(false);

            // DoorReference is varchar on both EngageHostBasedCommand and EngageLevelsDoors, so
            // the two compare without conversion.
            modelBuilder.Entity<EngageHostBasedCommand>()
                .Property(e => e.DoorReference)
                .IsUnicode(false);

            modelBuilder.Entity<EngageLevelsDoors>()
                .Property(e => e.DoorReference)
                .IsUnicode(false);

            // All four EngageSite strings configured here are varchar.
            modelBuilder.Entity<EngageSite>()
                .Property(e => e.SiteKey)
                .IsUnicode(false);

            modelBuilder.Entity<EngageSite>()
                .Property(e => e.SiteReference)
                .IsUnicode(false);

            modelBuilder.Entity<EngageSite>()
                .Property(e => e.DefSiteOperator)
                .IsUnicode(false);

            modelBuilder.Entity<EngageSite>()
                .Property(e => e.DefSitePassword)
                .IsUnicode(false);

            modelBuilder.Entity<InputPoint>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<InputPoint>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);

            // Keycard holds KeyNumber and HotStamp as whole-number decimal(18,0), and
            // LastAccessHdwaddr as varchar.
            modelBuilder.Entity<Keycard>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);

            modelBuilder.Entity<Keycard>()
                .Property(e => e.HotStamp)
                .HasPrecision(18, 0);

            modelBuilder.Entity<Keycard>()
                .Property(e => e.LastAccessHdwaddr)
                .IsUnicode(false);

            // PackedAddress1 on MacroDescription and Trigger gets the same decimal(18,0) mapping
            // as PackedAddress on the other entities.
            modelBuilder.Entity<MacroDescription>()
                .Property(e => e.PackedAddress1)
                .HasPrecision(18, 0);

            modelBuilder.Entity<MPG>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<MPG>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);

            modelBuilder.Entity<OutputPoint>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<OutputPoint>()
                .Property(e => e.TSMacroID)
                .HasPrecision(18, 0);

            // The seven PersonnelCustomField strings, Year among them, are varchar. Year is
            // therefore text here, not a number.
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

            modelBuilder.Entity<Reader>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            modelBuilder.Entity<RouteDefinition>()
                .Property(e => e.RouteDescription)
                .IsUnicode(false);

            modelBuilder.Entity<SecuredArea>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            // SiteDriver combines three varchar strings with a decimal(18,0) PackedAddress.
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

            // SituationManager's Description and its five Instructions fields are all varchar.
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

            // Station stores both of its names as varchar and its PackedAddress as decimal(18,0).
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

            modelBuilder.Entity<Tenant>()
                .Property(e => e.ArchProfileName)
                .IsUnicode(false);

            // The four TimedEvent strings configured here are varchar.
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

            modelBuilder.Entity<TimeSchedule>()
                .Property(e => e.ExpTest)
                .IsUnicode(false);

            // Transaction keeps KeyNumber and PackedAddress as decimal(18,0), the same as the
            // entities they come from.
            modelBuilder.Entity<Transaction>()
                .Property(e => e.KeyNumber)
                .HasPrecision(18, 0);

            modelBuilder.Entity<Transaction>()
                .Property(e => e.PackedAddress)
                .HasPrecision(18, 0);

            // HdwAddr is char(n), so a shorter address is padded with trailing spaces when read
            // back.
            modelBuilder.Entity<Transaction>()
                .Property(e => e.HdwAddr)
                .IsFixedLength()
                .IsUnicode(false);

            // This is the last facet set. Any Trigger property not listed keeps EF's default
            // mapping.
            modelBuilder.Entity<Trigger>()
                .Property(e => e.PackedAddress1)
                .HasPrecision(18, 0);
        }

        /// <summary>
        /// The argument may be a full connection string or the "name=..." form, and DbContext
        /// decides which from the text itself.
        /// </summary>
        public DnaFusionModel(string connstr)
            : base(connstr)
        {
            // Passing null turns off database initialization for DnaFusionModel. EF then neither
            // creates the database nor checks that the model matches it, so a mismatch shows up
            // only when a query or SaveChanges fails. The setting applies to the context type
            // across the whole application domain, not to this instance. It also covers instances
            // built afterwards through the parameterless constructor, and repeating it on every
            // construction just sets the same value again.
            Database.SetInitializer<DnaFusionModel>(null);
        }
    }
    
}
