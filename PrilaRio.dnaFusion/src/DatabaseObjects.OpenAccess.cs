/*
 * Gives typed, queryable access to the tables of a SQL Server database through Telerik OpenAccess,
 * and exposes the context's add, delete, save and lookup calls through a unit-of-work interface.
 * The connection name, backend settings and mapping metadata are static and are built once when
 * the type is first used. Each constructor falls back to those shared values for whatever it is
 * not given. The explicit IUnitOfWork members only forward to the base context, so nothing reaches
 * the database until SaveChanges is called.
 */
namespace PrilaRio.dnaFusion
{
	#region Using Directives

	using System.Data.Common;
	using System.Linq;

	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Data;
	using Telerik.OpenAccess.Linq;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.QGen;

	#endregion

	public class DNAFusionDbContext : OpenAccessContext, IDNAFusionDbContextUnitOfWork
	{
		/// <summary>
		/// Used as the connection argument to the base context by every constructor that is not
		/// given one.
		/// </summary>
		private static string connectionStringName = "NPowerDNAConnection";
		/// <summary>
		/// Static initializers run in textual order, so this field is ready before any constructor
		/// runs. All contexts built without their own configuration share this one instance.
		/// </summary>
		private static BackendConfiguration backend = GetBackendConfiguration();
		/// <summary>
		/// Loaded once from the embedded mapping resource. If loading throws, the first use of the
		/// class fails with a TypeInitializationException.
		/// </summary>
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("EntitiesModel.rlinq");

		public DNAFusionDbContext()
			: base(connectionStringName, backend, metadataSource)
		{
			
		}

		public DNAFusionDbContext(string connection)
			: base(connection, backend, metadataSource)
		{
			
		}

		public DNAFusionDbContext(BackendConfiguration backendConfiguration)
			: base(connectionStringName, backendConfiguration, metadataSource)
		{
			
		}

		/// <summary>
		/// The parameter shadows the static field of the same name, so the base receives the
		/// caller's metadata, not the shared one.
		/// </summary>
		public DNAFusionDbContext(string connection, MetadataSource metadataSource)
			: base(connection, backend, metadataSource)
		{
			
		}

		public DNAFusionDbContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
			: base(connection, backendConfiguration, metadataSource)
		{
			
		}
		
		/// <summary>
		/// Each read calls GetAll anew. The returned query is deferred and reaches the database
		/// only when it is enumerated.
		/// </summary>
		public IQueryable<dboDNASetting> dboDNASettings
		{
			get {
				return base.GetAll<dboDNASetting>();
			}
		}

		
		public IQueryable<dboCardFormat> dboCardFormats
		{
			get {
				return base.GetAll<dboCardFormat>();
			}
		}

		
		public IQueryable<dboAxisIoInfo> dboAxisIoInfos
		{
			get {
				return base.GetAll<dboAxisIoInfo>();
			}
		}

		
		public IQueryable<dboAxisDoor> dboAxisDoors
		{
			get {
				return base.GetAll<dboAxisDoor>();
			}
		}

		
		public IQueryable<dboAxisController> dboAxisControllers
		{
			get {
				return base.GetAll<dboAxisController>();
			}
		}

		
		public IQueryable<dboAxisConfig> dboAxisConfigs
		{
			get {
				return base.GetAll<dboAxisConfig>();
			}
		}

		
		public IQueryable<dboGroup> dboGroups
		{
			get {
				return base.GetAll<dboGroup>();
			}
		}

		
		public IQueryable<dboTimeScheduleSet> dboTimeScheduleSets
		{
			get {
				return base.GetAll<dboTimeScheduleSet>();
			}
		}

		
		public IQueryable<dboTimeSchedule> dboTimeSchedules
		{
			get {
				return base.GetAll<dboTimeSchedule>();
			}
		}

		
		public IQueryable<dboTimeScheduleInterval> dboTimeScheduleIntervals
		{
			get {
				return base.GetAll<dboTimeScheduleInterval>();
			}
		}

		
		public IQueryable<dboHolidaySetHoliday> dboHolidaySetHolidays
		{
			get {
				return base.GetAll<dboHolidaySetHoliday>();
			}
		}

		
		public IQueryable<dboHoliday> dboHolidays
		{
			get {
				return base.GetAll<dboHoliday>();
			}
		}

		
		public IQueryable<dboKeycard> dboKeycards
		{
			get {
				return base.GetAll<dboKeycard>();
			}
		}

		
		public IQueryable<dboAxisLevelsDoor> dboAxisLevelsDoors
		{
			get {
				return base.GetAll<dboAxisLevelsDoor>();
			}
		}

		
		public IQueryable<dboAxisLevel> dboAxisLevels
		{
			get {
				return base.GetAll<dboAxisLevel>();
			}
		}

		
		public IQueryable<dboAccessLevelGroup> dboAccessLevelGroups
		{
			get {
				return base.GetAll<dboAccessLevelGroup>();
			}
		}

		
		public IQueryable<dboPersonnel> dboPersonnels
		{
			get {
				return base.GetAll<dboPersonnel>();
			}
		}

		
		public IQueryable<dboEventDescription> dboEventDescriptions
		{
			get {
				return base.GetAll<dboEventDescription>();
			}
		}

		
		public IQueryable<dboAxisTimeZone> dboAxisTimeZones
		{
			get {
				return base.GetAll<dboAxisTimeZone>();
			}
		}

		
		public IQueryable<dboPersonnelGroupAccessLevel> dboPersonnelGroupAccessLevels
		{
			get {
				return base.GetAll<dboPersonnelGroupAccessLevel>();
			}
		}

		
		public IQueryable<dboAxisLevelsCredential> dboAxisLevelsCredentials
		{
			get {
				return base.GetAll<dboAxisLevelsCredential>();
			}
		}

		
		public IQueryable<dboAxisControllerCardFormat> dboAxisControllerCardFormats
		{
			get {
				return base.GetAll<dboAxisControllerCardFormat>();
			}
		}

		
		public IQueryable<dboAxisAction> dboAxisActions
		{
			get {
				return base.GetAll<dboAxisAction>();
			}
		}

		
		public IQueryable<dboAxisActionRule> dboAxisActionRules
		{
			get {
				return base.GetAll<dboAxisActionRule>();
			}
		}

		
		public IQueryable<dboAxisActionParameter> dboAxisActionParameters
		{
			get {
				return base.GetAll<dboAxisActionParameter>();
			}
		}


		/// <summary>
		/// Public and static, so callers can get a fresh configuration, change it and pass it to
		/// the BackendConfiguration constructor. ReturnNullForRowNotFound makes a key lookup that
		/// finds no row return null instead of throwing.
		/// </summary>
		public static BackendConfiguration GetBackendConfiguration()
		{
		    BackendConfiguration backend = new BackendConfiguration();
		    backend.Backend = "MsSql";
		    backend.ProviderName = "System.Data.SqlClient";
		    backend.Logging.MetricStoreSnapshotInterval = 0;
		    backend.Runtime.ReturnNullForRowNotFound = true;
		    return backend;
		}
		
		
		/// <summary>
		/// These members are explicit, so they are reachable only through the interface and simply
		/// delegate to the base context.
		/// </summary>
		void IUnitOfWork.Delete(object instance)
		{
			base.Delete(instance);
		}
		
		void IUnitOfWork.SaveChanges()
		{
			base.SaveChanges();
		}
		
		void IUnitOfWork.ClearChanges()
		{
			base.ClearChanges();
		}

		
		void IUnitOfWork.Add(object instance)
		{
			base.Add(instance);
		}

		IQueryable<T> IUnitOfWork.GetAll<T>()
		{
			return base.GetAll<T>();
		}
		
		/// <summary>
		/// Returns null for a missing row only when the context uses a backend with
		/// ReturnNullForRowNotFound set, as the default one has.
		/// </summary>
		T IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
		{
			return base.GetObjectByKey<T>(key);
		}
	}
}
