namespace PrilaRio.dnaFusion
{
    public interface IDnaFusionModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
    {
		/// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.VersionInfo
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.VersionInfo> VersionInfos { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.UserGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.UserGroup> UserGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.UserCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.UserCommand> UserCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Trigger
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Trigger> Triggers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.TriggerCode
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.TriggerCode> TriggerCodes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Transaction
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Transaction> Transactions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.TimeScheduleSetSchedule
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.TimeScheduleSetSchedule> TimeScheduleSetSchedules { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.TimeScheduleSet
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.TimeScheduleSet> TimeScheduleSets { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.TimeSchedule
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.TimeSchedule> TimeSchedules { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.TimeScheduleInterval
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.TimeScheduleInterval> TimeScheduleIntervals { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.TimedEvent
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.TimedEvent> TimedEvents { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.TenantDetail
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.TenantDetail> TenantDetails { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Tenant
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Tenant> Tenants { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Subcontroller
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Subcontroller> Subcontrollers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.StentofonStation
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.StentofonStation> StentofonStations { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.StentofonNode
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.StentofonNode> StentofonNodes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Station
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Station> Stations { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.SSPLogin
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.SSPLogin> SSPLogins { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.SSPLastTransaction
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.SSPLastTransaction> SSPLastTransactions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.SSPBiometric
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.SSPBiometric> SSPBiometrics { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.SourceDescription
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.SourceDescription> SourceDescriptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.SituationManager
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.SituationManager> SituationManagers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Site
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Site> Sites { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.SiteDriver
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.SiteDriver> SiteDrivers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ShareItem
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ShareItem> ShareItems { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ShareDescription
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ShareDescription> ShareDescriptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.SecuredArea
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.SecuredArea> SecuredAreas { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RoutingTable
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RoutingTable> RoutingTables { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RouteTenant
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RouteTenant> RouteTenants { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RouteStation
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RouteStation> RouteStations { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RouteEscalation
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RouteEscalation> RouteEscalations { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RouteDefinition
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RouteDefinition> RouteDefinitions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RestoreTransactionDatum
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RestoreTransactionDatum> RestoreTransactionData { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RestoreAuditDatum
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RestoreAuditDatum> RestoreAuditData { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.RestoreAlarmDatum
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.RestoreAlarmDatum> RestoreAlarmData { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ReaderZone
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ReaderZone> ReaderZones { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ReaderTemplate
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ReaderTemplate> ReaderTemplates { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Reader
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Reader> Readers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.PSIALogin
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.PSIALogin> PSIALogins { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.PointType
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.PointType> PointTypes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Photo
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Photo> Photos { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.PersonnelGroupAccessLevel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.PersonnelGroupAccessLevel> PersonnelGroupAccessLevels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.PersonnelCustomTab
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.PersonnelCustomTab> PersonnelCustomTabs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.PersonnelCustomField
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.PersonnelCustomField> PersonnelCustomFields { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.PersonnelAccessLevel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.PersonnelAccessLevel> PersonnelAccessLevels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Personnel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Personnel> Personnels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.PanelIntvTest
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.PanelIntvTest> PanelIntvTests { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.OutputTemplate
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.OutputTemplate> OutputTemplates { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.OutputPoint
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.OutputPoint> OutputPoints { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.OpenDX_CardStatus
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.OpenDX_CardStatus> OpenDX_CardStatus { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.MPGDetail
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.MPGDetail> MPGDetails { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.MPG
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.MPG> MPGs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.MonitorPointTemplate
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.MonitorPointTemplate> MonitorPointTemplates { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.MonitorPointGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.MonitorPointGroup> MonitorPointGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Message
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Message> Messages { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Macro
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Macro> Macros { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.MacroDescription
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.MacroDescription> MacroDescriptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.LEDSpec
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.LEDSpec> LEDSpecs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Keycard
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Keycard> Keycards { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Keycard_Biometric
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Keycard_Biometric> Keycard_Biometrics { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InternalSchedule
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InternalSchedule> InternalSchedules { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InternalScheduleInterval
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InternalScheduleInterval> InternalScheduleIntervals { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InternalScheduleHoliday
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InternalScheduleHoliday> InternalScheduleHolidays { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.IsonasLevelsDoor
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.IsonasLevelsDoor> IsonasLevelsDoors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.IsonasLevel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.IsonasLevel> IsonasLevels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.IsonasHostBasedCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.IsonasHostBasedCommand> IsonasHostBasedCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.IsonasController
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.IsonasController> IsonasControllers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InputPoint
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InputPoint> InputPoints { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InfoReaderTransaction
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InfoReaderTransaction> InfoReaderTransactions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InfoReaderTask
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InfoReaderTask> InfoReaderTasks { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InfoReader
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InfoReader> InfoReaders { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InfoReaderPersonnelTask
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InfoReaderPersonnelTask> InfoReaderPersonnelTasks { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.InfoReaderPersonnel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.InfoReaderPersonnel> InfoReaderPersonnels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.HostBasedMacro
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.HostBasedMacro> HostBasedMacros { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.HolidaySetHoliday
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.HolidaySetHoliday> HolidaySetHolidays { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.HolidaySet
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.HolidaySet> HolidaySets { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Holiday
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Holiday> Holidays { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Group
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Group> Groups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.GroupDefaultAccessLevel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.GroupDefaultAccessLevel> GroupDefaultAccessLevels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FloorGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FloorGroup> FloorGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FloorGroupFloor
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FloorGroupFloor> FloorGroupFloors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Floor
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Floor> Floors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexV1Subscriber
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexV1Subscriber> FlexV1Subscribers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexOperatorProfilesCannotInvoke
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexOperatorProfilesCannotInvoke> FlexOperatorProfilesCannotInvokes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexIntegrationsCannotInvoke
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexIntegrationsCannotInvoke> FlexIntegrationsCannotInvokes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexIntegration
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexIntegration> FlexIntegrations { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexDevice
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexDevice> FlexDevices { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexClientsCannotInvoke
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexClientsCannotInvoke> FlexClientsCannotInvokes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexClient
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexClient> FlexClients { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlexAudit
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlexAudit> FlexAudits { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.FlaggedCard
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.FlaggedCard> FlaggedCards { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ExtHardwareInfo
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ExtHardwareInfo> ExtHardwareInfos { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.EventGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.EventGroup> EventGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.EventDescription
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.EventDescription> EventDescriptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.EscalationEmail
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.EscalationEmail> EscalationEmails { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.EscalationAction
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.EscalationAction> EscalationActions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ErrorLog
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ErrorLog> ErrorLogs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DVR_Server
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DVR_Server> DVR_Servers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DVR_Recording
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DVR_Recording> DVR_Recordings { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DVR_RecordingItem
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DVR_RecordingItem> DVR_RecordingItems { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DVR_MacroCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DVR_MacroCommand> DVR_MacroCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DVR_Camera
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DVR_Camera> DVR_Cameras { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DVR_CameraGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DVR_CameraGroup> DVR_CameraGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DVR_CameraGroupItem
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DVR_CameraGroupItem> DVR_CameraGroupItems { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRUser
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRUser> DSRUsers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRTimeSchedule
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRTimeSchedule> DSRTimeSchedules { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRTimeScheduleExceptionGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRTimeScheduleExceptionGroup> DSRTimeScheduleExceptionGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRTimeScheduleDayPeriod
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRTimeScheduleDayPeriod> DSRTimeScheduleDayPeriods { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRHostBasedCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRHostBasedCommand> DSRHostBasedCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRFilterCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRFilterCommand> DSRFilterCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSRUser
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSRUser> DSRDSRUsers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSRTimeSchedule
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSRTimeSchedule> DSRDSRTimeSchedules { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSRDayPeriod
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSRDayPeriod> DSRDSRDayPeriods { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSRDayExceptionGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSRDayExceptionGroup> DSRDSRDayExceptionGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSRDayException
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSRDayException> DSRDSRDayExceptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSRAuthorization
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSRAuthorization> DSRDSRAuthorizations { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSRAccessPointMode
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSRAccessPointMode> DSRDSRAccessPointModes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDSR
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDSR> DSRDSRs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDeviceCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDeviceCommand> DSRDeviceCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDayPeriodTime
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDayPeriodTime> DSRDayPeriodTimes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDayPeriod
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDayPeriod> DSRDayPeriods { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDayExceptionTimePeriod
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDayExceptionTimePeriod> DSRDayExceptionTimePeriods { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDayExceptionGroupDayException
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDayExceptionGroupDayException> DSRDayExceptionGroupDayExceptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDayExceptionGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDayExceptionGroup> DSRDayExceptionGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRDayException
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRDayException> DSRDayExceptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRCardFormat
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRCardFormat> DSRCardFormats { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAuthorizationUser
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAuthorizationUser> DSRAuthorizationUsers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAuthorization
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAuthorization> DSRAuthorizations { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAuthorizationDoor
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAuthorizationDoor> DSRAuthorizationDoors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAPFilter
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAPFilter> DSRAPFilters { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAPDeviceCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAPDeviceCommand> DSRAPDeviceCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAlarmConfig
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAlarmConfig> DSRAlarmConfigs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAccessPointMode
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAccessPointMode> DSRAccessPointModes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAccessPoint
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAccessPoint> DSRAccessPoints { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DSRAccessModeDoor
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DSRAccessModeDoor> DSRAccessModeDoors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DoorTemplate
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DoorTemplate> DoorTemplates { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DoorSubgroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DoorSubgroup> DoorSubgroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Door
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Door> Doors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAWatchBarSetting
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAWatchBarSetting> DNAWatchBarSettings { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAUSN
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAUSN> DNAUSNs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNATriggerVar
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNATriggerVar> DNATriggerVars { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNATimeAndAttendance
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNATimeAndAttendance> DNATimeAndAttendances { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAStatistic
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAStatistic> DNAStatistics { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNASetting
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNASetting> DNASettings { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNASettingGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNASettingGroup> DNASettingGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduleItem
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduleItem> DNAScheduleItems { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduledReportsReport
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduledReportsReport> DNAScheduledReportsReports { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduledReport
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduledReport> DNAScheduledReports { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduledHardwareControl
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduledHardwareControl> DNAScheduledHardwareControls { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduleDef
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduleDef> DNAScheduleDefs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduledDownload
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduledDownload> DNAScheduledDownloads { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduledBatchFile
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduledBatchFile> DNAScheduledBatchFiles { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduledArchive
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduledArchive> DNAScheduledArchives { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAScheduledAppointment
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAScheduledAppointment> DNAScheduledAppointments { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNARecordingAction
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNARecordingAction> DNARecordingActions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DnaReceiver
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DnaReceiver> DnaReceivers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAProductInfo
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAProductInfo> DNAProductInfos { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAPeripheral
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAPeripheral> DNAPeripherals { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAPeripheralMessage
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAPeripheralMessage> DNAPeripheralMessages { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAPeripheralMenu
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAPeripheralMenu> DNAPeripheralMenus { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAPeripheralMacroCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAPeripheralMacroCommand> DNAPeripheralMacroCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAPeripheralItem
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAPeripheralItem> DNAPeripheralItems { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAPendingAlarm
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAPendingAlarm> DNAPendingAlarms { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DnaPanel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DnaPanel> DnaPanels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAOperatorTenant
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAOperatorTenant> DNAOperatorTenants { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAOperatorSSP
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAOperatorSSP> DNAOperatorSSPs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAOperator
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAOperator> DNAOperators { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAOperatorRoute
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAOperatorRoute> DNAOperatorRoutes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAOperatorProfiles_Audit
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAOperatorProfiles_Audit> DNAOperatorProfiles_Audits { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAOperatorProfile
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAOperatorProfile> DNAOperatorProfiles { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAOperatorEnviroment
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAOperatorEnviroment> DNAOperatorEnviroments { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAMusterRecord
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAMusterRecord> DNAMusterRecords { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAMusterMaster
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAMusterMaster> DNAMusterMasters { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAMessaging
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAMessaging> DNAMessagings { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNALEDSpec
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNALEDSpec> DNALEDSpecs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAJournalEntryType
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAJournalEntryType> DNAJournalEntryTypes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAJournal
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAJournal> DNAJournals { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAIssueCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAIssueCommand> DNAIssueCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAInstall
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAInstall> DNAInstalls { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAHTMLView
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAHTMLView> DNAHTMLViews { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAHardwareStatus
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAHardwareStatus> DNAHardwareStatus { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAHardwareControl
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAHardwareControl> DNAHardwareControls { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAEntry
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAEntry> DNAEntries { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAEMailDatum
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAEMailDatum> DNAEMailData { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DnaDVR
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DnaDVR> DnaDVRs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNADirectCommandsCmdsDetail
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNADirectCommandsCmdsDetail> DNADirectCommandsCmdsDetails { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNADirectCommandsCmd
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNADirectCommandsCmd> DNADirectCommandsCmds { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNADirectCommand
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNADirectCommand> DNADirectCommands { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNACustomField
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNACustomField> DNACustomFields { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNACustomColumn
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNACustomColumn> DNACustomColumns { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNAComponent
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNAComponent> DNAComponents { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DNACardType
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DNACardType> DNACardTypes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DisabledReason
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DisabledReason> DisabledReasons { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DeletedPersonnelAccessLevel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DeletedPersonnelAccessLevel> DeletedPersonnelAccessLevels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DeletedPersonnel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DeletedPersonnel> DeletedPersonnels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DeletedKeycard
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DeletedKeycard> DeletedKeycards { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.DaylightSaving
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.DaylightSaving> DaylightSavings { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.CustomPermission
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.CustomPermission> CustomPermissions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.CustomField
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.CustomField> CustomFields { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ControlPointGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ControlPointGroup> ControlPointGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ControllerTimeSchedule
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ControllerTimeSchedule> ControllerTimeSchedules { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Controller
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Controller> Controllers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ControllerCard
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ControllerCard> ControllerCards { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Company
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Company> Companies { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Channel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Channel> Channels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.CardFormat
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.CardFormat> CardFormats { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Camera
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Camera> Cameras { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.BasePointTemplate
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.BasePointTemplate> BasePointTemplates { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.BadgingField
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.BadgingField> BadgingFields { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisTimeZone
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisTimeZone> AxisTimeZones { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisLevelsDoor
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisLevelsDoor> AxisLevelsDoors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisLevelsCredential
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisLevelsCredential> AxisLevelsCredentials { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisLevel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisLevel> AxisLevels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisIoInfo
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisIoInfo> AxisIoInfos { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisDoor
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisDoor> AxisDoors { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisControllerCardFormat
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisControllerCardFormat> AxisControllerCardFormats { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisController
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisController> AxisControllers { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisConfig
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisConfig> AxisConfigs { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisAction
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisAction> AxisActions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisActionRule
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisActionRule> AxisActionRules { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AxisActionParameter
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AxisActionParameter> AxisActionParameters { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AutoArmedSecuredArea
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AutoArmedSecuredArea> AutoArmedSecuredAreas { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Audit
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Audit> Audits { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AuditGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AuditGroup> AuditGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AuditAction
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AuditAction> AuditActions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AssetSSPDefinition
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AssetSSPDefinition> AssetSSPDefinitions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AssetRecord
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AssetRecord> AssetRecords { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AssetGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AssetGroup> AssetGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AlarmStatus
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AlarmStatus> AlarmStatus { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Alarm
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Alarm> Alarms { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AlarmPanel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AlarmPanel> AlarmPanels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AlarmPanelEventMap
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AlarmPanelEventMap> AlarmPanelEventMaps { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AgentTheme
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AgentTheme> AgentThemes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Agent
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Agent> Agents { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ActionType
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ActionType> ActionTypes { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.ACMGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.ACMGroup> ACMGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.Acknowlegement
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.Acknowlegement> Acknowlegements { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AccessLevel
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AccessLevel> AccessLevels { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AccessLevelGroup
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AccessLevelGroup> AccessLevelGroups { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AccessLevelDescription
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AccessLevelDescription> AccessLevelDescriptions { get; }
        /// <summary>
		/// A query that can return instances of PrilaRio.dnaFusion.AccessArea
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.AccessArea> AccessAreas { get; }
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.spNonUseResult objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @spNonUse, ElementType = typeof(global::PrilaRio.dnaFusion.spNonUseResult))].
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.spNonUseResult> spNonUseResults { get; }
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.spLastUsedResult objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @spLastUsed, ElementType = typeof(global::PrilaRio.dnaFusion.spLastUsedResult))].
		/// </summary>
		System.Linq.IQueryable<PrilaRio.dnaFusion.spLastUsedResult> spLastUsedResults { get; }

        /// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.FlexV1_HasAccessToResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.HasAccessTo, ElementType = typeof(global::PrilaRio.dnaFusion.FlexV1_HasAccessToResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.FlexV1_HasAccessToResultSet> FlexV1_HasAccessTo(string profile);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.TraceHistoryResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.TraceHistoryByDoor, ElementType = typeof(global::PrilaRio.dnaFusion.TraceHistoryResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.TraceHistoryResultSet> FlexV1_TraceHistoryByDoor(string profile, System.Nullable<int> site, System.Nullable<int> controller, System.Nullable<int> door, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> stopDate, System.Nullable<bool> accessOnly, System.Nullable<bool> filterInAccessGrantedEvents, System.Nullable<bool> filterInAccessDeniedEvents);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.TraceHistoryResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.TraceHistoryByUserID, ElementType = typeof(global::PrilaRio.dnaFusion.TraceHistoryResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.TraceHistoryResultSet> FlexV1_TraceHistoryByUserID(string profile, System.Nullable<int> userID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> stopDate, System.Nullable<bool> filterInAccessGrantedEvents, System.Nullable<bool> filterInAccessDeniedEvents);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.FlexV1_AccessLevelsByCredentialResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.AccessLevelsByCredential, ElementType = typeof(global::PrilaRio.dnaFusion.FlexV1_AccessLevelsByCredentialResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.FlexV1_AccessLevelsByCredentialResultSet> FlexV1_AccessLevelsByCredential(System.Nullable<int> credentialID, string profile);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.FlexV1_HasAccessToBy objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.HasAccessToByCredential, ElementType = typeof(global::PrilaRio.dnaFusion.FlexV1_HasAccessToBy))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.FlexV1_HasAccessToBy> FlexV1_HasAccessToByCredential(System.Nullable<int> credentialId, System.Nullable<int> userId, string profile);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.FlexV1_HasAccessToBy objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.HasAccessToByPersonnel, ElementType = typeof(global::PrilaRio.dnaFusion.FlexV1_HasAccessToBy))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.FlexV1_HasAccessToBy> FlexV1_HasAccessToByPersonnel(System.Nullable<int> userId, string profile);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.FlexV1_WhoHasAccessToDoorResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.WhoHasAccessToDoor, ElementType = typeof(global::PrilaRio.dnaFusion.FlexV1_WhoHasAccessToDoorResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.FlexV1_WhoHasAccessToDoorResultSet> FlexV1_WhoHasAccessToDoor(System.Nullable<int> site, System.Nullable<int> controller, System.Nullable<int> door, string profile);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.FlexV1_WhoDoesNotHaveAccessToDoorResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.WhoDoesNotHaveAccessToDoor, ElementType = typeof(global::PrilaRio.dnaFusion.FlexV1_WhoDoesNotHaveAccessToDoorResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.FlexV1_WhoDoesNotHaveAccessToDoorResultSet> FlexV1_WhoDoesNotHaveAccessToDoor(System.Nullable<int> site, System.Nullable<int> controller, System.Nullable<int> door, string profile);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.TraceHistoryResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.TraceHistoryByCredentialID, ElementType = typeof(global::PrilaRio.dnaFusion.TraceHistoryResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.TraceHistoryResultSet> FlexV1_TraceHistoryByCredentialID(string profile, System.Nullable<int> credentialID, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> stopDate, System.Nullable<bool> filterInAccessGrantedEvents, System.Nullable<bool> filterInAccessDeniedEvents);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.TraceHistoryResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.TraceHistoryByLegacyCardNumber, ElementType = typeof(global::PrilaRio.dnaFusion.TraceHistoryResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.TraceHistoryResultSet> FlexV1_TraceHistoryByLegacyCardNumber(string profile, string cardNumber, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> stopDate, System.Nullable<bool> filterInAccessGrantedEvents, System.Nullable<bool> filterInAccessDeniedEvents);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.TraceHistoryResultSet objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.TraceHistoryByHardwareType, ElementType = typeof(global::PrilaRio.dnaFusion.TraceHistoryResultSet))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.TraceHistoryResultSet> FlexV1_TraceHistoryByHardwareType(string profile, System.Nullable<int> site, System.Nullable<int> controller, System.Nullable<int> subController, System.Nullable<int> point, System.Nullable<int> hardwareType, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> stopDate);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.spNonUseResult objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.[spNonUse], ElementType = typeof(global::PrilaRio.dnaFusion.spNonUseResult))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.spNonUseResult> FlexV1_NonUse(string tenantIDs, System.Nullable<int> personnelGroup, System.Nullable<System.DateTime> eventDateTime, string personnelTypes, string cardTypes, string packedAddresses, System.Nullable<bool> onlyActiveCards);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.spNonUseResult objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.[spNonUse], ElementType = typeof(global::PrilaRio.dnaFusion.spNonUseResult))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.spNonUseResult> FlexV1_NonUse(string tenantIDs, System.Nullable<int> personnelGroup, System.Nullable<System.DateTime> eventDateTime, string personnelTypes, string cardTypes, string packedAddresses, System.Nullable<bool> onlyActiveCards, out int returnValue);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.spLastUsedResult objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.[spLastUsed], ElementType = typeof(global::PrilaRio.dnaFusion.spLastUsedResult))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.spLastUsedResult> FlexV1_LastUsed(string tenantIDs, System.Nullable<int> personnelGroup);
		/// <summary>
		/// A stored query whose metadata is defined as a model element. The stored query returns an enumeration of PrilaRio.dnaFusion.spLastUsedResult objects, and applies the following annotation(-s):
		/// [global::Telerik.OpenAccess.AnyQuery(Name = @FlexV1.[spLastUsed], ElementType = typeof(global::PrilaRio.dnaFusion.spLastUsedResult))].
		/// </summary>
		System.Collections.Generic.IEnumerable<PrilaRio.dnaFusion.spLastUsedResult> FlexV1_LastUsed(string tenantIDs, System.Nullable<int> personnelGroup, out int returnValue);
    }
}
