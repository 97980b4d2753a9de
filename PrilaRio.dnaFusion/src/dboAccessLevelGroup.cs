/*
 * Defines a persistent record that joins a group, four integer key values, a source-system number
 * and an optional access level, with change notification for bound clients. Each public property
 * reads and writes through a static getter/setter pair. That pair either touches the backing field
 * directly or, once a StateManager is attached, routes the value through that manager by slot
 * number. Slot numbers 0 to 6 follow the alphabetical order of the backing field names, and the
 * same numbering is used by the accessors, ReplaceField, ProvideField and the registry array built
 * in the static constructor, so all of them must stay aligned. GroupID, SSP, SSPAccessLevel and
 * Site, in that order, form the ObjectId that identifies an instance.
 */
using System;
using System.Data;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace PrilaRio.dnaFusion
{
	/// <summary>
	/// Values live in the private fields below, while the optional StateManager and the flags
	/// declared further down decide whether a read or write goes through the persistence layer.
	/// </summary>
	public class dboAccessLevelGroup : INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
 {
		#region Fields

		/// <summary>
		/// Slot 2 and the first element of the ObjectId key.
		/// </summary>
		private int _groupID;
		/// <summary>
		/// Slot 5 and the fourth element of the ObjectId key.
		/// </summary>
		private int _site;
		/// <summary>
		/// Slot 3 and the second element of the ObjectId key.
		/// </summary>
		private int _sSP;
		/// <summary>
		/// Slot 4 and the third element of the ObjectId key.
		/// </summary>
		private int _sSPAccessLevel;
		/// <summary>
		/// Slot 6; not part of the key, and its getter and setter consult OpenAccessEnhancedFlags
		/// before the state manager.
		/// </summary>
		private int _srcSystem;
		/// <summary>
		/// Slot 0; null means no access level is set, and its accessors follow the same
		/// flag-checked path as _srcSystem.
		/// </summary>
		private Nullable<int> _accessLevelID;
		/// <summary>
		/// Slot 1; the related group object, which the persistence layer handles as an object
		/// field, not a value field.
		/// </summary>
		private dboGroup _dboGroup;

		#endregion

		#region Property Accessors




		/// <summary>
		/// Added to every slot number so that slots of a persistent base type would come first; at
		/// 0 this class's slots are simply 0 to 6.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

		/// <summary>
		/// The setter compares against the current value and does nothing when it is equal, so
		/// assigning the same GroupID raises no events and never reaches the state manager. When it
		/// differs, PropertyChanging fires before the write and PropertyChanged after it.
		/// </summary>
		public virtual int GroupID
		{
			get
			{
				return OpenAccessEnhancedGet_groupID(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_groupID(this) != value)
				{
					OnPropertyChanging("GroupID");  
					OpenAccessEnhancedSet_groupID(this, value);
					OnPropertyChanged("GroupID");
				}
			}
		}

		

		/// <summary>
		/// Same compare, notify, write and notify sequence as GroupID, on slot 5.
		/// </summary>
		public virtual int Site
		{
			get
			{
				return OpenAccessEnhancedGet_site(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_site(this) != value)
				{
					OnPropertyChanging("Site");  
					OpenAccessEnhancedSet_site(this, value);
					OnPropertyChanged("Site");
				}
			}
		}

		

		/// <summary>
		/// Same sequence as GroupID, on slot 3.
		/// </summary>
		public virtual int SSP
		{
			get
			{
				return OpenAccessEnhancedGet_sSP(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_sSP(this) != value)
				{
					OnPropertyChanging("SSP");  
					OpenAccessEnhancedSet_sSP(this, value);
					OnPropertyChanged("SSP");
				}
			}
		}

		

		/// <summary>
		/// Same sequence as GroupID, on slot 4.
		/// </summary>
		public virtual int SSPAccessLevel
		{
			get
			{
				return OpenAccessEnhancedGet_sSPAccessLevel(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_sSPAccessLevel(this) != value)
				{
					OnPropertyChanging("SSPAccessLevel");  
					OpenAccessEnhancedSet_sSPAccessLevel(this, value);
					OnPropertyChanged("SSPAccessLevel");
				}
			}
		}

		

		/// <summary>
		/// Same sequence as GroupID, but the write goes through the flag-checked setter for slot 6.
		/// </summary>
		public virtual int SrcSystem
		{
			get
			{
				return OpenAccessEnhancedGet_srcSystem(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_srcSystem(this) != value)
				{
					OnPropertyChanging("SrcSystem");  
					OpenAccessEnhancedSet_srcSystem(this, value);
					OnPropertyChanged("SrcSystem");
				}
			}
		}

		

		/// <summary>
		/// The != here is the lifted nullable comparison: null against 5 counts as a change, and
		/// null against null does not.
		/// </summary>
		public virtual Nullable<int> AccessLevelID
		{
			get
			{
				return OpenAccessEnhancedGet_accessLevelID(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_accessLevelID(this) != value)
				{
					OnPropertyChanging("AccessLevelID");  
					OpenAccessEnhancedSet_accessLevelID(this, value);
					OnPropertyChanged("AccessLevelID");
				}
			}
		}

		

		/// <summary>
		/// Both sides are cast to object so the test is by reference. A different dboGroup instance
		/// always counts as a change, even if dboGroup overloads ==.
		/// </summary>
		public virtual dboGroup Group
		{
			get
			{
				return OpenAccessEnhancedGet_dboGroup(this);
			}
			set
			{
				if ((object)OpenAccessEnhancedGet_dboGroup(this) != (object)value)
				{
					OnPropertyChanging("Group");  
					OpenAccessEnhancedSet_dboGroup(this, value);
					OnPropertyChanged("Group");
				}
			}
		}

		#endregion
		
		#region Events

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raises nothing when no handler is subscribed. It is virtual so a subclass can add
		/// behaviour around every property change.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName)
		{
			if (PropertyChanging != null)
				PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
		} 

		
		
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called after the backing value has been written, so handlers that read the property see
		/// the new value.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} 

		#endregion
		#region OpenAccess Persistence Interface

		/// <summary>
		/// This method and the other status queries below answer false, or null, when no state
		/// manager is attached. An object never handed to the persistence layer, or one that was
		/// deserialized, reports as plain and unmanaged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() 
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() 
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// Dirtiness is tracked per field name and only by the state manager. A detached object
		/// reports no field as dirty, whatever has been assigned to it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() 
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Without a state manager there is nowhere to record the change, so the call is silently
		/// ignored.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Both this and the object-id query return null for a detached instance. Callers must
		/// handle that before using the result.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this); 
		}

		#endregion

		
		#region OpenAccess Property Getters and Setters
		
		/// <summary>
		/// The manager is asked for the value only when three things hold: the flags are non-zero,
		/// a manager is attached and slot 0 is not yet marked loaded. The current backing value is
		/// passed along with the request. In every other case the backing field is returned as it
		/// stands.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_accessLevelID(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (stateManager.IsLoaded(owner, index) == false) 
						return stateManager.GetNullableField<global::System.Int32>(owner, index, owner._accessLevelID);
				}
			}
			return owner._accessLevelID;
		}

		/// <summary>
		/// With flags at 0 the value is stored directly. Otherwise an attached manager receives
		/// slot 0 with the old and new values, and if no manager is attached the field is written
		/// directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_accessLevelID(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner, global::System.Nullable<int> value)
		{ 
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._accessLevelID = value;
			}
			else
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<global::System.Int32>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._accessLevelID, value);
				}
				else
				{
					owner._accessLevelID = value;
				}
			}
		}
		
		
		/// <summary>
		/// Unlike the flag-checked getters, this one consults the manager for slot 1 whenever one
		/// is attached, regardless of OpenAccessEnhancedFlags.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::PrilaRio.dnaFusion.dboGroup OpenAccessEnhancedGet_dboGroup(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
			    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (stateManager.IsLoaded(owner, index) == false) 
					return (global::PrilaRio.dnaFusion.dboGroup)stateManager.GetObjectField(owner, index, owner._dboGroup);
			}
			return owner._dboGroup;
		}

		/// <summary>
		/// An attached manager receives the old and new references for slot 1; a detached instance
		/// just stores the reference.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboGroup(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner, global::PrilaRio.dnaFusion.dboGroup value)
		{ 
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dboGroup, value);
			}
			else
			{
				owner._dboGroup = value;
			}
		}
		
		
		/// <summary>
		/// Key fields are filled from the ObjectId when the persistence layer creates an instance
		/// (see OpenAccessEnhancedNewInstance), so the read has no load check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_groupID(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner)
		{
			return owner._groupID; // GroupID needs no code enhancement
		}

		/// <summary>
		/// No flag check: any attached manager receives slot 2 with old and new values, otherwise
		/// the field is written in place.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_groupID(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner, int value)
		{ 
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<global::System.Int32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._groupID, value);
			}
			else
			{
				owner._groupID = value;
			}
		}
		
		
		/// <summary>
		/// Read directly, like the other key fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_sSP(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner)
		{
			return owner._sSP; // SSP needs no code enhancement
		}

		/// <summary>
		/// Slot 3 write, routed to the manager when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sSP(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner, int value)
		{ 
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<global::System.Int32>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._sSP, value);
			}
			else
			{
				owner._sSP = value;
			}
		}
		
		
		/// <summary>
		/// Read directly, like the other key fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_sSPAccessLevel(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner)
		{
			return owner._sSPAccessLevel; // SSPAccessLevel needs no code enhancement
		}

		/// <summary>
		/// Slot 4 write, routed to the manager when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sSPAccessLevel(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner, int value)
		{ 
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<global::System.Int32>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._sSPAccessLevel, value);
			}
			else
			{
				owner._sSPAccessLevel = value;
			}
		}
		
		
		/// <summary>
		/// Read directly, like the other key fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_site(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner)
		{
			return owner._site; // Site needs no code enhancement
		}

		/// <summary>
		/// Slot 5 write, routed to the manager when one is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_site(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner, int value)
		{ 
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<global::System.Int32>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._site, value);
			}
			else
			{
				owner._site = value;
			}
		}
		
		
		/// <summary>
		/// Same three-part test as the accessLevelID getter, on slot 6 and with the non-nullable
		/// GetField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_srcSystem(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
				    int index = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (stateManager.IsLoaded(owner, index) == false) 
						return stateManager.GetField<global::System.Int32>(owner, index, owner._srcSystem);
				}
			}
			return owner._srcSystem;
		}

		/// <summary>
		/// Same branching as the accessLevelID setter, using SetField for slot 6.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_srcSystem(global::PrilaRio.dnaFusion.dboAccessLevelGroup owner, int value)
		{ 
			if (owner.OpenAccessEnhancedFlags == 0)
			{
				owner._srcSystem = value;
			}
			else
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<global::System.Int32>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._srcSystem, value);
				}
				else
				{
					owner._srcSystem = value;
				}
			}
		}
		#endregion

		#region PersistenceCapable Implementation

		
		/// <summary>
		/// Marked NonSerialized, so a serialized copy comes back with no manager and behaves as
		/// detached.
		/// </summary>
		[System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Starts at 0, which makes the slot 0 and slot 6 accessors bypass the manager entirely. It
		/// is only changed by OpenAccessEnhancedReplaceFlags.
		/// </summary>
		[System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;

		/// <summary>
		/// When a manager is already attached, it decides what the new manager should be through
		/// ReplacingStateManager, and its answer is stored. Only a detached instance takes the
		/// argument as it is.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}
		
		/// <summary>
		/// The slot is the field number minus the inherited count; for example, field number 3
		/// selects _sSP. The manager's value is written straight into the backing field, so no
		/// change events fire. Any number outside 0 to 6 after the offset throws
		/// MemberAccessException. It dereferences the manager, so it may only be called while one
		/// is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0: 
				_accessLevelID = (global::System.Nullable<global::System.Int32>)OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.Int32>(this, fieldNumber);
				break;
			case 1: 
				_dboGroup = (global::PrilaRio.dnaFusion.dboGroup)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 2: 
				_groupID = (global::System.Int32)OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
				break;
			case 3: 
				_sSP = (global::System.Int32)OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
				break;
			case 4: 
				_sSPAccessLevel = (global::System.Int32)OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
				break;
			case 5: 
				_site = (global::System.Int32)OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
				break;
			case 6: 
				_srcSystem = (global::System.Int32)OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber);
				break;
			default:
			    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: the current backing value of the chosen
		/// slot is handed to the manager. It uses the same slot mapping and the same exception for
		/// unknown numbers, and it likewise needs an attached manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{		
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0: 
				OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.Int32>(this, fieldNumber, _accessLevelID);
				break;
			case 1: 
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _dboGroup);
				break;
			case 2: 
				OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, _groupID);
				break;
			case 3: 
				OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, _sSP);
				break;
			case 4: 
				OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, _sSPAccessLevel);
				break;
			case 5: 
				OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, _site);
				break;
			case 6: 
				OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, _srcSystem);
				break;
			default:
			    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// A detached instance has nothing to prepare and returns at once.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() 
		{ 
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Flags can only come from a manager, so a detached instance keeps its current flags,
		/// which start at 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() 
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this); 
		}
		
		/// <summary>
		/// Slots are replaced in array order. If one number is invalid, the slots before it have
		/// already been replaced when the exception is thrown.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{     
		    for (int i = 0; i < fieldNumbers.Length; ++i)
		    {
		        OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		    }
		}
		
		/// <summary>
		/// Array order is kept here as well; an invalid number stops the loop after the earlier
		/// slots were provided.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
		    for (int i = 0; i < fieldNumbers.Length; ++i)
		    {
		        OpenAccessEnhancedProvideField(fieldNumbers[i]);
		    }
		}

		/// <summary>
		/// Handed to the registry as the factory that creates blank instances of this type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]	
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::PrilaRio.dnaFusion.dboAccessLevelGroup();
		}

		/// <summary>
		/// Array position i must describe the field used for slot i everywhere else. The first
		/// boolean is true exactly for the four key fields, and the second is true exactly for the
		/// two fields whose accessors check OpenAccessEnhancedFlags. The type is then registered
		/// with ObjectId as its identity type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		
		static dboAccessLevelGroup()
		{
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] regFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			regFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup).GetField("_accessLevelID", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "AccessLevelID");
			regFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup).GetField("_dboGroup", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Group");
			regFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup).GetField("_groupID", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "GroupID");
			regFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup).GetField("_sSP", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "SSP");
			regFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup).GetField("_sSPAccessLevel", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "SSPAccessLevel");
			regFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup).GetField("_site", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "Site");
			regFields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup).GetField("_srcSystem", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "SrcSystem");
			Type idType = typeof(global::Telerik.OpenAccess.ObjectId);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup), idType, regFields, null, OpenAccessEnhancedCreateInstance);
			// Registers the full list of persistent types in this assembly together, in the same
			// static constructor, so the list is registered once this class is first used.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new System.Type[] {	typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup),
				typeof(global::PrilaRio.dnaFusion.dboAxisAction),
				typeof(global::PrilaRio.dnaFusion.dboAxisActionParameter),
				typeof(global::PrilaRio.dnaFusion.dboAxisActionRule),
				typeof(global::PrilaRio.dnaFusion.dboAxisConfig),
				typeof(global::PrilaRio.dnaFusion.dboAxisController),
				typeof(global::PrilaRio.dnaFusion.dboAxisControllerCardFormat),
				typeof(global::PrilaRio.dnaFusion.dboAxisDoor),
				typeof(global::PrilaRio.dnaFusion.dboAxisIoInfo),
				typeof(global::PrilaRio.dnaFusion.dboAxisLevel),
				typeof(global::PrilaRio.dnaFusion.dboAxisLevelsCredential),
				typeof(global::PrilaRio.dnaFusion.dboAxisLevelsDoor),
				typeof(global::PrilaRio.dnaFusion.dboAxisTimeZone),
				typeof(global::PrilaRio.dnaFusion.dboCardFormat),
				typeof(global::PrilaRio.dnaFusion.dboDNASetting),
				typeof(global::PrilaRio.dnaFusion.dboEventDescription),
				typeof(global::PrilaRio.dnaFusion.dboGroup),
				typeof(global::PrilaRio.dnaFusion.dboHoliday),
				typeof(global::PrilaRio.dnaFusion.dboHolidaySetHoliday),
				typeof(global::PrilaRio.dnaFusion.dboKeycard),
				typeof(global::PrilaRio.dnaFusion.dboPersonnel),
				typeof(global::PrilaRio.dnaFusion.dboPersonnelGroupAccessLevel),
				typeof(global::PrilaRio.dnaFusion.dboTimeSchedule),
				typeof(global::PrilaRio.dnaFusion.dboTimeScheduleInterval),
				typeof(global::PrilaRio.dnaFusion.dboTimeScheduleSet)});
		}
		
		/// <summary>
		/// Must equal the length of regFields and the number of cases in each slot switch.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 7;

		/// <summary>
		/// With no inherited fields this returns 7 + 0 = 7.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		#endregion

		#region OpenAccessEnhancedObjectIdManipulation
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
		}
		
		/// <summary>
		/// Casts the id to ObjectId and unboxes positions 0 to 3 into the four key fields, in the
		/// same order that OpenAccessEnhancedNewObjectIdInstance writes them. The fields are set
		/// directly, with no events and no manager call. A different id type, or a position that
		/// does not hold a boxed int, makes a cast throw.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.ObjectId gid = (global::Telerik.OpenAccess.ObjectId)id;
			this._groupID = (int)gid[0];
			this._sSP = (int)gid[1];
			this._sSPAccessLevel = (int)gid[2];
			this._site = (int)gid[3];
		}
		
		/// <summary>
		/// The key values are boxed in the order GroupID, SSP, SSPAccessLevel, Site. For example,
		/// 12, 3, 7 and 1 give an id holding [12, 3, 7, 1], and passing that id to
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId restores the same four values.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.ObjectId(typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup), new object[]{this._groupID, this._sSP, this._sSPAccessLevel, this._site});
		}

		/// <summary>
		/// Builds the id from its string form for this type; the key fields of this instance play
		/// no part.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.ObjectId(idString, typeof(global::PrilaRio.dnaFusion.dboAccessLevelGroup));
		}

		/// <summary>
		/// The order matters: the manager is attached first, because OpenAccessEnhancedReplaceFlags
		/// does nothing without one. The key fields are copied last, so the new instance carries
		/// the identity it was requested for.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			global::PrilaRio.dnaFusion.dboAccessLevelGroup result = new global::PrilaRio.dnaFusion.dboAccessLevelGroup();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;		
		}

		/// <summary>
		/// Same attach-then-flags order, but no key is copied, so all four key fields stay at 0
		/// until they are set.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::PrilaRio.dnaFusion.dboAccessLevelGroup result = new global::PrilaRio.dnaFusion.dboAccessLevelGroup();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;		
		}
		#endregion
	}
}
