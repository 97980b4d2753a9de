/*
 * Implements the OpenAccess PersistenceCapable contract for dboTimeScheduleInterval, so a state
 * manager can load, track and write back its fields. Each of the fourteen backing fields has a
 * fixed slot number, in alphabetical order of the field names. That number is shared by the static
 * get and set helpers, the ReplaceField and ProvideField switches and the registry array built in
 * the static constructor, and all four must stay in step. With no state manager attached, every
 * get and set helper works on the plain fields, and the status queries report false or null.
 * NewInstance attaches a manager, pulls flags from it and, in one overload, copies the three
 * identity values from an object id.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess;
#pragma warning disable 1591
namespace PrilaRio.dnaFusion
{
    public partial class dboTimeScheduleInterval : INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
    {
        /// <summary>
        /// Never assigned, so it stays 0, and every slot number used below equals the local slot.
        /// For example, _monday is slot 6 + 0 = 6. The registration passes a null base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager sets it. Being NonSerialized, a
        /// deserialized copy has no manager, so its accessors fall back to the plain fields.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Assigned only by OpenAccessEnhancedReplaceFlags, from the state manager, and 0 on a new
        /// object. The getters of value fields consult the manager only when the flags are above
        /// zero. The setters consult it whenever the flags are non-zero, so a negative value skips
        /// the manager on reads but not on writes.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 14 in the static constructor, matching the registry array length and
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// This and the following status queries delegate to the state manager. Without one they
        /// report false, so an instance made with new and never attached reports neither persistent
        /// nor new.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// The field name is passed through unchanged, so it must be the name the manager knows the
        /// field by.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Without a state manager this does nothing, so marking a detached object dirty has no
        /// lasting effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// Returns the id the state manager holds, or null when detached.
        /// OpenAccessEnhancedNewObjectIdInstance instead builds an id from the current key fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        /// <summary>
        /// Getter pattern for value fields. For example, with flags 1, a manager attached and slot
        /// 0 not loaded, the value comes from GetNullableField, which also receives the current
        /// field. Once the slot counts as loaded, the flags are 0 or there is no manager, _beginMPM
        /// is returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_beginMPM(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetNullableField<int>(owner, fieldIndex, owner._beginMPM);
					}
				}
			}
            return owner._beginMPM;
        }
        /// <summary>
        /// Setter pattern for value fields: with flags set and a manager attached, the manager
        /// receives the slot, the old value and the new value, and the method returns without
        /// writing _beginMPM itself. Otherwise the field is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_beginMPM(dboTimeScheduleInterval owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._beginMPM, value);
					return;
				}
            }
            owner._beginMPM = value;
        }
        /// <summary>
        /// Unlike the value-field getters there is no flags check, so a manager with this slot not
        /// loaded is always asked for the reference. The cast assumes the manager returns a
        /// dboTimeSchedule or null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static dboTimeSchedule OpenAccessEnhancedGet_dboTimeSchedule(dboTimeScheduleInterval owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
    			int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
    			if (!sm.IsLoaded(owner, fieldIndex))
				{					
    				return (dboTimeSchedule)sm.GetObjectField(owner, fieldIndex, owner._dboTimeSchedule);
				}
			}
            return owner._dboTimeSchedule;
        }
        /// <summary>
        /// Also ignores the flags: any attached manager takes the old and new reference instead of
        /// the field being written here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboTimeSchedule(dboTimeScheduleInterval owner, dboTimeSchedule value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
			{
    			sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dboTimeSchedule, value);
				return;
			}
            owner._dboTimeSchedule = value;
        }
        /// <summary>
        /// Same pattern as BeginMPM, on slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_endMPM(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetNullableField<int>(owner, fieldIndex, owner._endMPM);
					}
				}
			}
            return owner._endMPM;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_endMPM(dboTimeScheduleInterval owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._endMPM, value);
					return;
				}
            }
            owner._endMPM = value;
        }
        /// <summary>
        /// Same value-field pattern, on slot 3; the manager's generic GetField is used because bool
        /// is not nullable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_friday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<bool>(owner, fieldIndex, owner._friday);
					}
				}
			}
            return owner._friday;
        }
        /// <summary>
        /// Slot 3 here must match the getter above and case 3 in both switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_friday(dboTimeScheduleInterval owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<bool>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._friday, value);
					return;
				}
            }
            owner._friday = value;
        }
        /// <summary>
        /// Same pattern, on slot 4, with Int32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_holiday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<System.Int32>(owner, fieldIndex, owner._holiday);
					}
				}
			}
            return owner._holiday;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_holiday(dboTimeScheduleInterval owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<System.Int32>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._holiday, value);
					return;
				}
            }
            owner._holiday = value;
        }
        /// <summary>
        /// Identity field: returned directly and never loaded through the manager. Key fields are
        /// filled by OpenAccessEnhancedCopyKeyFieldsFromObjectId when the manager builds the
        /// instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static byte OpenAccessEnhancedGet_interval(dboTimeScheduleInterval owner)
        {
            return owner._interval;
        }
        /// <summary>
        /// Routes to any attached manager regardless of the flags, on slot 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_interval(dboTimeScheduleInterval owner, byte value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
			{
    			sm.SetField<System.Byte>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._interval, value);
				return;
			}
            owner._interval = value;
        }
        /// <summary>
        /// Same pattern, on slot 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_monday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<bool>(owner, fieldIndex, owner._monday);
					}
				}
			}
            return owner._monday;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_monday(dboTimeScheduleInterval owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<bool>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._monday, value);
					return;
				}
            }
            owner._monday = value;
        }
        /// <summary>
        /// Same pattern, on slot 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_saturday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<bool>(owner, fieldIndex, owner._saturday);
					}
				}
			}
            return owner._saturday;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_saturday(dboTimeScheduleInterval owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<bool>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._saturday, value);
					return;
				}
            }
            owner._saturday = value;
        }
        /// <summary>
        /// Same pattern, on slot 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_sunday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<bool>(owner, fieldIndex, owner._sunday);
					}
				}
			}
            return owner._sunday;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sunday(dboTimeScheduleInterval owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<bool>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._sunday, value);
					return;
				}
            }
            owner._sunday = value;
        }
        /// <summary>
        /// Same pattern, on slot 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_thursday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<bool>(owner, fieldIndex, owner._thursday);
					}
				}
			}
            return owner._thursday;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_thursday(dboTimeScheduleInterval owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<bool>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._thursday, value);
					return;
				}
            }
            owner._thursday = value;
        }
        /// <summary>
        /// Identity field on slot 10, read straight from the field like _interval.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_timeSchedule(dboTimeScheduleInterval owner)
        {
            return owner._timeSchedule;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeSchedule(dboTimeScheduleInterval owner, int value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
			{
    			sm.SetField<System.Int32>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._timeSchedule, value);
				return;
			}
            owner._timeSchedule = value;
        }
        /// <summary>
        /// Identity field on slot 11, read straight from the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_timeScheduleSet(dboTimeScheduleInterval owner)
        {
            return owner._timeScheduleSet;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeScheduleSet(dboTimeScheduleInterval owner, int value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
			{
    			sm.SetField<System.Int32>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._timeScheduleSet, value);
				return;
			}
            owner._timeScheduleSet = value;
        }
        /// <summary>
        /// Same pattern, on slot 12; the alphabetical order puts Tuesday after the two TimeSchedule
        /// fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_tuesday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<bool>(owner, fieldIndex, owner._tuesday);
					}
				}
			}
            return owner._tuesday;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tuesday(dboTimeScheduleInterval owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<bool>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._tuesday, value);
					return;
				}
            }
            owner._tuesday = value;
        }
        /// <summary>
        /// Same pattern, on slot 13, the last of the fourteen.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_wednesday(dboTimeScheduleInterval owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
    				int fieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
    				if (!sm.IsLoaded(owner, fieldIndex))
					{					
    					return sm.GetField<bool>(owner, fieldIndex, owner._wednesday);
					}
				}
			}
            return owner._wednesday;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wednesday(dboTimeScheduleInterval owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
				{
    				sm.SetField<bool>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._wednesday, value);
					return;
				}
            }
            owner._wednesday = value;
        }
        
        /// <summary>
        /// On first attachment the argument is stored as given. Once a manager exists, that manager
        /// decides the replacement through ReplacingStateManager, and its result, not necessarily
        /// the argument, is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }	
        /// <summary>
        /// Called by the state manager to push a value into one slot. The value is written straight
        /// into the backing field, bypassing the Set_ helpers and raising no property events. For
        /// example, fieldNumber 6 becomes case 6 and sets _monday. A manager must be attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0 : _beginMPM = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
                case 1 : _dboTimeSchedule = (dboTimeSchedule) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 2 : _endMPM = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber); break;
                case 3 : _friday = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
                case 4 : _holiday = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                case 5 : _interval = OpenAccessEnhancedStateManager.ReplacingField<byte>(this, fieldNumber); break;
                case 6 : _monday = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
                case 7 : _saturday = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
                case 8 : _sunday = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
                case 9 : _thursday = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
                case 10 : _timeSchedule = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                case 11 : _timeScheduleSet = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                case 12 : _tuesday = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
                case 13 : _wednesday = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber); break;
                // Any number outside 0 to 13 after the inherited offset ends here with a
                // MemberAccessException.
                default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
			return;
        }
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current backing field of one
        /// slot to the state manager, with the same slot numbering and the same exception for an
        /// unknown slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0 : OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _beginMPM); break;
                case 1 : OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _dboTimeSchedule); break;
                case 2 : OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, _endMPM); break;
                case 3 : OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _friday); break;
                case 4 : OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _holiday); break;
                case 5 : OpenAccessEnhancedStateManager.ProvidedField<byte>(this, fieldNumber, _interval); break;
                case 6 : OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _monday); break;
                case 7 : OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _saturday); break;
                case 8 : OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _sunday); break;
                case 9 : OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _thursday); break;
                case 10 : OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _timeSchedule); break;
                case 11 : OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _timeScheduleSet); break;
                case 12 : OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _tuesday); break;
                case 13 : OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _wednesday); break;
                default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
			return;
        }
        /// <summary>
        /// Lets the attached manager prepare the object before serialization; without one there is
        /// nothing to prepare.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
				return; 
			OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Pulls the flags from the manager. It must run after a manager is attached, which is why
        /// both NewInstance overloads call it after ReplaceStateManager; without a manager the
        /// flags stay 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null) 
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Replaces the slots one by one in array order. An empty array does nothing, and a null
        /// array throws on Length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for(int i = 0; i < fieldNumbers.Length; ++i)
	            OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
        /// <summary>
        /// Provides the slots one by one in array order, under the same empty and null behavior as
        /// the replace loop.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for(int i = 0; i < fieldNumbers.Length; ++i)
	            OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
        /// <summary>
        /// Factory handed to the registry in the static constructor. The instance it returns has no
        /// manager and zero flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new dboTimeScheduleInterval();
        }
        /// <summary>
        /// Registers the class with the OpenAccess registry when the type is first used. Array
        /// index i must be the slot that the helpers and switches use for the same field. GetField
        /// looks each backing field up by name, so renaming a field without updating its string
        /// makes that lookup return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static dboTimeScheduleInterval()
        {
            OpenAccessEnhancedSlotCount = 14;
            var fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[14];
            // The first flag is true only for _interval, _timeSchedule and _timeScheduleSet, the
            // three values that make up the object id. The second is true for the value fields
            // whose getters check the load state, and all three are false for the reference field.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_beginMPM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "BeginMPM");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_dboTimeSchedule", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DboTimeSchedule");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_endMPM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "EndMPM");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_friday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Friday");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_holiday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Holiday");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_interval", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "Interval");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_monday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Monday");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_saturday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Saturday");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_sunday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Sunday");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_thursday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Thursday");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_timeSchedule", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "TimeSchedule");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_timeScheduleSet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "TimeScheduleSet");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_tuesday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Tuesday");
            fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboTimeScheduleInterval).GetField("_wednesday", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Wednesday");
            // No persistent base class, which matches the inherited field count staying 0.
            Type baseClass = null;
            // Identities use the composite ObjectId, whose values are filled in by the key-copy
            // methods below.
            Type idClass = typeof(ObjectId);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboTimeScheduleInterval), idClass, fields, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(dboTimeScheduleInterval.OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// 14 + 0 = 14 managed fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return 14 + OpenAccessEnhancedInheritedFieldCount;}
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
        }
        
        /// <summary>
        /// The id is cast to ObjectId, so a different IObjectId implementation throws
        /// InvalidCastException. Positions 0, 1 and 2 must stay in the same order as in
        /// OpenAccessEnhancedNewObjectIdInstance. The fields are written directly, with no manager
        /// call or event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            var localId = (ObjectId)id;
			_interval = (byte)localId[0];
			_timeSchedule = (int)localId[1];
			_timeScheduleSet = (int)localId[2];
        }
        /// <summary>
        /// Packs the key fields in the order _interval, _timeSchedule, _timeScheduleSet. For
        /// example, interval 2, time schedule 17 and set 1 give the values {2, 17, 1}.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            var values = new object[3];
			values[0] = _interval;
			values[1] = _timeSchedule;
			values[2] = _timeScheduleSet;
            return new Telerik.OpenAccess.ObjectId(typeof(dboTimeScheduleInterval), values);
        }
        /// <summary>
        /// Builds an id from its string form instead of from the current key fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.ObjectId(idString, typeof(dboTimeScheduleInterval));
        }
        /// <summary>
        /// Order matters: the manager must be attached before ReplaceFlags can read flags from it.
        /// The key fields are copied last and read straight from the fields, so the identity is
        /// usable at once without any load.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)	
        {
            var result = new dboTimeScheduleInterval();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        /// <summary>
        /// No id is given, so the three key fields keep their default of 0 until something sets
        /// them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            var result = new dboTimeScheduleInterval();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
        }
	}
}

#pragma warning restore 
