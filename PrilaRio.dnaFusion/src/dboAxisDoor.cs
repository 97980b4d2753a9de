/*
 * Turns a persisted door record and its IO records into the request objects of the
 * AxisA1001.Communication namespaces. These are a Door and its DoorConfiguration, an IdPoint and
 * IdPointConfiguration for a rex IO or a reader, and the IoAssignment list that binds IO names to
 * roles. Each setting is looked up by name in dboAxisConfig rows with a fixed fallback; the other
 * stored rows are then appended, filtered and de-duplicated by name. The rest of the class makes
 * it persistent under Telerik OpenAccess: properties go through static accessors that defer to a
 * state manager by slot number, and the static constructor registers the 43 slots.
 */
namespace PrilaRio.dnaFusion{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data;
	using System.ComponentModel;
	using MoreLinq;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	
	
	public class dboAxisDoor : INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Slot 27, registered as Name. BuildDoor sends it as the door's Name, passing Unnamed as
		/// the fallback to DefaultIfEmpty.
		/// </summary>
		private string _name;
		private string _description;
		/// <summary>
		/// Slot 29, registered as Reader. Null is a valid state for this field and for the other
		/// nullable Guid role fields below.
		/// </summary>
		private System.Nullable<System.Guid> _reader;
		private System.Nullable<System.Guid> _contact;
		private System.Nullable<System.Guid> _rex;
		private System.Nullable<System.Guid> _strike;
		/// <summary>
		/// Slot 5, registered as Controller. Unlike the role fields it is a plain Guid, so it
		/// cannot be null.
		/// </summary>
		private System.Guid _controller;
		/// <summary>
		/// Slot 26, registered as ID. The constructor fills it through the ID property with a
		/// random number. A loaded instance gets its stored value written over that number by
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		private System.Nullable<int> _iD;
		/// <summary>
		/// Slot 42 and the identity of the record. OpenAccessEnhancedNewObjectIdInstance wraps it
		/// in a GuidIdentity, and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it back. Its
		/// string form is the token that BuildDoor and BuildDoorConfiguration send.
		/// </summary>
		private System.Guid _uniqueKey;
		private System.Nullable<System.Guid> _readerTampering;
		private System.Nullable<System.Guid> _readerLedSingle;
		private System.Nullable<System.Guid> _readerBeeper;
		private int _secLevel;
		private int _priority;
		private int _hostMacro;
		private string _homePage;
		private int _camera;
		private string _alarmText;
		private string _alarmMedia;
		private System.Nullable<System.Guid> _readerOutTampering;
		private System.Nullable<System.Guid> _readerOutLedSingle;
		private System.Nullable<System.Guid> _readerOutBeeper;
		private System.Nullable<System.Guid> _readerOut;
		private System.Nullable<System.Guid> _strikeSecondary;
		private System.Nullable<System.Guid> _rexSecondary;
		private System.Nullable<System.Guid> _contactSecondary;
		/// <summary>
		/// Slot 14, registered as doorRex and read and written by the doorRex property.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo2;
		/// <summary>
		/// Slot 8, registered as doorContact and exposed by the doorContact property.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo;
		/// <summary>
		/// Slot 15, registered as doorStrike and exposed by the doorStrike property.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo3;
		/// <summary>
		/// Slot 9, registered as doorReader and exposed by the doorReader property.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo1;
		/// <summary>
		/// Slot 7, registered as doorController and exposed by the doorController property.
		/// </summary>
		private dboAxisController _dboAxisController;
		/// <summary>
		/// Slot 16, registered as doorReaderTampering and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo4;
		/// <summary>
		/// Slot 17, registered as doorReaderLedSingle and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo5;
		/// <summary>
		/// Slot 18, registered as doorReaderBeeper and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo6;
		/// <summary>
		/// Slot 21, registered as doorReaderOutTampering and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo9;
		/// <summary>
		/// Slot 10, registered as doorReaderOutLedSingle and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo10;
		/// <summary>
		/// Slot 11, registered as doorReaderOutBeeper and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo111;
		/// <summary>
		/// Slot 13, registered as doorReaderOut and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo1112;
		/// <summary>
		/// Slot 19, registered as doorStrikeSecondary and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo7;
		/// <summary>
		/// Slot 20, registered as doorRexSecondary and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo8;
		/// <summary>
		/// Slot 12, registered as doorContactSecondary and exposed by the property of that name.
		/// </summary>
		private dboAxisIoInfo _dboAxisIoInfo11113;

		/// <summary>
		/// Offset added to every slot number. Nothing here assigns it again after the initial 0,
		/// and the static constructor registers no base type, so the slot numbers run 0 to 42
		/// exactly as written in the accessors and switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static int OpenAccessEnhancedInheritedFieldCount = 0;
		
		/// <summary>
		/// Assigned only through OpenAccessEnhancedReplaceStateManager. While it is null, the
		/// status queries answer false or null, and the accessors fall back to the plain fields.
		/// NonSerialized keeps it out of serialized copies of the door.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Read from the state manager by OpenAccessEnhancedReplaceFlags. Scalar and string
		/// accessors test it first: at 0 both reads and writes bypass the manager. A negative value
		/// skips the manager on reads but not on writes, because the getters test for above 0 and
		/// the setters test for equal to 0. Reference, collection and key accessors never look at
		/// it.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 43 in the static constructor, the same count as the infos array length and the
		/// value of OpenAccessEnhancedGetManagedFieldCount. All three move together if a persistent
		/// field is added.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Slot 6, registered as Configurations. It starts as an empty List, so the build methods
		/// can query a new, detached door before any row exists.
		/// </summary>
		private System.Collections.Generic.IList<dboAxisConfig> _dboAxisConfigs = new System.Collections.Generic.List<dboAxisConfig>();
		
		/// <summary>
		/// Slot 22, registered as AccessLevels. It also starts as an empty List.
		/// </summary>
		private System.Collections.Generic.IList<dboAxisLevelsDoor> _dboAxisLevelsDoors = new System.Collections.Generic.List<dboAxisLevelsDoor>();

		/// <summary>
		/// Runs for every instance, including those the persistence layer creates through
		/// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance.
		/// </summary>
		public dboAxisDoor()
		{
			// Random.Next(0, 65535) excludes its upper bound, so ID falls in 0 to 65534. The value
			// goes through the ID property, which raises PropertyChanging and PropertyChanged. No
			// state manager is attached yet, so the value is written straight into _iD.
			var rand = new Random();
			ID = rand.Next(0, 65535);
		}

		#region proxy helpers

		/// <summary>
		/// Wraps one door-level setting as a DoorControlAxis.Configuration. The name is the key,
		/// and the value is what this door's Configurations.GetValue returns for that key with
		/// defaultValue as the fallback. GetSetting below differs because it is handed the rows of
		/// an IO record instead.
		/// </summary>
		private AxisA1001.Communication.DoorControlAxis.Configuration GetDoorSetting(string key, string defaultValue)
		{
			return new AxisA1001.Communication.DoorControlAxis.Configuration { Name = key, Value = Configurations.GetValue(key, defaultValue) };
		}

		/// <summary>
		/// Same pairing for IdPointAxis.Configuration, a separate type, so the rex and reader
		/// builders need their own helper. It is static and takes the rows as an argument because
		/// those rows belong to the dboAxisIoInfo being built, not to the door.
		/// </summary>
		private static AxisA1001.Communication.IdPointAxis.Configuration GetSetting(System.Collections.Generic.IEnumerable<dboAxisConfig> configs, string key, string defaultValue)
		{
			return new AxisA1001.Communication.IdPointAxis.Configuration { Name = key, Value = configs.GetValue(key, defaultValue) };
		}
		#endregion

		/// <summary>
		/// Builds the top-level Door object. Its token is the UniqueKey string, the same value
		/// BuildDoorConfiguration uses for its token and its DoorScheduleConfiguration.
		/// </summary>
		public AxisA1001.Communication.DoorControl.Door BuildDoor()
		{
            // EnterMethod here and LeaveMethod in the finally block stay paired in the
            // SmartInspect log even when building the object throws.
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "BuildDoor");
            try
            {
                // The timing settings are ISO 8601 duration strings. The fallbacks therefore mean
                // 10, 30, 10, 30 and 30 seconds, and PT600S for the heartbeat is ten minutes.
                // PriorityConfiguration and DefaultPriority fall back to empty strings. A stored
                // row such as AccessTime overrides its fallback here. BuildDoorConfiguration then
                // skips that row when Door exposes AccessTime as a public property.
                var result =new AxisA1001.Communication.DoorControl.Door
				{
					token = this.UniqueKey.ToString(),
					Name = this.Name.DefaultIfEmpty("Unnamed"),
					Description = this.Description.DefaultIfEmpty(""),

					AccessTime = this.Configurations.GetValue("AccessTime", "PT10S"),
					OpenTooLongTime = this.Configurations.GetValue("OpenTooLongTime", "PT30S"),
					PreAlarmTime = this.Configurations.GetValue("PreAlarmTime", "PT10S"),
					ExtendedAccessTime = this.Configurations.GetValue("ExtendedAccessTime", "PT30S"),
					ExtendedOpenTooLongTime = this.Configurations.GetValue("ExtendedOpenTooLongTime", "PT30S"),
					HeartbeatInterval = this.Configurations.GetValue("HeartbeatInterval", "PT600S"),
					PriorityConfiguration = this.Configurations.GetValue("PriorityConfiguration", ""),
					DefaultPriority = this.Configurations.GetValue("DefaultPriority", ""),
				};
				// Dumps the finished object at Debug level before it is returned.
				Gurock.SmartInspect.SiAuto.Main.LogObject(Gurock.SmartInspect.Level.Debug, "result", result);
                return result;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "BuildDoor");
            }
		}

		/// <summary>
		/// Assembles the low-level door settings in stages: a fixed list of door monitor, lock and
		/// double-lock keys, an extra block when the lock protocol is AADP, then every stored row
		/// not yet named. DistinctBy then keeps one entry per name. Example: with a stored
		/// DebounceTime of 50, the fixed list already carries 50, so the later pass skips that row
		/// because the name is present.
		/// </summary>
		public AxisA1001.Communication.DoorControlAxis.DoorConfiguration BuildDoorConfiguration()
		{
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "BuildDoorConfiguration");
            try
            {
                // DoorScheduleConfiguration reuses the door token, so schedule and door share one
                // identifier. DeviceUUID is sent empty.
                var result =new AxisA1001.Communication.DoorControlAxis.DoorConfiguration
			    {
				    token = this.UniqueKey.ToString(),
				    DeviceUUID = "",
				    DoorScheduleConfiguration = this.UniqueKey.ToString(),
			    };

			    // Each key is read from this door's rows with the fallback shown. The lock and
			    // double-lock groups share the same fallbacks except Type, which is Standard for
			    // the lock and None for the double lock. The list order, minus dropped duplicates,
			    // is the order of the final Configuration array.
			    var config = new System.Collections.Generic.List<AxisA1001.Communication.DoorControlAxis.Configuration>
			    {
				    GetDoorSetting("DebounceTime", "0"),
				    GetDoorSetting("DoorMonitor.ValueWhenOpen", "Input Open"),
				    GetDoorSetting("DoorMonitor.ValueWhenClosed", "Input Ground"),
				    GetDoorSetting("DoorMonitor.SupervisedHigh", "1530"),
				    GetDoorSetting("DoorMonitor.SupervisedLow", "505"),
				    GetDoorSetting("DoorMonitor.SupervisedShort", "0"),
				    GetDoorSetting("DoorMonitor.SupervisedCut", "2715"),

				    GetDoorSetting("Lock.Type", "Standard"),
				    GetDoorSetting("Lock.LockWhenDoorOpens", "false"),
				    GetDoorSetting("Lock.ValueWhenLocked", "Gnd"),
				    GetDoorSetting("Lock.ValueWhenUnlocked", "12V"),
				    GetDoorSetting("Lock.RelayStateWhenLocked", "Open"),
				    GetDoorSetting("Lock.BoltOutTime", "700"),
				    GetDoorSetting("Lock.BoltInTime", "700"),
				    GetDoorSetting("Lock.LockMonitor.ValueWhenLocked", "None"),
				    GetDoorSetting("Lock.LockMonitor.ValueWhenUnlocked", "None"),

				    GetDoorSetting("DoubleLock.Type", "None"),
				    GetDoorSetting("DoubleLock.ValueWhenLocked", "Gnd"),
				    GetDoorSetting("DoubleLock.ValueWhenUnlocked", "12V"),
				    GetDoorSetting("DoubleLock.RelayStateWhenLocked", "Open"),
				    GetDoorSetting("DoubleLock.BoltOutTime", "700"),
				    GetDoorSetting("DoubleLock.BoltInTime", "700"),
				    GetDoorSetting("DoubleLock.LockMonitor.ValueWhenLocked", "None"),
				    GetDoorSetting("DoubleLock.LockMonitor.ValueWhenUnlocked", "None"),
			    };

			    // Lock.Protocol falls back to an empty string, so the block below runs only when a
			    // stored row holds exactly AADP, compared case-sensitively.
			    var lockProtocol = GetDoorSetting("Lock.Protocol", string.Empty);
			    if (lockProtocol.Value == "AADP")
			    {
				    // Inside the block the protocol entry and Lock.Hardware.Address are always
				    // added, the address even when it is empty.
				    config.Add(lockProtocol);
				    config.Add(GetDoorSetting("Lock.Hardware.Address", string.Empty));

				    // The door monitor address and protocol are added only when they carry a
				    // value. An empty address, or a protocol equal to its fallback None, is left
				    // out.
				    var tamperingAddress = GetDoorSetting("DoorMonitor.Hardware.Address", string.Empty);
				    var tamperingProtocol = GetDoorSetting("DoorMonitor.Protocol", "None");
				    if (!string.IsNullOrEmpty(tamperingAddress.Value))
				    {
					    config.Add(tamperingAddress);
				    }
				    if (tamperingProtocol.Value != "None")
				    {
					    config.Add(tamperingProtocol);
				    }
			    }

			    // Appends every stored row the list does not name yet. Names starting with
			    // Internal. are skipped, as are names equal to a public property of Door, whose
			    // values BuildDoor places on the Door object. Because this pass takes any name not
			    // yet listed, a stored key the AADP block did not add can still reach the list
			    // here. An example is a Lock.Protocol other than AADP.
			    config.SafeAddRange
			    (
				    Configurations
					    .Where(p => !p.Name.StartsWith("Internal."))
						.Where(p => config.All(c => c.Name != p.Name))
						.Where(p => typeof (AxisA1001.Communication.DoorControl.Door)
							.GetProperties()
							.Select(c => c.Name)
							.All(c => c != p.Name))
					    .Select(p => new AxisA1001.Communication.DoorControlAxis.Configuration
					    {
						    Name = p.Name,
						    Value = p.Value,
					    })
			    );
			    // MoreLinq's DistinctBy keeps the first element for each name and drops later
			    // ones, preserving order. The fixed entries therefore win, and any name still
			    // present twice is reduced to its first occurrence.
			    result.Configuration = config.DistinctBy(p => p.Name).ToArray();

				Gurock.SmartInspect.SiAuto.Main.LogObject(Gurock.SmartInspect.Level.Debug, "result", result);
				// Each setting is also logged as its own Debug entry keyed by its name, next to
				// the object dump above.
				foreach (var r in result.Configuration) { Gurock.SmartInspect.SiAuto.Main.LogString(Gurock.SmartInspect.Level.Debug, r.Name, r.Value); }
                return result;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "BuildDoorConfiguration");
            }
		}

		/// <summary>
		/// Builds the IdPoint for a rex IO from that IO's own record and rows, so rex must not be
		/// null. Name is the IO's FriendlyName, passing its Name as the fallback to DefaultIfEmpty.
		/// Unlike BuildReader, EndOfPIN, MaxPINSize and MinPINSize are fixed at #, 4 and 4 and are
		/// not read from rows. HeartbeatInterval is sent empty in both methods.
		/// </summary>
		public AxisA1001.Communication.IdPoint.IdPoint BuildRex(dboAxisIoInfo rex)
		{
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "BuildRex");
            try
            {
                // Timeout falls back to PT10S, an ISO 8601 duration of ten seconds, and Action
                // falls back to Access.
                var result =new AxisA1001.Communication.IdPoint.IdPoint
				{
					Name = rex.FriendlyName.DefaultIfEmpty(rex.Name),
					Description = rex.Description.DefaultIfEmpty(""),
					token = rex.UniqueKey.ToString(),

					Action = rex.Configurations.GetValue("Action", "Access"),
					Area = rex.Configurations.GetValue("Area", ""),
					EndOfPIN = "#",
					HeartbeatInterval = "",
					Location = rex.Configurations.GetValue("Location", ""),
					MaxPINSize = 4,
					MinPINSize = 4,
					Timeout = rex.Configurations.GetValue("Timeout", "PT10S"),
				};
				Gurock.SmartInspect.SiAuto.Main.LogObject(Gurock.SmartInspect.Level.Debug, "result", result);
                return result;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "BuildRex");
            }
		}

		/// <summary>
		/// Builds the IdPointConfiguration for a rex IO. The reader type falls back to None and
		/// REX.Type to ActiveLow, and the four tampering supervision fallbacks are the same numbers
		/// the door monitor uses in BuildDoorConfiguration. Stored rows are merged as in that
		/// method, except that the property filter checks IdPoint rather than Door.
		/// </summary>
		public AxisA1001.Communication.IdPointAxis.IdPointConfiguration BuildRexConfiguration(dboAxisIoInfo rex)
		{
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "BuildRexConfiguration");
            try
            {
                // IdDataConfiguration is sent as an empty array; only BuildReaderConfiguration
                // fills it, from its cardFormats argument.
                var result =new AxisA1001.Communication.IdPointAxis.IdPointConfiguration
				{
					IdDataConfiguration = new string[0],
					DeviceUUID = "",
					token = rex.UniqueKey.ToString(),
				};

				// IdPoint.REX.Type sent here is the same key BuildStockIoAssignments reads from
				// the rex IO to choose between the REX and REXSupervised usages. A value such as
				// SupervisedHigh therefore changes both the configuration and the assignment.
				var config = new System.Collections.Generic.List<AxisA1001.Communication.IdPointAxis.Configuration>
				{
					GetSetting(rex.Configurations, "IdPoint.Reader.Type", "None"),
					GetSetting(rex.Configurations, "IdPoint.REX.Type", "ActiveLow"),
					GetSetting(rex.Configurations, "IdPoint.Keypress.Type", "Auto"),

					GetSetting(rex.Configurations, "IdPoint.Tampering.SupervisedHigh", "1530"),
					GetSetting(rex.Configurations, "IdPoint.Tampering.SupervisedLow", "505"),
					GetSetting(rex.Configurations, "IdPoint.Tampering.SupervisedShort", "0"),
					GetSetting(rex.Configurations, "IdPoint.Tampering.SupervisedCut", "2715"),
				};
				// Rows whose names match a public property of IdPoint, such as those BuildRex
				// reads for Action, Area, Location or Timeout when IdPoint exposes them as
				// properties, are kept out of this generic list.
				config.SafeAddRange
				(
					rex.Configurations
						.Where(p => !p.Name.StartsWith("Internal."))
						.Where(p => config.All(c => c.Name != p.Name))
						.Where(p => typeof(AxisA1001.Communication.IdPoint.IdPoint)
							.GetProperties()
							.Select(c => c.Name)
							.All(c => c != p.Name))
						.Select(p => new AxisA1001.Communication.IdPointAxis.Configuration
						{
							Name = p.Name,
							Value = p.Value,
						})
				);
				// As in BuildDoorConfiguration, the first entry per name wins.
				result.Configuration = config.DistinctBy(p => p.Name).ToArray();

				Gurock.SmartInspect.SiAuto.Main.LogObject(Gurock.SmartInspect.Level.Debug, "result", result);
				foreach (var r in result.Configuration) { Gurock.SmartInspect.SiAuto.Main.LogString(Gurock.SmartInspect.Level.Debug, r.Name, r.Value); }
                return result;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "BuildRexConfiguration");
            }
		}

		/// <summary>
		/// Same shape as BuildRex, except that EndOfPIN, MaxPINSize and MinPINSize come from the
		/// reader's rows, with fallbacks #, 4 and 4. The PIN sizes arrive as text and pass through
		/// ToInt. For example, a stored MaxPINSize of 6 is sent as 6, and with no row it is 4.
		/// </summary>
		public AxisA1001.Communication.IdPoint.IdPoint BuildReader(dboAxisIoInfo reader)
		{
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "BuildReader");
            try
            {
                var result =new AxisA1001.Communication.IdPoint.IdPoint
				{
					Name = reader.FriendlyName.DefaultIfEmpty(reader.Name),
					Description = reader.Description.DefaultIfEmpty(""),
					token = reader.UniqueKey.ToString(),

					Action = reader.Configurations.GetValue("Action", "Access"),
					Area = reader.Configurations.GetValue("Area", ""),
					EndOfPIN = reader.Configurations.GetValue("EndOfPIN", "#"),
					HeartbeatInterval = "",
					Location = reader.Configurations.GetValue("Location", ""),
					MaxPINSize = reader.Configurations.GetValue("MaxPINSize", "4").ToInt(),
					MinPINSize = reader.Configurations.GetValue("MinPINSize", "4").ToInt(),
					Timeout = reader.Configurations.GetValue("Timeout", "PT10S"),
				};
				Gurock.SmartInspect.SiAuto.Main.LogObject(Gurock.SmartInspect.Level.Debug, "result", result);
                return result;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "BuildReader");
            }
		}

		/// <summary>
		/// Builds the reader's IdPointConfiguration. The cardFormats params array is passed
		/// straight through as IdDataConfiguration, so a call with no formats sends an empty array.
		/// The fixed list describes a Wiegand reader with a single LED, active-low LED, beeper and
		/// tampering, no REX input, and both RS-485 protocols set to None unless rows say
		/// otherwise.
		/// </summary>
		public AxisA1001.Communication.IdPointAxis.IdPointConfiguration BuildReaderConfiguration(dboAxisIoInfo reader, params string[] cardFormats)
		{
            Gurock.SmartInspect.SiAuto.Main.EnterMethod(Gurock.SmartInspect.Level.Debug, this, "BuildReaderConfiguration");
            try
            {
                var result =new AxisA1001.Communication.IdPointAxis.IdPointConfiguration
				{
					DeviceUUID = "",
					token = reader.UniqueKey.ToString(),
					IdDataConfiguration = cardFormats,
				};

				// IdPoint.Reader.Type falls back to Wiegand here. CleanUpReaderConfiguration and
				// BuildStockIoAssignments use the same fallback, so all three agree on the type of
				// a reader that has no stored row.
				var config = new System.Collections.Generic.List<AxisA1001.Communication.IdPointAxis.Configuration>
				{
					GetSetting(reader.Configurations, "IdPoint.Reader.Type", "Wiegand"),
					GetSetting(reader.Configurations, "IdPoint.LED.Type", "SingleLED"),
					GetSetting(reader.Configurations, "IdPoint.LED.ActiveLevel", "ActiveLow"),
					GetSetting(reader.Configurations, "IdPoint.Beeper.Type", "ActiveLow"),
					GetSetting(reader.Configurations, "IdPoint.Tampering.Type", "ActiveLow"),
					GetSetting(reader.Configurations, "IdPoint.REX.Type", "None"),
					GetSetting(reader.Configurations, "IdPoint.Keypress.Type", "Auto"),
					GetSetting(reader.Configurations, "IdPoint.RS-485FD.Protocol", "None"),
					GetSetting(reader.Configurations, "IdPoint.RS-485HD.Protocol", "None"),
					GetSetting(reader.Configurations, "IdPoint.Hardware.Address", string.Empty),
				};
				// Merges the reader's other stored rows with the same filters as the rex
				// configuration: no Internal. names, no names already listed, and no names of
				// public IdPoint properties.
				config.SafeAddRange
				(
					reader.Configurations
						.Where(p => !p.Name.StartsWith("Internal."))
						.Where(p => config.All(c => c.Name != p.Name))
						.Where(p => typeof(AxisA1001.Communication.IdPoint.IdPoint)
							.GetProperties()
							.Select(c => c.Name)
							.All(c => c != p.Name))
						.Select(p => new AxisA1001.Communication.IdPointAxis.Configuration
						{
							Name = p.Name,
							Value = p.Value,
						})
				);
				
				// Make sure there are no extra settings, as they will cause the reader to get an error when updating the reader
				CleanUpReaderConfiguration(reader, config);

				// DistinctBy runs on what the clean-up left, keeping the first remaining entry for
				// each name.
				result.Configuration = config.DistinctBy(p => p.Name).ToArray();

				Gurock.SmartInspect.SiAuto.Main.LogObject(Gurock.SmartInspect.Level.Debug, "result", result);
				foreach (var r in result.Configuration) { Gurock.SmartInspect.SiAuto.Main.LogString(Gurock.SmartInspect.Level.Debug, r.Name, r.Value); }
                return result;
            }
            finally
            {
                Gurock.SmartInspect.SiAuto.Main.LeaveMethod(Gurock.SmartInspect.Level.Debug, this, "BuildReaderConfiguration");
            }
		}

		/// <summary>
		/// Removes the RS-485 protocol entries that do not match the reader type, reading the type
		/// from the reader's rows with the Wiegand fallback. Wiegand drops both entries, RS-485FD
		/// drops the HD entry, and RS-485HD drops the FD entry. Any other type, such as None,
		/// matches no case and leaves the list untouched. RemoveAll deletes every entry with a
		/// matching name, including copies that came from stored rows.
		/// </summary>
		private static void CleanUpReaderConfiguration(dboAxisIoInfo reader,	System.Collections.Generic.List<AxisA1001.Communication.IdPointAxis.Configuration> config)
		{
			switch (reader.Configurations.GetValue("IdPoint.Reader.Type", "Wiegand"))
			{
				case "Wiegand":
					{
						// Example: a reader with no stored type falls back to Wiegand, so both
						// IdPoint.RS-485HD.Protocol and IdPoint.RS-485FD.Protocol leave the list.
						config.RemoveAll(p => p.Name == "IdPoint.RS-485HD.Protocol" || p.Name == "IdPoint.RS-485FD.Protocol");
						break;
					}
				case "RS-485FD":
					{
						config.RemoveAll(p => p.Name == "IdPoint.RS-485HD.Protocol");
						break;
					}
				case "RS-485HD":
					{
						config.RemoveAll(p => p.Name == "IdPoint.RS-485FD.Protocol");
						break;
					}
			}
		}

		/// <summary>
		/// Picks one of two layouts from the reader IO's Name alone. Exactly rs485hd, compared
		/// case-sensitively, selects BuildAperioIoAssignments; anything else, including a null
		/// doorReader, selects BuildStockIoAssignments. Each role arrives as a pair: the nullable
		/// Guid says whether the role is set, and the dboAxisIoInfo supplies the IO's Name and
		/// rows. The tokens end up on the users of the assignments.
		/// </summary>
		public System.Collections.Generic.IEnumerable<AxisA1001.Communication.IoConf.IoAssignment> BuildIoAssignments(
			Guid? reader, dboAxisIoInfo doorReader,
			Guid? contact, dboAxisIoInfo doorContact,
			Guid? rex, dboAxisIoInfo doorRex,
			Guid? readerTampering, dboAxisIoInfo doorReaderTampering,
			Guid? readerLedSingle, dboAxisIoInfo doorReaderLedSingle,
			Guid? readerBeeper, dboAxisIoInfo doorReaderBeeper,
			Guid? strike, dboAxisIoInfo doorStrike,
			string doorToken, string readerToken, string rexToken, params AxisA1001.Communication.IoConf.IoAssignment[] currentAssignments)
		{
			// The null check comes first, so a door without a reader record reaches the stock
			// layout instead of failing on Name.
			if (doorReader != null && doorReader.Name == "rs485hd")
			{
				return BuildAperioIoAssignments(reader, doorReader,
					contact, doorContact,
					rex, doorRex,
					readerTampering, doorReaderTampering,
					readerLedSingle, doorReaderLedSingle,
					readerBeeper, doorReaderBeeper,
					strike, doorStrike,
					doorToken, readerToken, rexToken, currentAssignments);
			}
			return BuildStockIoAssignments(reader, doorReader,
				contact, doorContact,
				rex, doorRex,
				readerTampering, doorReaderTampering,
				readerLedSingle, doorReaderLedSingle,
				readerBeeper, doorReaderBeeper,
				strike, doorStrike,
				doorToken, readerToken, rexToken, currentAssignments);
		}

		/// <summary>
		/// Returns a list with one assignment, for the IO named Ser3hd in mode Ser3hd. It has two
		/// users, both with usage RS-485HD and readerToken: one of type doorcontrol and one of type
		/// idpoint.
		/// </summary>
		private System.Collections.Generic.IEnumerable<AxisA1001.Communication.IoConf.IoAssignment> BuildAperioIoAssignments(
			Guid? reader, dboAxisIoInfo doorReader,
			Guid? contact, dboAxisIoInfo doorContact,
			Guid? rex, dboAxisIoInfo doorRex,
			Guid? readerTampering, dboAxisIoInfo doorReaderTampering,
			Guid? readerLedSingle, dboAxisIoInfo doorReaderLedSingle,
			Guid? readerBeeper, dboAxisIoInfo doorReaderBeeper,
			Guid? strike, dboAxisIoInfo doorStrike,
			string doorToken, string readerToken, string rexToken, params AxisA1001.Communication.IoConf.IoAssignment[] currentAssignments)
		{
			var result = new System.Collections.Generic.List<AxisA1001.Communication.IoConf.IoAssignment>
			{
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName ="Ser3hd",
					IoMode = "Ser3hd",
					IoUser = new []
					{
						new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "doorcontrol", Usage = "RS-485HD", token = readerToken},
						new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "idpoint", Usage = "RS-485HD", token = readerToken},
					},
				},
			};

			return result;
		}

		/// <summary>
		/// Lists every channel of one half of the IO names, then fills in the roles that are set.
		/// It starts with ten entries with empty mode and no users, plus relay1 when it qualifies.
		/// Each set role then finds its entry by the IO's Name and replaces mode and users. Unset
		/// roles leave their entries empty, and the result still names them. Roles are applied in
		/// this order: contact, rex, reader tampering, LED, beeper, strike, then reader. A later
		/// role sharing an IO name overwrites an earlier one.
		/// </summary>
		private System.Collections.Generic.IEnumerable<AxisA1001.Communication.IoConf.IoAssignment> BuildStockIoAssignments(
			Guid? reader, dboAxisIoInfo doorReader,
			Guid? contact, dboAxisIoInfo doorContact,
			Guid? rex, dboAxisIoInfo doorRex,
			Guid? readerTampering, dboAxisIoInfo doorReaderTampering,
			Guid? readerLedSingle, dboAxisIoInfo doorReaderLedSingle,
			Guid? readerBeeper, dboAxisIoInfo doorReaderBeeper,
			Guid? strike, dboAxisIoInfo doorStrike,
			string doorToken, string readerToken, string rexToken, params AxisA1001.Communication.IoConf.IoAssignment[] currentAssignments)
		{
			// isNute is true only for a reader on Wiegand1, Ser0fd or Ser0hd, and then the first
			// name of each pair below is used. A null doorReader, or one on Wiegand2 for example,
			// leaves it false and selects the second names.
			var isNute = false;
			if (doorReader != null)
			{
				isNute = doorReader.Name == "Wiegand1"
					|| doorReader.Name == "Ser0fd"
					|| doorReader.Name == "Ser0hd";	
			}

			// The names pair up position by position: IO3 to IO6 with IO7 to IO10, IN1 and IN2
			// with IN3 and IN4, H1 with H2, Ser0hd and Ser0fd with Ser2hd and Ser2fd, and Wiegand1
			// with Wiegand2. Every role IO below must carry a name from the chosen half, or relay1
			// for a relay strike. The lookups use First, which throws InvalidOperationException
			// when no entry matches. Example: a contact on IN3 works when isNute is false but
			// throws when it is true.
			var result = new System.Collections.Generic.List<AxisA1001.Communication.IoConf.IoAssignment>
			{
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "IO3" : "IO7",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "IO4" : "IO8",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "IO5" : "IO9",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "IO6" : "IO10",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "IN1" : "IN3",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "IN2" : "IN4",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "H1" : "H2",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName = isNute ? "Ser0hd" : "Ser2hd",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "Ser0fd" : "Ser2fd",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
				new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName =isNute ? "Wiegand1" : "Wiegand2",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				},
			};

			// Only an entry named relay1 in the assignments passed in matters. FirstOrDefault
			// yields null when there is none, and the condition below checks for that.
			var oldStrikeName = currentAssignments.FirstOrDefault(p => p.IoName == "relay1");
			var forceStrikeAssignment = false;
			// forceStrikeAssignment becomes true when the strike IO's Name begins with relay in
			// any letter case. doorStrike must be non-null whenever strike has a value, since its
			// Name is read unchecked.
			if (strike.HasValue)
			{
				forceStrikeAssignment = doorStrike.Name.StartsWith("relay", StringComparison.OrdinalIgnoreCase);
			}
			// relay1 joins the list in two cases: the given assignments already give relay1 a user
			// carrying this door's token, or the strike itself sits on a relay. Example: relay1
			// served this door before and the strike now sits on IO7. relay1 is still listed, with
			// no users, while IO7 becomes the lock.
			if ((oldStrikeName != null && oldStrikeName.IoUser != null && oldStrikeName.IoUser.Any(p => p.token == doorToken)) || forceStrikeAssignment)
			{
				result.Add(new AxisA1001.Communication.IoConf.IoAssignment
				{
					IoName ="relay1",
					IoMode = "",
					IoUser = new AxisA1001.Communication.IoConf.IoUser[0],
				});
			}

			// The contact IO receives two doorcontrol users, one for the open state and one for
			// the closed state. Their usages follow the door's own rows, not the contact IO's.
			// DoorMonitor.ValueWhenOpen equal to Supervised Open gives DoorOpenMonitorSupervised;
			// any other value, including the fallback Input Open, gives DoorOpenMonitor. The
			// closed side likewise needs Supervised Ground. doorContact must be non-null when
			// contact has a value.
			if (contact.HasValue)
			{
				var ioContact = result.First(p => p.IoName == doorContact.Name);
				ioContact.IoMode = "in:pu/gnd";
				ioContact.IoUser = new []
				{
					new AxisA1001.Communication.IoConf.IoUser 
					{
						MultiIo = false, 
						Type = "doorcontrol", 
						Usage = Configurations.GetValue("DoorMonitor.ValueWhenOpen", "Input Open") == "Supervised Open" ? "DoorOpenMonitorSupervised" : "DoorOpenMonitor", 
						token = doorToken
					},
					new AxisA1001.Communication.IoConf.IoUser 
					{
						MultiIo = false, 
						Type = "doorcontrol", 
						Usage = Configurations.GetValue("DoorMonitor.ValueWhenClosed", "Input Ground") == "Supervised Ground" ? "DoorClosedMonitorSupervised" : "DoorClosedMonitor",
						token = doorToken
					},
				};
			}
			// The rex user carries rexToken, and its usage follows the rex IO's own
			// IdPoint.REX.Type. A value starting with Supervised gives REXSupervised; the fallback
			// ActiveLow gives REX. doorRex must be non-null when rex has a value.
			if (rex.HasValue)
			{
				var ioRex = result.First(p => p.IoName == doorRex.Name);
				ioRex.IoMode = "in:pu/gnd";
				ioRex.IoName = doorRex.Name;
				ioRex.IoUser = new [] 
				{
					new AxisA1001.Communication.IoConf.IoUser 
					{
						MultiIo = false, 
						Type = "idpoint", 
						Usage = doorRex.Configurations.GetValue("IdPoint.REX.Type", "ActiveLow").StartsWith("Supervised") ? "REXSupervised" : "REX", 
						token = rexToken
					},
				};
			}
			// The tampering, LED and beeper IOs each get mode inout:pu/gnd and a single idpoint
			// user on readerToken, whose usage names the role. The LED and beeper blocks below use
			// the same local variable name for their own entry.
			if (readerTampering.HasValue)
			{
				var ioReaderTampering = result.First(p => p.IoName == doorReaderTampering.Name);
				ioReaderTampering.IoMode = "inout:pu/gnd";
				ioReaderTampering.IoUser = new [] 
				{
					new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "idpoint", Usage = "Tampering", token = readerToken},
				};
			}
			// Same pattern for the single LED, with usage LedSingle. Its IO's Name must be in the
			// chosen half.
			if (readerLedSingle.HasValue)
			{
				var ioReaderTampering = result.First(p => p.IoName == doorReaderLedSingle.Name);
				ioReaderTampering.IoMode = "inout:pu/gnd";
				ioReaderTampering.IoUser = new [] 
				{
					new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "idpoint", Usage = "LedSingle", token = readerToken},
				};
			}
			// Same pattern for the beeper, with usage Beeper.
			if (readerBeeper.HasValue)
			{
				var ioReaderTampering = result.First(p => p.IoName == doorReaderBeeper.Name);
				ioReaderTampering.IoMode = "inout:pu/gnd";
				ioReaderTampering.IoUser = new [] 
				{
					new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "idpoint", Usage = "Beeper", token = readerToken},
				};
			}

			// The strike is handled after the reader-side roles, so it overwrites any entry it
			// shares with them. On a relay the mode is open/closed with usage Lock_Relay; on any
			// other IO it is inout:12V/gnd with usage Lock_Standard. A relay strike finds an entry
			// only when its Name is exactly relay1, the one relay entry added above; any other
			// relay name makes First throw.
			if (strike.HasValue)
			{
				var ioStrike = result.First(p => p.IoName == doorStrike.Name);
				ioStrike.IoMode = forceStrikeAssignment ? "open/closed" : "inout:12V/gnd";
				ioStrike.IoUser = new [] 
				{
					new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "doorcontrol", Usage = forceStrikeAssignment ? "Lock_Relay" : "Lock_Standard", token = doorToken},
				};
			}

			// Without a reader the method returns here and the reader channels stay empty. From
			// here on doorReader must be non-null.
			if (!reader.HasValue)
			{
				return result;
			}
			var ioReader = result.First(p => p.IoName == doorReader.Name);
			// The reader entry's mode and usage follow IdPoint.Reader.Type from the reader IO's
			// rows, with the fallback Wiegand. A type outside the three cases, such as None,
			// leaves the entry empty, but First above still requires the entry to exist.
			switch (doorReader.Configurations.GetValue("IdPoint.Reader.Type", "Wiegand"))
			{
				case "Wiegand":
					ioReader.IoMode = "wiegand";
					ioReader.IoUser = new [] 
					{ 
						new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "idpoint", Usage = "Wiegand", token = readerToken},
					};
					break;
				case "RS-485FD":
					ioReader.IoMode = "rs485fd";
					ioReader.IoUser = new [] 
					{ 
						new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "idpoint", Usage = "RS-485FD", token = readerToken},
					};
					break;
				case "RS-485HD":
					ioReader.IoMode = "rs485hd";
					ioReader.IoUser = new [] 
					{ 
						new AxisA1001.Communication.IoConf.IoUser {MultiIo = false, Type = "idpoint", Usage = "RS-485HD", token = readerToken},
					};
					break;
			}
			return result;
		}
		
		#region PersistenceCapable implementation
		/// <summary>
		/// Answers false while no state manager is attached; otherwise the manager decides. The
		/// four status queries after it follow the same pattern.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		/// <summary>
		/// Transactional status from the manager, or false when detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		/// <summary>
		/// True only when an attached manager reports the door as new. A door created with new and
		/// never attached answers false.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// Dirty check for one field by name. A detached door always answers false, even after its
		/// properties were changed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		/// <summary>
		/// Deleted status from the manager, or false when detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Marks one field dirty through the manager. With no manager the call does nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return;
			}
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		/// <summary>
		/// Returns null while detached, otherwise the persistence manager the state manager
		/// reports.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Returns null while detached, otherwise the object id the state manager holds for this
		/// door.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}


#endregion
        
        #region PersistenceCapable Getter and Setter methods
		/// <summary>
		/// Reads slot 0, AlarmMedia. The manager is asked only when the flags are above 0, a
		/// manager is attached and the slot is not loaded yet. GetStringField then receives the
		/// current field value and returns the value to use. In every other case the plain field is
		/// returned. The other scalar and string getters repeat this with their own slot numbers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_alarmMedia(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetStringField(owner, fieldNo, owner._alarmMedia);
					}
				}
			}
			return owner._alarmMedia;
		}
		
		/// <summary>
		/// Writes slot 0. With the flags at 0, or with no manager, the value goes straight into the
		/// field. Otherwise SetStringField receives the old and the new value, and this method does
		/// not assign the field itself. The other scalar and string setters repeat this pattern.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_alarmMedia(dboAxisDoor owner, string value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._alarmMedia = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._alarmMedia = value;
				return;
			}
			manager.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._alarmMedia, value);
		}

		/// <summary>
		/// Slot 1, AlarmText, read along the same string path as AlarmMedia.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_alarmText(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetStringField(owner, fieldNo, owner._alarmText);
					}
				}
			}
			return owner._alarmText;
		}
		
		/// <summary>
		/// Slot 1 write, the same path as the AlarmMedia setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_alarmText(dboAxisDoor owner, string value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._alarmText = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._alarmText = value;
				return;
			}
			manager.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._alarmText, value);
		}

		/// <summary>
		/// Slot 2, Camera. Value types go through the generic GetField, here GetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_camera(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetField<int>(owner, fieldNo, owner._camera);
					}
				}
			}
			return owner._camera;
		}
		
		/// <summary>
		/// Slot 2 write through SetField&lt;int&gt; when managed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_camera(dboAxisDoor owner, int value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._camera = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._camera = value;
				return;
			}
			manager.SetField<int>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._camera, value);
		}

		/// <summary>
		/// Slot 3, Contact. Nullable Guid slots use the GetNullableField variant.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_contact(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._contact);
					}
				}
			}
			return owner._contact;
		}
		
		/// <summary>
		/// Slot 3 write through SetNullableField&lt;Guid&gt; when managed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_contact(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._contact = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._contact = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._contact, value);
		}

		/// <summary>
		/// Slot 4, ContactSecondary, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_contactSecondary(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._contactSecondary);
					}
				}
			}
			return owner._contactSecondary;
		}
		
		/// <summary>
		/// Slot 4 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_contactSecondary(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._contactSecondary = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._contactSecondary = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._contactSecondary, value);
		}

		/// <summary>
		/// Slot 5, Controller, read through GetField&lt;Guid&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_controller(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetField<System.Guid>(owner, fieldNo, owner._controller);
					}
				}
			}
			return owner._controller;
		}
		
		/// <summary>
		/// Slot 5 write through SetField&lt;Guid&gt; when managed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_controller(dboAxisDoor owner, System.Guid value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._controller = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._controller = value;
				return;
			}
			manager.SetField<System.Guid>(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._controller, value);
		}

		/// <summary>
		/// Slot 6, Configurations. Reference and collection getters check only for a manager and an
		/// unloaded slot, never the flags, so a detached door returns its own list. The manager's
		/// result is cast to IList&lt;dboAxisConfig&gt;; any other type throws
		/// InvalidCastException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<dboAxisConfig> OpenAccessEnhancedGet_dboAxisConfigs(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (6 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((System.Collections.Generic.IList<dboAxisConfig>)(manager.GetObjectField(owner, fieldNo, owner._dboAxisConfigs)));
				}
			}
			return owner._dboAxisConfigs;
		}
		
		/// <summary>
		/// Slot 6 write. For references and collections an attached manager takes the write through
		/// SetObjectField whatever the flags are; without one the list reference is replaced
		/// directly. No public property calls this setter, since Configurations has only a getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisConfigs(dboAxisDoor owner, System.Collections.Generic.IList<dboAxisConfig> value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisConfigs, value);
				return;
			}
			owner._dboAxisConfigs = value;
		}

		/// <summary>
		/// Slot 7, the related controller, read along the reference path and cast to
		/// dboAxisController.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisController OpenAccessEnhancedGet_dboAxisController(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (7 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisController)(manager.GetObjectField(owner, fieldNo, owner._dboAxisController)));
				}
			}
			return owner._dboAxisController;
		}
		
		/// <summary>
		/// Slot 7 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisController(dboAxisDoor owner, dboAxisController value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisController, value);
				return;
			}
			owner._dboAxisController = value;
		}

		/// <summary>
		/// Slot 8, doorContact, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (8 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo)));
				}
			}
			return owner._dboAxisIoInfo;
		}
		
		/// <summary>
		/// Slot 8 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo, value);
				return;
			}
			owner._dboAxisIoInfo = value;
		}

		/// <summary>
		/// Slot 9, doorReader, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo1(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (9 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo1)));
				}
			}
			return owner._dboAxisIoInfo1;
		}
		
		/// <summary>
		/// Slot 9 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo1(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo1, value);
				return;
			}
			owner._dboAxisIoInfo1 = value;
		}

		/// <summary>
		/// Slot 10, doorReaderOutLedSingle, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo10(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (10 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo10)));
				}
			}
			return owner._dboAxisIoInfo10;
		}
		
		/// <summary>
		/// Slot 10 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo10(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo10, value);
				return;
			}
			owner._dboAxisIoInfo10 = value;
		}

		/// <summary>
		/// Slot 11, doorReaderOutBeeper, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo111(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (11 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo111)));
				}
			}
			return owner._dboAxisIoInfo111;
		}
		
		/// <summary>
		/// Slot 11 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo111(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo111, value);
				return;
			}
			owner._dboAxisIoInfo111 = value;
		}

		/// <summary>
		/// Slot 12, doorContactSecondary, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo11113(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (12 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo11113)));
				}
			}
			return owner._dboAxisIoInfo11113;
		}
		
		/// <summary>
		/// Slot 12 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo11113(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo11113, value);
				return;
			}
			owner._dboAxisIoInfo11113 = value;
		}

		/// <summary>
		/// Slot 13, doorReaderOut, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo1112(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (13 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo1112)));
				}
			}
			return owner._dboAxisIoInfo1112;
		}
		
		/// <summary>
		/// Slot 13 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo1112(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo1112, value);
				return;
			}
			owner._dboAxisIoInfo1112 = value;
		}

		/// <summary>
		/// Slot 14, doorRex, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo2(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (14 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo2)));
				}
			}
			return owner._dboAxisIoInfo2;
		}
		
		/// <summary>
		/// Slot 14 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo2(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (14 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo2, value);
				return;
			}
			owner._dboAxisIoInfo2 = value;
		}

		/// <summary>
		/// Slot 15, doorStrike, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo3(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (15 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo3)));
				}
			}
			return owner._dboAxisIoInfo3;
		}
		
		/// <summary>
		/// Slot 15 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo3(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (15 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo3, value);
				return;
			}
			owner._dboAxisIoInfo3 = value;
		}

		/// <summary>
		/// Slot 16, doorReaderTampering, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo4(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (16 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo4)));
				}
			}
			return owner._dboAxisIoInfo4;
		}
		
		/// <summary>
		/// Slot 16 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo4(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (16 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo4, value);
				return;
			}
			owner._dboAxisIoInfo4 = value;
		}

		/// <summary>
		/// Slot 17, doorReaderLedSingle, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo5(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (17 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo5)));
				}
			}
			return owner._dboAxisIoInfo5;
		}
		
		/// <summary>
		/// Slot 17 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo5(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (17 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo5, value);
				return;
			}
			owner._dboAxisIoInfo5 = value;
		}

		/// <summary>
		/// Slot 18, doorReaderBeeper, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo6(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (18 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo6)));
				}
			}
			return owner._dboAxisIoInfo6;
		}
		
		/// <summary>
		/// Slot 18 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo6(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (18 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo6, value);
				return;
			}
			owner._dboAxisIoInfo6 = value;
		}

		/// <summary>
		/// Slot 19, doorStrikeSecondary, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo7(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (19 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo7)));
				}
			}
			return owner._dboAxisIoInfo7;
		}
		
		/// <summary>
		/// Slot 19 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo7(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (19 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo7, value);
				return;
			}
			owner._dboAxisIoInfo7 = value;
		}

		/// <summary>
		/// Slot 20, doorRexSecondary, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo8(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (20 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo8)));
				}
			}
			return owner._dboAxisIoInfo8;
		}
		
		/// <summary>
		/// Slot 20 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo8(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (20 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo8, value);
				return;
			}
			owner._dboAxisIoInfo8 = value;
		}

		/// <summary>
		/// Slot 21, doorReaderOutTampering, read along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static dboAxisIoInfo OpenAccessEnhancedGet_dboAxisIoInfo9(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (21 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((dboAxisIoInfo)(manager.GetObjectField(owner, fieldNo, owner._dboAxisIoInfo9)));
				}
			}
			return owner._dboAxisIoInfo9;
		}
		
		/// <summary>
		/// Slot 21 write along the reference path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisIoInfo9(dboAxisDoor owner, dboAxisIoInfo value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (21 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisIoInfo9, value);
				return;
			}
			owner._dboAxisIoInfo9 = value;
		}

		/// <summary>
		/// Slot 22, AccessLevels, read along the collection path and cast to
		/// IList&lt;dboAxisLevelsDoor&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<dboAxisLevelsDoor> OpenAccessEnhancedGet_dboAxisLevelsDoors(dboAxisDoor owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				int fieldNo = (22 + OpenAccessEnhancedInheritedFieldCount);
				if ((manager.IsLoaded(owner, fieldNo) == false)) {
					return ((System.Collections.Generic.IList<dboAxisLevelsDoor>)(manager.GetObjectField(owner, fieldNo, owner._dboAxisLevelsDoors)));
				}
			}
			return owner._dboAxisLevelsDoors;
		}
		
		/// <summary>
		/// Slot 22 write along the collection path. Like slot 6, no public property calls it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisLevelsDoors(dboAxisDoor owner, System.Collections.Generic.IList<dboAxisLevelsDoor> value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetObjectField(owner, (22 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisLevelsDoors, value);
				return;
			}
			owner._dboAxisLevelsDoors = value;
		}

		/// <summary>
		/// Slot 23, Description, read along the string path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (23 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetStringField(owner, fieldNo, owner._description);
					}
				}
			}
			return owner._description;
		}
		
		/// <summary>
		/// Slot 23 write along the string path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(dboAxisDoor owner, string value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._description = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._description = value;
				return;
			}
			manager.SetStringField(owner, (23 + OpenAccessEnhancedInheritedFieldCount), owner._description, value);
		}

		/// <summary>
		/// Slot 24, HomePage, read along the string path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_homePage(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (24 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetStringField(owner, fieldNo, owner._homePage);
					}
				}
			}
			return owner._homePage;
		}
		
		/// <summary>
		/// Slot 24 write along the string path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_homePage(dboAxisDoor owner, string value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._homePage = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._homePage = value;
				return;
			}
			manager.SetStringField(owner, (24 + OpenAccessEnhancedInheritedFieldCount), owner._homePage, value);
		}

		/// <summary>
		/// Slot 25, HostMacro, read through GetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_hostMacro(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (25 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetField<int>(owner, fieldNo, owner._hostMacro);
					}
				}
			}
			return owner._hostMacro;
		}
		
		/// <summary>
		/// Slot 25 write through SetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_hostMacro(dboAxisDoor owner, int value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._hostMacro = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._hostMacro = value;
				return;
			}
			manager.SetField<int>(owner, (25 + OpenAccessEnhancedInheritedFieldCount), owner._hostMacro, value);
		}

		/// <summary>
		/// Slot 26, ID, read through GetNullableField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_iD(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (26 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<int>(owner, fieldNo, owner._iD);
					}
				}
			}
			return owner._iD;
		}
		
		/// <summary>
		/// Slot 26 write through SetNullableField&lt;int&gt;. The constructor's first assignment
		/// always takes the direct branch, because the flags are still 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iD(dboAxisDoor owner, System.Nullable<int> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._iD = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._iD = value;
				return;
			}
			manager.SetNullableField<int>(owner, (26 + OpenAccessEnhancedInheritedFieldCount), owner._iD, value);
		}

		/// <summary>
		/// Slot 27, Name, read along the string path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_name(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (27 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetStringField(owner, fieldNo, owner._name);
					}
				}
			}
			return owner._name;
		}
		
		/// <summary>
		/// Slot 27 write along the string path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_name(dboAxisDoor owner, string value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._name = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._name = value;
				return;
			}
			manager.SetStringField(owner, (27 + OpenAccessEnhancedInheritedFieldCount), owner._name, value);
		}

		/// <summary>
		/// Slot 28, Priority, read through GetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_priority(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (28 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetField<int>(owner, fieldNo, owner._priority);
					}
				}
			}
			return owner._priority;
		}
		
		/// <summary>
		/// Slot 28 write through SetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_priority(dboAxisDoor owner, int value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._priority = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._priority = value;
				return;
			}
			manager.SetField<int>(owner, (28 + OpenAccessEnhancedInheritedFieldCount), owner._priority, value);
		}

		/// <summary>
		/// Slot 29, Reader, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_reader(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (29 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._reader);
					}
				}
			}
			return owner._reader;
		}
		
		/// <summary>
		/// Slot 29 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_reader(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._reader = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._reader = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (29 + OpenAccessEnhancedInheritedFieldCount), owner._reader, value);
		}

		/// <summary>
		/// Slot 30, ReaderBeeper, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_readerBeeper(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (30 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._readerBeeper);
					}
				}
			}
			return owner._readerBeeper;
		}
		
		/// <summary>
		/// Slot 30 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_readerBeeper(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._readerBeeper = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._readerBeeper = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (30 + OpenAccessEnhancedInheritedFieldCount), owner._readerBeeper, value);
		}

		/// <summary>
		/// Slot 31, ReaderLedSingle, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_readerLedSingle(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (31 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._readerLedSingle);
					}
				}
			}
			return owner._readerLedSingle;
		}
		
		/// <summary>
		/// Slot 31 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_readerLedSingle(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._readerLedSingle = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._readerLedSingle = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (31 + OpenAccessEnhancedInheritedFieldCount), owner._readerLedSingle, value);
		}

		/// <summary>
		/// Slot 32, ReaderOut, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_readerOut(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (32 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._readerOut);
					}
				}
			}
			return owner._readerOut;
		}
		
		/// <summary>
		/// Slot 32 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_readerOut(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._readerOut = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._readerOut = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (32 + OpenAccessEnhancedInheritedFieldCount), owner._readerOut, value);
		}

		/// <summary>
		/// Slot 33, ReaderOutBeeper, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_readerOutBeeper(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (33 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._readerOutBeeper);
					}
				}
			}
			return owner._readerOutBeeper;
		}
		
		/// <summary>
		/// Slot 33 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_readerOutBeeper(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._readerOutBeeper = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._readerOutBeeper = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (33 + OpenAccessEnhancedInheritedFieldCount), owner._readerOutBeeper, value);
		}

		/// <summary>
		/// Slot 34, ReaderOutLedSingle, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_readerOutLedSingle(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (34 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._readerOutLedSingle);
					}
				}
			}
			return owner._readerOutLedSingle;
		}
		
		/// <summary>
		/// Slot 34 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_readerOutLedSingle(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._readerOutLedSingle = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._readerOutLedSingle = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (34 + OpenAccessEnhancedInheritedFieldCount), owner._readerOutLedSingle, value);
		}

		/// <summary>
		/// Slot 35, ReaderOutTampering, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_readerOutTampering(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (35 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._readerOutTampering);
					}
				}
			}
			return owner._readerOutTampering;
		}
		
		/// <summary>
		/// Slot 35 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_readerOutTampering(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._readerOutTampering = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._readerOutTampering = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (35 + OpenAccessEnhancedInheritedFieldCount), owner._readerOutTampering, value);
		}

		/// <summary>
		/// Slot 36, ReaderTampering, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_readerTampering(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (36 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._readerTampering);
					}
				}
			}
			return owner._readerTampering;
		}
		
		/// <summary>
		/// Slot 36 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_readerTampering(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._readerTampering = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._readerTampering = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (36 + OpenAccessEnhancedInheritedFieldCount), owner._readerTampering, value);
		}

		/// <summary>
		/// Slot 37, Rex, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_rex(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (37 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._rex);
					}
				}
			}
			return owner._rex;
		}
		
		/// <summary>
		/// Slot 37 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rex(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._rex = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._rex = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (37 + OpenAccessEnhancedInheritedFieldCount), owner._rex, value);
		}

		/// <summary>
		/// Slot 38, RexSecondary, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_rexSecondary(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (38 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._rexSecondary);
					}
				}
			}
			return owner._rexSecondary;
		}
		
		/// <summary>
		/// Slot 38 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_rexSecondary(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._rexSecondary = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._rexSecondary = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (38 + OpenAccessEnhancedInheritedFieldCount), owner._rexSecondary, value);
		}

		/// <summary>
		/// Slot 39, SecLevel, read through GetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_secLevel(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (39 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetField<int>(owner, fieldNo, owner._secLevel);
					}
				}
			}
			return owner._secLevel;
		}
		
		/// <summary>
		/// Slot 39 write through SetField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_secLevel(dboAxisDoor owner, int value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._secLevel = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._secLevel = value;
				return;
			}
			manager.SetField<int>(owner, (39 + OpenAccessEnhancedInheritedFieldCount), owner._secLevel, value);
		}

		/// <summary>
		/// Slot 40, Strike, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_strike(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (40 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._strike);
					}
				}
			}
			return owner._strike;
		}
		
		/// <summary>
		/// Slot 40 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_strike(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._strike = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._strike = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (40 + OpenAccessEnhancedInheritedFieldCount), owner._strike, value);
		}

		/// <summary>
		/// Slot 41, StrikeSecondary, read along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_strikeSecondary(dboAxisDoor owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
				if ((manager != null)) {
					int fieldNo = (41 + OpenAccessEnhancedInheritedFieldCount);
					if ((manager.IsLoaded(owner, fieldNo) == false)) {
						return manager.GetNullableField<System.Guid>(owner, fieldNo, owner._strikeSecondary);
					}
				}
			}
			return owner._strikeSecondary;
		}
		
		/// <summary>
		/// Slot 41 write along the nullable Guid path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_strikeSecondary(dboAxisDoor owner, System.Nullable<System.Guid> value) {
			if ((owner.OpenAccessEnhancedFlags == 0)) {
				owner._strikeSecondary = value;
				return;
			}
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager == null)) {
				owner._strikeSecondary = value;
				return;
			}
			manager.SetNullableField<System.Guid>(owner, (41 + OpenAccessEnhancedInheritedFieldCount), owner._strikeSecondary, value);
		}

		/// <summary>
		/// Slot 42, UniqueKey, is read straight from the field with no manager call, even for an
		/// attached door. The field is filled from the object id or by
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_uniqueKey(dboAxisDoor owner) {
			return owner._uniqueKey;
		}
		
		/// <summary>
		/// Key writes go through SetField&lt;Guid&gt; whenever a manager is attached, whatever the
		/// flags are. Only a detached door assigns _uniqueKey directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uniqueKey(dboAxisDoor owner, System.Guid value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
			if ((manager != null)) {
				manager.SetField<System.Guid>(owner, (42 + OpenAccessEnhancedInheritedFieldCount), owner._uniqueKey, value);
				return;
			}
			owner._uniqueKey = value;
		}

		/// <summary>
		/// With no manager yet, the given one is stored as is. With one attached, the current
		/// manager's ReplacingStateManager returns the manager to keep, so every replacement passes
		/// through the old manager first.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			if ((this.OpenAccessEnhancedStateManager != null)) {
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
				return;
			}
			this.OpenAccessEnhancedStateManager = stateManager;
		}

		
		/// <summary>
		/// Copies one slot from the state manager into its field. The case numbers must match the
		/// accessors and the infos array in the static constructor. An unknown slot throws
		/// MemberAccessException. The manager is used without a null check, so a manager must be
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Subtracting the inherited count, 0 here, turns the absolute slot number into this
			// class's case label.
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
				case 0 :
					this._alarmMedia = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1 :
					this._alarmText = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2 :
					this._camera = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3 :
					this._contact = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 4 :
					this._contactSecondary = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 5 :
					this._controller = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				// References and collections come back as object and are cast to the field's type;
				// a mismatched object throws InvalidCastException.
				case 6 :
					this._dboAxisConfigs = ((System.Collections.Generic.IList<dboAxisConfig>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 7 :
					this._dboAxisController = ((dboAxisController)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 8 :
					this._dboAxisIoInfo = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 9 :
					this._dboAxisIoInfo1 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 10 :
					this._dboAxisIoInfo10 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 11 :
					this._dboAxisIoInfo111 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 12 :
					this._dboAxisIoInfo11113 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 13 :
					this._dboAxisIoInfo1112 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 14 :
					this._dboAxisIoInfo2 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 15 :
					this._dboAxisIoInfo3 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 16 :
					this._dboAxisIoInfo4 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 17 :
					this._dboAxisIoInfo5 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 18 :
					this._dboAxisIoInfo6 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 19 :
					this._dboAxisIoInfo7 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 20 :
					this._dboAxisIoInfo8 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 21 :
					this._dboAxisIoInfo9 = ((dboAxisIoInfo)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 22 :
					this._dboAxisLevelsDoors = ((System.Collections.Generic.IList<dboAxisLevelsDoor>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 23 :
					this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 24 :
					this._homePage = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 25 :
					this._hostMacro = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 26 :
					this._iD = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 27 :
					this._name = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 28 :
					this._priority = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 29 :
					this._reader = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 30 :
					this._readerBeeper = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 31 :
					this._readerLedSingle = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 32 :
					this._readerOut = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 33 :
					this._readerOutBeeper = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 34 :
					this._readerOutLedSingle = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 35 :
					this._readerOutTampering = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 36 :
					this._readerTampering = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 37 :
					this._rex = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 38 :
					this._rexSecondary = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 39 :
					this._secLevel = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 40 :
					this._strike = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				case 41 :
					this._strikeSecondary = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					break;
				// Case 42 refills the key, the one field whose getter never asks the manager.
				case 42 :
					this._uniqueKey = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					break;
				default :
					// Reached for any slot outside 0 to 42, for example 43.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: it hands one field's current value to the
		/// manager, with the same slot numbers and the same exception for unknown slots.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
				case 0 :
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._alarmMedia);
					break;
				case 1 :
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._alarmText);
					break;
				case 2 :
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._camera);
					break;
				case 3 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._contact);
					break;
				case 4 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._contactSecondary);
					break;
				case 5 :
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._controller);
					break;
				case 6 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisConfigs);
					break;
				case 7 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisController);
					break;
				case 8 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo);
					break;
				case 9 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo1);
					break;
				case 10 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo10);
					break;
				case 11 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo111);
					break;
				case 12 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo11113);
					break;
				case 13 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo1112);
					break;
				case 14 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo2);
					break;
				case 15 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo3);
					break;
				case 16 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo4);
					break;
				case 17 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo5);
					break;
				case 18 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo6);
					break;
				case 19 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo7);
					break;
				case 20 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo8);
					break;
				case 21 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisIoInfo9);
					break;
				case 22 :
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisLevelsDoors);
					break;
				case 23 :
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
					break;
				case 24 :
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._homePage);
					break;
				case 25 :
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._hostMacro);
					break;
				case 26 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._iD);
					break;
				case 27 :
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
					break;
				case 28 :
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._priority);
					break;
				case 29 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._reader);
					break;
				case 30 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._readerBeeper);
					break;
				case 31 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._readerLedSingle);
					break;
				case 32 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._readerOut);
					break;
				case 33 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._readerOutBeeper);
					break;
				case 34 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._readerOutLedSingle);
					break;
				case 35 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._readerOutTampering);
					break;
				case 36 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._readerTampering);
					break;
				case 37 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._rex);
					break;
				case 38 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._rexSecondary);
					break;
				case 39 :
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._secLevel);
					break;
				case 40 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._strike);
					break;
				case 41 :
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._strikeSecondary);
					break;
				case 42 :
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._uniqueKey);
					break;
				default :
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Lets the manager prepare the door before serialization. Detached doors skip the call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return;
			}
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Refreshes OpenAccessEnhancedFlags from the manager. A detached door keeps its flags,
		/// which start at 0 and so keep the scalar accessors on the plain fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			if ((this.OpenAccessEnhancedStateManager == null)) {
				return;
			}
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Replaces the listed slots in array order. An unknown slot throws partway through,
		/// leaving the earlier slots already replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Provides the listed slots in array order, with the same partial progress on an unknown
		/// slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Factory handed to the registry below. It runs the public constructor, so such an
		/// instance also starts with a random ID until a loaded value replaces it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new dboAxisDoor();
		}
		
		/// <summary>
		/// Registers the class with OpenAccess once per type. It supplies 43 slot descriptions in
		/// slot order, each pointing at its private field by reflection and naming its property,
		/// plus GuidIdentity as identity type, no base type, and the factory above. Entry i of
		/// infos must describe slot i of the accessors and switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static dboAxisDoor() {
			// 43 slots cover numbers 0 to 42.
			OpenAccessEnhancedSlotCount = 43;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[43];
			// The first flag is true only for the key slot. The second flag is true for scalar and
			// string slots and false for references, collections and the key. That is the same
			// split as between the accessors that test OpenAccessEnhancedFlags and those that do
			// not.
			infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_alarmMedia", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AlarmMedia");
			infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_alarmText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AlarmText");
			infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_camera", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Camera");
			infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_contact", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Contact");
			infos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_contactSecondary", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ContactSecondary");
			infos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_controller", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Controller");
			infos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisConfigs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Configurations");
			infos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisController", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorController");
			infos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorContact");
			infos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReader");
			infos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo10", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReaderOutLedSingle");
			infos[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo111", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReaderOutBeeper");
			infos[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo11113", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorContactSecondary");
			infos[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo1112", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReaderOut");
			infos[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorRex");
			infos[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorStrike");
			infos[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReaderTampering");
			infos[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo5", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReaderLedSingle");
			infos[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo6", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReaderBeeper");
			infos[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo7", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorStrikeSecondary");
			infos[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo8", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorRexSecondary");
			infos[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisIoInfo9", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "doorReaderOutTampering");
			infos[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_dboAxisLevelsDoors", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "AccessLevels");
			infos[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_description", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Description");
			infos[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_homePage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HomePage");
			infos[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_hostMacro", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HostMacro");
			infos[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_iD", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ID");
			infos[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Name");
			infos[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_priority", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Priority");
			infos[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_reader", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Reader");
			infos[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_readerBeeper", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ReaderBeeper");
			infos[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_readerLedSingle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ReaderLedSingle");
			infos[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_readerOut", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ReaderOut");
			infos[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_readerOutBeeper", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ReaderOutBeeper");
			infos[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_readerOutLedSingle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ReaderOutLedSingle");
			infos[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_readerOutTampering", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ReaderOutTampering");
			infos[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_readerTampering", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ReaderTampering");
			infos[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_rex", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Rex");
			infos[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_rexSecondary", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "RexSecondary");
			infos[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_secLevel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SecLevel");
			infos[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_strike", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Strike");
			infos[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_strikeSecondary", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "StrikeSecondary");
			// The key slot, the only one registered with the first flag set.
			infos[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisDoor).GetField("_uniqueKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "UniqueKey");
			// A null base type matches OpenAccessEnhancedInheritedFieldCount staying 0.
			System.Type baseType = null;
			System.Type identityType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboAxisDoor), identityType, infos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(dboAxisDoor.OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// 43 plus the inherited count, which is 0 here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return (43 + OpenAccessEnhancedInheritedFieldCount);
		}
		
		#endregion
		
        #region PersistenceCapable copy and create methods
		/// <summary>
		/// Always throws MemberAccessException. The key is only copied from an object id into the
		/// door, never the other way.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// Copies the key out of a GuidIdentity into _uniqueKey. It bypasses the property setter,
		/// so no events fire and no manager is involved. Any other IObjectId type fails the cast
		/// with InvalidCastException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
			Telerik.OpenAccess.RT.OID.GuidIdentity guidid = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
			this._uniqueKey = guidid.getKey();
		}
		
		/// <summary>
		/// Wraps the current _uniqueKey in a GuidIdentity for this type.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(dboAxisDoor), this._uniqueKey);
		}
		
		/// <summary>
		/// Builds a GuidIdentity for this type from the id's string form.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(dboAxisDoor), idString);
		}
		
		/// <summary>
		/// Creates an attached instance for a given id in a fixed order. The manager comes first,
		/// because ReplaceFlags returns early without one; then the flags, then the key. The
		/// constructor has already assigned a random ID before these steps.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			dboAxisDoor instance = new dboAxisDoor();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		
		/// <summary>
		/// Same as the overload above, without the key step.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			dboAxisDoor instance = new dboAxisDoor();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
		
		#region INotifyPropertyChanging, INotifyPropertyChanged implementation
		/// <summary>
		/// Holds the combined PropertyChanging handlers; the custom accessors below change it.
		/// </summary>
		private System.ComponentModel.PropertyChangingEventHandler _propertyChanging;
		
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging
		{
			// Adds a handler without a lock. It combines the handler with a snapshot, publishes
			// the result with CompareExchange, and retries when another thread changed the
			// delegate in between. Example: two threads add at once and both read null. One wins
			// the exchange; the other gets back the winner's delegate, loops, and combines with
			// it.
			add {
				System.ComponentModel.PropertyChangingEventHandler h = _propertyChanging;
				System.ComponentModel.PropertyChangingEventHandler newPropertyChanging;
				do {
					newPropertyChanging = h;
					System.ComponentModel.PropertyChangingEventHandler newh = ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Combine(newPropertyChanging, value)));
					h = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangingEventHandler>(ref _propertyChanging, newh, newPropertyChanging);
				} 
				while (((object)h != (object)newPropertyChanging));
			}
			// Same retry loop with Delegate.Remove. Removing a handler that was never added leaves
			// the delegate as it was.
			remove {
				System.ComponentModel.PropertyChangingEventHandler h = _propertyChanging;
				System.ComponentModel.PropertyChangingEventHandler newPropertyChanging;
				do {
					newPropertyChanging = h;
					System.ComponentModel.PropertyChangingEventHandler newh = ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Remove(newPropertyChanging, value)));
					h = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangingEventHandler>(ref _propertyChanging, newh, newPropertyChanging);
				} 
				while (((object)h != (object)newPropertyChanging));
			}
		}
		
		/// <summary>
		/// Raises the PropertyChanging event.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName) {
			// Does nothing without subscribers. Each property setter raises it before writing, and
			// only when the value differs.
			if ((this._propertyChanging != null)) {
				this._propertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Holds the combined PropertyChanged handlers.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// Occurs when a property value has changed.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Same lock-free add loop as PropertyChanging.
			add {
				System.ComponentModel.PropertyChangedEventHandler h = _propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newPropertyChanged;
				do {
					newPropertyChanged = h;
					System.ComponentModel.PropertyChangedEventHandler newh = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(newPropertyChanged, value)));
					h = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newh, newPropertyChanged);
				} 
				while (((object)h != (object)newPropertyChanged));
			}
			// Same lock-free remove loop as PropertyChanging.
			remove {
				System.ComponentModel.PropertyChangedEventHandler h = _propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler newPropertyChanged;
				do {
					newPropertyChanged = h;
					System.ComponentModel.PropertyChangedEventHandler newh = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(newPropertyChanged, value)));
					h = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newh, newPropertyChanged);
				} 
				while (((object)h != (object)newPropertyChanged));
			}
		}

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName) {
			// Raised by each property setter after the write, and only when the value differed.
			if ((this._propertyChanged != null)) {
				this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
        
        #region Relation methods
        
        /// <summary>
        /// Gets the <see cref="dboAxisConfig"/> entries of this door.
        /// </summary>
        public virtual System.Collections.Generic.IList<dboAxisConfig> Configurations
        {
            // There is no setter. The list itself can only be replaced through
            // OpenAccessEnhancedSet_dboAxisConfigs. All door-level lookups in the build methods go
            // through this getter.
            get {
                return OpenAccessEnhancedGet_dboAxisConfigs(this);
            }
        }
        
        /// <summary>
        /// Gets the <see cref="dboAxisLevelsDoor"/> entries of this door.
        /// </summary>
        public virtual System.Collections.Generic.IList<dboAxisLevelsDoor> AccessLevels
        {
            // Read-only view of slot 22, fetched through its reference-path getter.
            get {
                return OpenAccessEnhancedGet_dboAxisLevelsDoors(this);
            }
        }
        
        #endregion
        
        #region Persistent properties
        
        /// <summary>
        /// Like every persistent property below, the setter compares the new value with the current
        /// one. Only when they differ does it raise PropertyChanging, write through the static
        /// setter, then raise PropertyChanged. Strings compare by value with !=, so assigning an
        /// equal string raises nothing.
        /// </summary>
        public virtual string AlarmMedia
        {
            get {
                return OpenAccessEnhancedGet_alarmMedia(this);
            }
            set {
                if ((OpenAccessEnhancedGet_alarmMedia(this) != value)) {
                    this.OnPropertyChanging("AlarmMedia");
                    OpenAccessEnhancedSet_alarmMedia(this, value);
                    this.OnPropertyChanged("AlarmMedia");
                }
            }
        }
        
        /// <summary>
        /// Same compare, raise, write and raise sequence for the alarm text.
        /// </summary>
        public virtual string AlarmText
        {
            get {
                return OpenAccessEnhancedGet_alarmText(this);
            }
            set {
                if ((OpenAccessEnhancedGet_alarmText(this) != value)) {
                    this.OnPropertyChanging("AlarmText");
                    OpenAccessEnhancedSet_alarmText(this, value);
                    this.OnPropertyChanged("AlarmText");
                }
            }
        }
        
        /// <summary>
        /// Ints compare with !=, so assigning the same number raises no events.
        /// </summary>
        public virtual int Camera
        {
            get {
                return OpenAccessEnhancedGet_camera(this);
            }
            set {
                if ((OpenAccessEnhancedGet_camera(this) != value)) {
                    this.OnPropertyChanging("Camera");
                    OpenAccessEnhancedSet_camera(this, value);
                    this.OnPropertyChanged("Camera");
                }
            }
        }
        
        /// <summary>
        /// Nullable values compare with Equals, so setting null over null, or the same Guid again,
        /// raises no events.
        /// </summary>
        public virtual System.Nullable<System.Guid> Contact
        {
            get {
                return OpenAccessEnhancedGet_contact(this);
            }
            set {
                if ((OpenAccessEnhancedGet_contact(this).Equals(value) == false)) {
                    this.OnPropertyChanging("Contact");
                    OpenAccessEnhancedSet_contact(this, value);
                    this.OnPropertyChanged("Contact");
                }
            }
        }
        
        /// <summary>
        /// Same Equals comparison as Contact.
        /// </summary>
        public virtual System.Nullable<System.Guid> ContactSecondary
        {
            get {
                return OpenAccessEnhancedGet_contactSecondary(this);
            }
            set {
                if ((OpenAccessEnhancedGet_contactSecondary(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ContactSecondary");
                    OpenAccessEnhancedSet_contactSecondary(this, value);
                    this.OnPropertyChanged("ContactSecondary");
                }
            }
        }
        
        /// <summary>
        /// Guids compare with !=.
        /// </summary>
        public virtual System.Guid Controller
        {
            get {
                return OpenAccessEnhancedGet_controller(this);
            }
            set {
                if ((OpenAccessEnhancedGet_controller(this) != value)) {
                    this.OnPropertyChanging("Controller");
                    OpenAccessEnhancedSet_controller(this, value);
                    this.OnPropertyChanged("Controller");
                }
            }
        }
        
        /// <summary>
        /// Related objects compare by reference, so assigning a different instance always counts as
        /// a change, even if it describes the same controller.
        /// </summary>
        public virtual dboAxisController doorController
        {
            get {
                return OpenAccessEnhancedGet_dboAxisController(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisController(this), value) == false)) {
                    this.OnPropertyChanging("doorController");
                    OpenAccessEnhancedSet_dboAxisController(this, value);
                    this.OnPropertyChanged("doorController");
                }
            }
        }
        
        /// <summary>
        /// When this record is passed to BuildIoAssignments as doorContact, its Name must be one of
        /// the IO names BuildStockIoAssignments lists, or First throws.
        /// </summary>
        public virtual dboAxisIoInfo doorContact
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo(this), value) == false)) {
                    this.OnPropertyChanging("doorContact");
                    OpenAccessEnhancedSet_dboAxisIoInfo(this, value);
                    this.OnPropertyChanged("doorContact");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as for doorContact.
        /// </summary>
        public virtual dboAxisIoInfo doorContactSecondary
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo11113(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo11113(this), value) == false)) {
                    this.OnPropertyChanging("doorContactSecondary");
                    OpenAccessEnhancedSet_dboAxisIoInfo11113(this, value);
                    this.OnPropertyChanged("doorContactSecondary");
                }
            }
        }
        
        /// <summary>
        /// Its Name decides the layout in BuildIoAssignments: rs485hd selects the single Ser3hd
        /// assignment, and Wiegand1, Ser0fd or Ser0hd select the first half of the stock names.
        /// </summary>
        public virtual dboAxisIoInfo doorReader
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo1(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo1(this), value) == false)) {
                    this.OnPropertyChanging("doorReader");
                    OpenAccessEnhancedSet_dboAxisIoInfo1(this, value);
                    this.OnPropertyChanged("doorReader");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison; a passed beeper record's Name must be in the chosen half of the
        /// stock names.
        /// </summary>
        public virtual dboAxisIoInfo doorReaderBeeper
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo6(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo6(this), value) == false)) {
                    this.OnPropertyChanging("doorReaderBeeper");
                    OpenAccessEnhancedSet_dboAxisIoInfo6(this, value);
                    this.OnPropertyChanged("doorReaderBeeper");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison; a passed LED record's Name must be in the chosen half of the stock
        /// names.
        /// </summary>
        public virtual dboAxisIoInfo doorReaderLedSingle
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo5(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo5(this), value) == false)) {
                    this.OnPropertyChanging("doorReaderLedSingle");
                    OpenAccessEnhancedSet_dboAxisIoInfo5(this, value);
                    this.OnPropertyChanged("doorReaderLedSingle");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as for the other IO records.
        /// </summary>
        public virtual dboAxisIoInfo doorReaderOut
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo1112(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo1112(this), value) == false)) {
                    this.OnPropertyChanging("doorReaderOut");
                    OpenAccessEnhancedSet_dboAxisIoInfo1112(this, value);
                    this.OnPropertyChanged("doorReaderOut");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as for the other IO records.
        /// </summary>
        public virtual dboAxisIoInfo doorReaderOutBeeper
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo111(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo111(this), value) == false)) {
                    this.OnPropertyChanging("doorReaderOutBeeper");
                    OpenAccessEnhancedSet_dboAxisIoInfo111(this, value);
                    this.OnPropertyChanged("doorReaderOutBeeper");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as for the other IO records.
        /// </summary>
        public virtual dboAxisIoInfo doorReaderOutLedSingle
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo10(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo10(this), value) == false)) {
                    this.OnPropertyChanging("doorReaderOutLedSingle");
                    OpenAccessEnhancedSet_dboAxisIoInfo10(this, value);
                    this.OnPropertyChanged("doorReaderOutLedSingle");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as for the other IO records.
        /// </summary>
        public virtual dboAxisIoInfo doorReaderOutTampering
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo9(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo9(this), value) == false)) {
                    this.OnPropertyChanging("doorReaderOutTampering");
                    OpenAccessEnhancedSet_dboAxisIoInfo9(this, value);
                    this.OnPropertyChanged("doorReaderOutTampering");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison; a passed tampering record's Name must be in the chosen half of the
        /// stock names.
        /// </summary>
        public virtual dboAxisIoInfo doorReaderTampering
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo4(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo4(this), value) == false)) {
                    this.OnPropertyChanging("doorReaderTampering");
                    OpenAccessEnhancedSet_dboAxisIoInfo4(this, value);
                    this.OnPropertyChanged("doorReaderTampering");
                }
            }
        }
        
        /// <summary>
        /// Its rows carry the IdPoint.REX.Type that both BuildRexConfiguration and
        /// BuildStockIoAssignments read when this record is passed to them.
        /// </summary>
        public virtual dboAxisIoInfo doorRex
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo2(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo2(this), value) == false)) {
                    this.OnPropertyChanging("doorRex");
                    OpenAccessEnhancedSet_dboAxisIoInfo2(this, value);
                    this.OnPropertyChanged("doorRex");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as for doorRex.
        /// </summary>
        public virtual dboAxisIoInfo doorRexSecondary
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo8(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo8(this), value) == false)) {
                    this.OnPropertyChanging("doorRexSecondary");
                    OpenAccessEnhancedSet_dboAxisIoInfo8(this, value);
                    this.OnPropertyChanged("doorRexSecondary");
                }
            }
        }
        
        /// <summary>
        /// A Name starting with relay switches the strike to the relay mode and usage in
        /// BuildStockIoAssignments.
        /// </summary>
        public virtual dboAxisIoInfo doorStrike
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo3(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo3(this), value) == false)) {
                    this.OnPropertyChanging("doorStrike");
                    OpenAccessEnhancedSet_dboAxisIoInfo3(this, value);
                    this.OnPropertyChanged("doorStrike");
                }
            }
        }
        
        /// <summary>
        /// Reference comparison as for doorStrike.
        /// </summary>
        public virtual dboAxisIoInfo doorStrikeSecondary
        {
            get {
                return OpenAccessEnhancedGet_dboAxisIoInfo7(this);
            }
            set {
                if ((object.ReferenceEquals(OpenAccessEnhancedGet_dboAxisIoInfo7(this), value) == false)) {
                    this.OnPropertyChanging("doorStrikeSecondary");
                    OpenAccessEnhancedSet_dboAxisIoInfo7(this, value);
                    this.OnPropertyChanged("doorStrikeSecondary");
                }
            }
        }
        
        /// <summary>
        /// BuildDoor passes an empty string as the fallback to DefaultIfEmpty for this value.
        /// </summary>
        public virtual string Description
        {
            get {
                return OpenAccessEnhancedGet_description(this);
            }
            set {
                if ((OpenAccessEnhancedGet_description(this) != value)) {
                    this.OnPropertyChanging("Description");
                    OpenAccessEnhancedSet_description(this, value);
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// String compared with != before the write.
        /// </summary>
        public virtual string HomePage
        {
            get {
                return OpenAccessEnhancedGet_homePage(this);
            }
            set {
                if ((OpenAccessEnhancedGet_homePage(this) != value)) {
                    this.OnPropertyChanging("HomePage");
                    OpenAccessEnhancedSet_homePage(this, value);
                    this.OnPropertyChanged("HomePage");
                }
            }
        }
        
        /// <summary>
        /// Int compared with != before the write.
        /// </summary>
        public virtual int HostMacro
        {
            get {
                return OpenAccessEnhancedGet_hostMacro(this);
            }
            set {
                if ((OpenAccessEnhancedGet_hostMacro(this) != value)) {
                    this.OnPropertyChanging("HostMacro");
                    OpenAccessEnhancedSet_hostMacro(this, value);
                    this.OnPropertyChanged("HostMacro");
                }
            }
        }
        
        /// <summary>
        /// Nullable int compared with Equals. The constructor sets it once through here with a
        /// random value.
        /// </summary>
        public virtual System.Nullable<int> ID
        {
            get {
                return OpenAccessEnhancedGet_iD(this);
            }
            set {
                if ((OpenAccessEnhancedGet_iD(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ID");
                    OpenAccessEnhancedSet_iD(this, value);
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// BuildDoor sends this as the door's Name, with Unnamed passed as the fallback to
        /// DefaultIfEmpty.
        /// </summary>
        public virtual string Name
        {
            get {
                return OpenAccessEnhancedGet_name(this);
            }
            set {
                if ((OpenAccessEnhancedGet_name(this) != value)) {
                    this.OnPropertyChanging("Name");
                    OpenAccessEnhancedSet_name(this, value);
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Int compared with != before the write.
        /// </summary>
        public virtual int Priority
        {
            get {
                return OpenAccessEnhancedGet_priority(this);
            }
            set {
                if ((OpenAccessEnhancedGet_priority(this) != value)) {
                    this.OnPropertyChanging("Priority");
                    OpenAccessEnhancedSet_priority(this, value);
                    this.OnPropertyChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> Reader
        {
            get {
                return OpenAccessEnhancedGet_reader(this);
            }
            set {
                if ((OpenAccessEnhancedGet_reader(this).Equals(value) == false)) {
                    this.OnPropertyChanging("Reader");
                    OpenAccessEnhancedSet_reader(this, value);
                    this.OnPropertyChanged("Reader");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> ReaderBeeper
        {
            get {
                return OpenAccessEnhancedGet_readerBeeper(this);
            }
            set {
                if ((OpenAccessEnhancedGet_readerBeeper(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ReaderBeeper");
                    OpenAccessEnhancedSet_readerBeeper(this, value);
                    this.OnPropertyChanged("ReaderBeeper");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> ReaderLedSingle
        {
            get {
                return OpenAccessEnhancedGet_readerLedSingle(this);
            }
            set {
                if ((OpenAccessEnhancedGet_readerLedSingle(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ReaderLedSingle");
                    OpenAccessEnhancedSet_readerLedSingle(this, value);
                    this.OnPropertyChanged("ReaderLedSingle");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> ReaderOut
        {
            get {
                return OpenAccessEnhancedGet_readerOut(this);
            }
            set {
                if ((OpenAccessEnhancedGet_readerOut(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ReaderOut");
                    OpenAccessEnhancedSet_readerOut(this, value);
                    this.OnPropertyChanged("ReaderOut");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> ReaderOutBeeper
        {
            get {
                return OpenAccessEnhancedGet_readerOutBeeper(this);
            }
            set {
                if ((OpenAccessEnhancedGet_readerOutBeeper(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ReaderOutBeeper");
                    OpenAccessEnhancedSet_readerOutBeeper(this, value);
                    this.OnPropertyChanged("ReaderOutBeeper");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> ReaderOutLedSingle
        {
            get {
                return OpenAccessEnhancedGet_readerOutLedSingle(this);
            }
            set {
                if ((OpenAccessEnhancedGet_readerOutLedSingle(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ReaderOutLedSingle");
                    OpenAccessEnhancedSet_readerOutLedSingle(this, value);
                    this.OnPropertyChanged("ReaderOutLedSingle");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> ReaderOutTampering
        {
            get {
                return OpenAccessEnhancedGet_readerOutTampering(this);
            }
            set {
                if ((OpenAccessEnhancedGet_readerOutTampering(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ReaderOutTampering");
                    OpenAccessEnhancedSet_readerOutTampering(this, value);
                    this.OnPropertyChanged("ReaderOutTampering");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> ReaderTampering
        {
            get {
                return OpenAccessEnhancedGet_readerTampering(this);
            }
            set {
                if ((OpenAccessEnhancedGet_readerTampering(this).Equals(value) == false)) {
                    this.OnPropertyChanging("ReaderTampering");
                    OpenAccessEnhancedSet_readerTampering(this, value);
                    this.OnPropertyChanged("ReaderTampering");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> Rex
        {
            get {
                return OpenAccessEnhancedGet_rex(this);
            }
            set {
                if ((OpenAccessEnhancedGet_rex(this).Equals(value) == false)) {
                    this.OnPropertyChanging("Rex");
                    OpenAccessEnhancedSet_rex(this, value);
                    this.OnPropertyChanged("Rex");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> RexSecondary
        {
            get {
                return OpenAccessEnhancedGet_rexSecondary(this);
            }
            set {
                if ((OpenAccessEnhancedGet_rexSecondary(this).Equals(value) == false)) {
                    this.OnPropertyChanging("RexSecondary");
                    OpenAccessEnhancedSet_rexSecondary(this, value);
                    this.OnPropertyChanged("RexSecondary");
                }
            }
        }
        
        /// <summary>
        /// Int compared with != before the write.
        /// </summary>
        public virtual int SecLevel
        {
            get {
                return OpenAccessEnhancedGet_secLevel(this);
            }
            set {
                if ((OpenAccessEnhancedGet_secLevel(this) != value)) {
                    this.OnPropertyChanging("SecLevel");
                    OpenAccessEnhancedSet_secLevel(this, value);
                    this.OnPropertyChanged("SecLevel");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> Strike
        {
            get {
                return OpenAccessEnhancedGet_strike(this);
            }
            set {
                if ((OpenAccessEnhancedGet_strike(this).Equals(value) == false)) {
                    this.OnPropertyChanging("Strike");
                    OpenAccessEnhancedSet_strike(this, value);
                    this.OnPropertyChanged("Strike");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared with Equals.
        /// </summary>
        public virtual System.Nullable<System.Guid> StrikeSecondary
        {
            get {
                return OpenAccessEnhancedGet_strikeSecondary(this);
            }
            set {
                if ((OpenAccessEnhancedGet_strikeSecondary(this).Equals(value) == false)) {
                    this.OnPropertyChanging("StrikeSecondary");
                    OpenAccessEnhancedSet_strikeSecondary(this, value);
                    this.OnPropertyChanged("StrikeSecondary");
                }
            }
        }
        
        /// <summary>
        /// The record's identity, and through its string form the token of the built Door and
        /// DoorConfiguration. On an attached door, a change goes through SetField&lt;Guid&gt; on
        /// slot 42 whatever the flags are.
        /// </summary>
        public virtual System.Guid UniqueKey
        {
            get {
                return OpenAccessEnhancedGet_uniqueKey(this);
            }
            set {
                if ((OpenAccessEnhancedGet_uniqueKey(this) != value)) {
                    this.OnPropertyChanging("UniqueKey");
                    OpenAccessEnhancedSet_uniqueKey(this, value);
                    this.OnPropertyChanged("UniqueKey");
                }
            }
        }
        #endregion
    }
}
