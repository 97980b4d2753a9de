/*
 * Holds a persistent holiday record whose eight stored values sit in private fields and are read
 * and written only through static accessor pairs; these accessors defer to an attached OpenAccess
 * StateManager when one is present. Public properties call those accessors, skip unchanged values,
 * and raise PropertyChanging before and PropertyChanged after each real change. Each stored field
 * has a fixed slot number from 0 to 7, shared by its accessors, the ReplaceField and ProvideField
 * switches and the registry array in the static constructor, so all four must stay in step. The
 * static constructor registers the type with HolidayID as its integer identity key. The
 * NewInstance methods build objects for the runtime by attaching a manager, loading flags and then
 * copying the key.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    public partial class dboHoliday : INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
    {
        
        /// <summary>
        /// Identity key in slot 5; CopyKeyFieldsFromObjectId fills it and NewObjectIdInstance reads
        /// it.
        /// </summary>
        private int _holidayID;

        /// <summary>
        /// Slot 7; null is a valid stored value.
        /// </summary>
        private Nullable<System.DateTime> _startDate;
        
        /// <summary>
        /// Slot 2; read and written through the manager's string-specific calls.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Slot 3; nullable, so null and zero are distinct stored values.
        /// </summary>
        private Nullable<short> _duration;
        
        /// <summary>
        /// Slot 4; nullable short, handled by the same nullable calls as Duration.
        /// </summary>
        private Nullable<short> _enabled;
        
        /// <summary>
        /// Slot 6; a plain int, so it can never be null.
        /// </summary>
        private int _recurringHoliday;

        /// <summary>
        /// Slot 0, the first entry in the registry array.
        /// </summary>
        private int _dNAUSN;
        
        /// <summary>
        /// Handler chain behind PropertyChanging; it is replaced only through CompareExchange in
        /// the event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangingEventHandler ep;
        
        /// <summary>
        /// Handler chain behind PropertyChanged, updated the same way as ep.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler eq;

        /// <summary>
        /// Zero because the registry is given a null base type, so each slot number equals its
        /// switch case and registry array index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = ((int)(0));

        /// <summary>
        /// Null while the object is detached; status queries then return false or null, and
        /// accessors fall back to the backing fields. NonSerialized leaves a deserialized copy
        /// detached.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set from the manager by ReplaceFlags; getters consult the manager only when this is
        /// positive and setters when it is non-zero. The default 0 gives plain field access.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags = 0;

        /// <summary>
        /// Matches the eight registry entries and the value returned by GetManagedFieldCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = ((int)(8));

        /// <summary>
        /// Unlike the other properties, its setter goes through the manager whenever one is
        /// attached, whatever the flags.
        /// </summary>
        public virtual int HolidayID
        {
            get
            {
                return OpenAccessEnhancedGet_holidayID(this);
            }
            set
            {
                // The getter runs first, so with a manager attached this comparison may load the
                // stored value; assigning an equal value raises no events and never reaches the
                // manager.
                if ((OpenAccessEnhancedGet_holidayID(this) != value))
                {
                    // Changing is raised before the write so handlers still read the old value,
                    // and Changed after it so they read the new one.
                    this.OnPropertyChanging("HolidayID");
                    OpenAccessEnhancedSet_holidayID(this, value);
                    this.OnPropertyChanged("HolidayID");
                }
            }
        }
        
        public virtual Nullable<System.DateTime> StartDate
        {
            get
            {
                return OpenAccessEnhancedGet_startDate(this);
            }
            set
            {
                // Lifted != treats two nulls as equal: null to a date raises both events, while
                // null to null raises none.
                if ((OpenAccessEnhancedGet_startDate(this) != value))
                {
                    this.OnPropertyChanging("StartDate");
                    OpenAccessEnhancedSet_startDate(this, value);
                    this.OnPropertyChanged("StartDate");
                }
            }
        }
        
        public virtual string Description
        {
            get
            {
                return OpenAccessEnhancedGet_description(this);
            }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // raises nothing.
                if ((OpenAccessEnhancedGet_description(this) != value))
                {
                    this.OnPropertyChanging("Description");
                    OpenAccessEnhancedSet_description(this, value);
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// Stored in slot 3; the getter may return a manager-supplied value when the slot is not
        /// yet loaded.
        /// </summary>
        public virtual Nullable<short> Duration
        {
            get
            {
                return OpenAccessEnhancedGet_duration(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_duration(this) != value))
                {
                    this.OnPropertyChanging("Duration");
                    OpenAccessEnhancedSet_duration(this, value);
                    this.OnPropertyChanged("Duration");
                }
            }
        }
        
        /// <summary>
        /// Stored in slot 4, following the same compare, notify and write sequence.
        /// </summary>
        public virtual Nullable<short> Enabled
        {
            get
            {
                return OpenAccessEnhancedGet_enabled(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_enabled(this) != value))
                {
                    this.OnPropertyChanging("Enabled");
                    OpenAccessEnhancedSet_enabled(this, value);
                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        
        /// <summary>
        /// Stored in slot 6; as an int it is compared by value with no null case.
        /// </summary>
        public virtual int RecurringHoliday
        {
            get
            {
                return OpenAccessEnhancedGet_recurringHoliday(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_recurringHoliday(this) != value))
                {
                    this.OnPropertyChanging("RecurringHoliday");
                    OpenAccessEnhancedSet_recurringHoliday(this, value);
                    this.OnPropertyChanged("RecurringHoliday");
                }
            }
        }

        /// <summary>
        /// Stored in slot 0; the name is kept as the persisted field name "DNAUSN" in the registry.
        /// </summary>
        public virtual int DNAUSN
        {
            get
            {
                return OpenAccessEnhancedGet_dNAUSN(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_dNAUSN(this) != value))
                {
                    this.OnPropertyChanging("DNAUSN");
                    OpenAccessEnhancedSet_dNAUSN(this, value);
                    this.OnPropertyChanged("DNAUSN");
                }
            }
        }
        
        /// <summary>
        /// Has no setter, so callers change the list's contents rather than replace it; when slot 1
        /// is unloaded the getter may return a list supplied by the manager instead of the
        /// constructor's list.
        /// </summary>
        public virtual IList<dboHolidaySetHoliday> HolidaySet
        {
            get
            {
                return OpenAccessEnhancedGet_dboHolidaySetHolidays(this);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler ep2 = ep;
                PropertyChangingEventHandler ep3;
                // Reads the current chain, builds a combined one and publishes it only if ep still
                // holds what was read; if another thread changed it meanwhile, the loop retries
                // with that newer value, so no lock is needed.
                do
                {
                    ep3 = ep2;
                    PropertyChangingEventHandler ep4 = ((PropertyChangingEventHandler)(Delegate.Combine(ep3, value)));
                    ep2 = System.Threading.Interlocked.CompareExchange(ref ep, ep4, ep3);
                }
                while ((object)ep2 != (object)ep3);
            }
            remove
            {
                PropertyChangingEventHandler ep2 = ep;
                PropertyChangingEventHandler ep3;
                do
                {
                    ep3 = ep2;
                    // Delegate.Remove returns the chain unchanged when value is absent and null
                    // once the last handler leaves, which makes OnPropertyChanging skip raising.
                    PropertyChangingEventHandler ep4 = ((PropertyChangingEventHandler)(Delegate.Remove(ep3, value)));
                    ep2 = System.Threading.Interlocked.CompareExchange(ref ep, ep4, ep3);
                }
                while ((object)ep2 != (object)ep3);
            }
        }
        
        /// <summary>
        /// Raised by every property setter with the property's public name; protected virtual so a
        /// derived class can intercept it.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if ((ep != null))
            {
                ep(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Uses the same compare-and-swap loop as PropertyChanging, on eq.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler eq2 = eq;
                PropertyChangedEventHandler eq3;
                do
                {
                    eq3 = eq2;
                    PropertyChangedEventHandler eq4 = ((PropertyChangedEventHandler)(Delegate.Combine(eq3, value)));
                    eq2 = System.Threading.Interlocked.CompareExchange(ref eq, eq4, eq3);
                }
                while ((object)eq2 != (object)eq3);
            }
            remove
            {
                PropertyChangedEventHandler eq2 = eq;
                PropertyChangedEventHandler eq3;
                do
                {
                    eq3 = eq2;
                    PropertyChangedEventHandler eq4 = ((PropertyChangedEventHandler)(Delegate.Remove(eq3, value)));
                    eq2 = System.Threading.Interlocked.CompareExchange(ref eq, eq4, eq3);
                }
                while ((object)eq2 != (object)eq3);
            }
        }
        
        /// <summary>
        /// Runs after the new value has been handed to the accessor, so with a manager attached the
        /// stored value may depend on how the manager applied it.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((eq != null))
            {
                eq(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Slot 1; it is registered as "HolidaySet" and has no flags check in its accessors.
        /// </summary>
        private IList<dboHolidaySetHoliday> _dboHolidaySetHolidays;

        public dboHoliday()
        {
            // Starts each instance with an empty list, so HolidaySet is non-null before any
            // manager is attached; the NewInstance methods run this constructor too.
            _dboHolidaySetHolidays = new List<dboHolidaySetHoliday>();
        }

		/// <summary>
		/// Status queries report false when detached, so a freshly constructed object is neither
		/// persistent, transactional, new, dirty nor deleted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Returns false when no manager is attached; otherwise the manager decides.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// A detached object reports false here even though it has never been stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// fieldName is passed to the manager unchanged; when detached every name reports clean.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// Returns false when detached, including for an object the manager previously deleted and
		/// then released.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing when detached, so marking fields dirty before attachment has no effect.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null when detached; callers must handle that case.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null when detached; with a manager attached, the id comes from the manager
		/// rather than from NewObjectIdInstance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// When flags are positive, a manager is attached and slot 0 is not loaded, GetField
		/// receives the current backing value and its result is returned; in every other case the
		/// backing field is returned directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_dNAUSN(dboHoliday owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = (0 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, slot) == false))
					{
						return stateManager.GetField<int>(owner, slot, owner._dNAUSN);
					}
				}
			}
			return owner._dNAUSN;
		}

		/// <summary>
		/// With non-zero flags and a manager, the old and new values go to SetField and the method
		/// returns without assigning the field itself; otherwise the field is written directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dNAUSN(dboHoliday owner, int value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._dNAUSN, value);
					return;
				}
			}
			owner._dNAUSN = value;
		}

		/// <summary>
		/// Ignores the flags: any attached manager is asked for slot 1 whenever it reports the slot
		/// unloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<dboHolidaySetHoliday> OpenAccessEnhancedGet_dboHolidaySetHolidays(dboHoliday owner)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int slot = (1 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, slot) == false))
				{
					return ((IList<dboHolidaySetHoliday>)(stateManager.GetObjectField(owner, slot, ((object)(owner._dboHolidaySetHolidays)))));
				}
			}
			return owner._dboHolidaySetHolidays;
		}

		/// <summary>
		/// Also ignores the flags; HolidaySet offers no setter, so this is the only way shown to
		/// replace the list.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboHolidaySetHolidays(dboHoliday owner, IList<dboHolidaySetHoliday> value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), ((object)(owner._dboHolidaySetHolidays)), ((object)(value)));
				return;
			}
			owner._dboHolidaySetHolidays = value;
		}

		/// <summary>
		/// Same load pattern as the other getters, for slot 2, using the string-specific manager
		/// call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(dboHoliday owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = (2 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, slot) == false))
					{
						return stateManager.GetStringField(owner, slot, owner._description);
					}
				}
			}
			return owner._description;
		}

		/// <summary>
		/// Hands both the old and the new string to the manager for slot 2 and leaves the field to
		/// the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(dboHoliday owner, string value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
					return;
				}
			}
			owner._description = value;
		}

		/// <summary>
		/// Slot 3; a null backing value is passed to the manager as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_duration(dboHoliday owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = (3 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, slot) == false))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._duration);
					}
				}
			}
			return owner._duration;
		}

		/// <summary>
		/// Slot 3 setter; null is a legal new value and passes through unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_duration(dboHoliday owner, Nullable<short> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._duration, value);
					return;
				}
			}
			owner._duration = value;
		}

		/// <summary>
		/// Slot 4, with the same nullable handling as Duration.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<short> OpenAccessEnhancedGet_enabled(dboHoliday owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = (4 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, slot) == false))
					{
						return stateManager.GetNullableField<short>(owner, slot, owner._enabled);
					}
				}
			}
			return owner._enabled;
		}

		/// <summary>
		/// Slot 4 setter, mirroring the Duration setter's flag and manager checks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_enabled(dboHoliday owner, Nullable<short> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<short>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._enabled, value);
					return;
				}
			}
			owner._enabled = value;
		}

		/// <summary>
		/// Never consults the manager, so it always returns the backing field even when slot 5 is
		/// unloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_holidayID(dboHoliday owner)
		{
			return owner._holidayID;
		}

		/// <summary>
		/// Has no flags check: any attached manager receives the change to slot 5, and the field is
		/// written directly only when detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_holidayID(dboHoliday owner, int value)
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._holidayID, value);
				return;
			}
			owner._holidayID = value;
		}

		/// <summary>
		/// Slot 6; the same pattern as the DNAUSN getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_recurringHoliday(dboHoliday owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = (6 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, slot) == false))
					{
						return stateManager.GetField<int>(owner, slot, owner._recurringHoliday);
					}
				}
			}
			return owner._recurringHoliday;
		}

		/// <summary>
		/// Slot 6 setter; with flags zero it writes the field even when a manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_recurringHoliday(dboHoliday owner, int value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._recurringHoliday, value);
					return;
				}
			}
			owner._recurringHoliday = value;
		}

		/// <summary>
		/// Slot 7, using the nullable call for DateTime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<System.DateTime> OpenAccessEnhancedGet_startDate(dboHoliday owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int slot = (7 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, slot) == false))
					{
						return stateManager.GetNullableField<System.DateTime>(owner, slot, owner._startDate);
					}
				}
			}
			return owner._startDate;
		}

		/// <summary>
		/// Slot 7 setter; passes the old date so the manager can compare or record it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_startDate(dboHoliday owner, Nullable<System.DateTime> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._startDate, value);
					return;
				}
			}
			owner._startDate = value;
		}

		/// <summary>
		/// When a manager is already attached, that manager is asked to approve the swap and its
		/// return value is stored; otherwise the new manager is taken directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			if ((OpenAccessEnhancedStateManager != null))
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}

		/// <summary>
		/// Lets the manager push values into the backing fields by slot. A manager must be
		/// attached, and any number outside 0 to 7 throws; for example, fieldNumber 5 gives case 5
		/// and sets _holidayID.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._dNAUSN = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1:
					this._dboHolidaySetHolidays = ((IList<dboHolidaySetHoliday>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 2:
					this._description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3:
					this._duration = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 4:
					this._enabled = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
					break;
				case 5:
					this._holidayID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 6:
					this._recurringHoliday = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 7:
					this._startDate = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
					break;
				default:
					throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse direction: hands raw backing values, not getter results, to the manager by
		/// slot. It has the same precondition and the same range as ReplaceField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._dNAUSN);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboHolidaySetHolidays);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._duration);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._enabled);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._holidayID);
					break;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._recurringHoliday);
					break;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._startDate);
					break;
				default:
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing when detached; otherwise the manager prepares the object before it is
		/// serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Leaves the flags unchanged when detached, so it must run after a manager has been
		/// attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replaces fields in array order; an empty array does nothing, duplicates are replaced
		/// again, and a null array throws NullReferenceException at Length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			int i;
			for (i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides fields in array order, with the same empty, duplicate and null behaviour as
		/// ReplaceFields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			int i;
			for (i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Passed to the registry as a factory delegate; it returns a detached instance with an
		/// empty holiday set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new dboHoliday();
		}

		/// <summary>
		/// Runs once, before the type is first used, and registers each private field found by
		/// reflection under its persisted name; renaming a backing field makes GetField return null
		/// for that entry.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static dboHoliday()
		{
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields;
			System.Type baseType;
			System.Type idType;
			// Each array index must equal the slot used by the accessors and switches.
			fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
			// _dNAUSN
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_dNAUSN", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "DNAUSN");
			// _dboHolidaySetHolidays
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_dboHolidaySetHolidays", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, false, false, "HolidaySet");
			// field: DESCRIPTION
			// _description
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_description", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "Description");
			// field: DURATION
			// _duration
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_duration", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "Duration");
			// field: ENABLED
			// _enabled
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_enabled", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "Enabled");
			// field: HOLIDAYID
			// _holidayID
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_holidayID", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), true, false, false, "HolidayID");
			// field: RECURRINGHOLIDAY
			// _recurringHoliday
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_recurringHoliday", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "RecurringHoliday");
			// field: STARTDATE
			// _startDate
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::PrilaRio.dnaFusion.dboHoliday).GetField("_startDate", global::System.Reflection.BindingFlags.NonPublic|global::System.Reflection.BindingFlags.Instance), false, true, false, "StartDate");
			// A null base type is why the inherited field count is zero.
			baseType = null;
			// Integer identity ties the key to _holidayID through CopyKeyFieldsFromObjectId and
			// NewObjectIdInstance.
			idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::PrilaRio.dnaFusion.dboHoliday), idType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::PrilaRio.dnaFusion.dboHoliday.OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// With no inherited fields this returns 8, matching the slot count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return (8 + OpenAccessEnhancedInheritedFieldCount);
		}

		/// <summary>
		/// Always throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// The cast throws InvalidCastException for any id that is not an IntIdentity; the key is
		/// written straight to the field, bypassing the manager and raising no events.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity oid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
			this._holidayID = oid.getKey();
		}

		/// <summary>
		/// Reads the backing field rather than the getter; a _holidayID of 42 yields an IntIdentity
		/// for dboHoliday with key 42.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::PrilaRio.dnaFusion.dboHoliday), this._holidayID);
		}

		/// <summary>
		/// The string is passed unchanged to IntIdentity, which handles its parsing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::PrilaRio.dnaFusion.dboHoliday), idString);
		}

		/// <summary>
		/// Order matters: flags can be loaded only after the manager is attached, and the key is
		/// copied last, straight into _holidayID.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			global::PrilaRio.dnaFusion.dboHoliday result = new global::PrilaRio.dnaFusion.dboHoliday();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same sequence without an id, leaving _holidayID at zero until the manager supplies it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			global::PrilaRio.dnaFusion.dboHoliday result = new global::PrilaRio.dnaFusion.dboHoliday();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
    }
}
