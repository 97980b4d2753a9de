/*
 * Models one stored link that ties a keycard to an access level, with a nullable Guid as its key,
 * and routes its five persistent fields through a Telerik OpenAccess StateManager. Each public
 * property compares the new value with the current one, raises PropertyChanging, stores the value
 * through a static helper and then raises PropertyChanged. The helpers hand reads and writes to
 * the attached StateManager when there is one and otherwise use the private backing fields. The
 * static constructor registers the fields in slots 0 to 4, and the helpers,
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField all use that same slot
 * numbering, so they must be kept in step.
 */
using System;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using System.ComponentModel;
namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// Implementing PersistenceCapable lets the OpenAccess runtime attach a StateManager and move
    /// field values in and out by slot number, while the two notify interfaces are served by the
    /// events further down.
    /// </summary>
    public class dboAxisLevelsCredential: INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 4 and the only value placed in the object id, so it acts as the identity of a
        /// stored instance; null is a valid value here.
        /// </summary>
        private Nullable<System.Guid> _uniqueKey;
        
        /// <summary>
        /// Slot 3, read and written through the Guid field helpers.
        /// </summary>
        private System.Guid _levelKey;
        
        /// <summary>
        /// Slot 2; this numeric id is stored separately from the Keycard reference in slot 1, and
        /// setting one property does not update the other.
        /// </summary>
        private int _keycardID;
        
        /// <summary>
        /// Slot 1, exposed as Keycard and loaded on demand when a state manager reports it
        /// unloaded.
        /// </summary>
        private dboKeycard _dboKeycard;
        
        /// <summary>
        /// Slot 0, exposed as AccessLevel and loaded on demand like the keycard reference.
        /// </summary>
        private dboAxisLevel _dboAxisLevel;
        
        /// <summary>
        /// Identity key; setting it goes through SetNullableField when attached, but reading always
        /// returns the backing field.
        /// </summary>
        public virtual Nullable<System.Guid> UniqueKey
        {
            get
            {
                return dboAxisLevelsCredential.OpenAccessEnhancedGet_uniqueKey(this);
            }
            set
            {
                // Current value, read so the setter can skip work and raise no events when nothing
                // changes.
                Nullable<System.Guid> local = dboAxisLevelsCredential.OpenAccessEnhancedGet_uniqueKey(this);
                Nullable<System.Guid> newValue = value;
                // Covers every nullable case: null to null matches on HasValue and has no value,
                // so nothing happens; null to a Guid differs on HasValue and counts as a change;
                // two equal Guids compare equal and raise no events.
                if (local.HasValue != newValue.HasValue || (local.HasValue && local.GetValueOrDefault() != newValue.GetValueOrDefault()))
                {
                    // Raised before the store so handlers can still read the old value.
                    this.OnPropertyChanging("UniqueKey");
                    dboAxisLevelsCredential.OpenAccessEnhancedSet_uniqueKey(this, value);
                    // Raised only after the helper has stored the value, so handlers see the new
                    // value.
                    this.OnPropertyChanged("UniqueKey");
                }
            }
        }
        
        /// <summary>
        /// Guid link to the access level, stored in slot 3.
        /// </summary>
        public virtual System.Guid LevelKey
        {
            get
            {
                return dboAxisLevelsCredential.OpenAccessEnhancedGet_levelKey(this);
            }
            set
            {
                // Guid value equality, so assigning the same Guid again raises neither event.
                if (dboAxisLevelsCredential.OpenAccessEnhancedGet_levelKey(this) != value)
                {
                    this.OnPropertyChanging("LevelKey");
                    dboAxisLevelsCredential.OpenAccessEnhancedSet_levelKey(this, value);
                    this.OnPropertyChanged("LevelKey");
                }
            }
        }
        
        /// <summary>
        /// Numeric keycard id, stored in slot 2.
        /// </summary>
        public virtual int KeycardID
        {
            get
            {
                return dboAxisLevelsCredential.OpenAccessEnhancedGet_keycardID(this);
            }
            set
            {
                // Integer comparison; assigning the current number again does nothing.
                if (dboAxisLevelsCredential.OpenAccessEnhancedGet_keycardID(this) != value)
                {
                    this.OnPropertyChanging("KeycardID");
                    dboAxisLevelsCredential.OpenAccessEnhancedSet_keycardID(this, value);
                    this.OnPropertyChanged("KeycardID");
                }
            }
        }
        
        /// <summary>
        /// Keycard reference in slot 1; the getter may trigger a load through the state manager.
        /// </summary>
        public virtual dboKeycard Keycard
        {
            get
            {
                return dboAxisLevelsCredential.OpenAccessEnhancedGet_dboKeycard(this);
            }
            set
            {
                // Uses the != operator as defined for dboKeycard, and assigning an instance equal
                // to the current one by that test raises no events.
                if (dboAxisLevelsCredential.OpenAccessEnhancedGet_dboKeycard(this) != value)
                {
                    this.OnPropertyChanging("Keycard");
                    dboAxisLevelsCredential.OpenAccessEnhancedSet_dboKeycard(this, value);
                    this.OnPropertyChanged("Keycard");
                }
            }
        }
        
        /// <summary>
        /// Access level reference in slot 0, even though its backing field carries a different
        /// name.
        /// </summary>
        public virtual dboAxisLevel AccessLevel
        {
            get
            {
                return dboAxisLevelsCredential.OpenAccessEnhancedGet_dboAxisLevel(this);
            }
            set
            {
                // The same change test as Keycard, applied to dboAxisLevel.
                if (dboAxisLevelsCredential.OpenAccessEnhancedGet_dboAxisLevel(this) != value)
                {
                    this.OnPropertyChanging("AccessLevel");
                    dboAxisLevelsCredential.OpenAccessEnhancedSet_dboAxisLevel(this, value);
                    this.OnPropertyChanged("AccessLevel");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raises PropertyChanging with the given name; callers pass the property name, not the
        /// backing field name.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // With no subscribers the event is null, and invoking it would throw
            // NullReferenceException.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged under the same null guard.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region OpenAccess
        /// <summary>
        /// Offset added to every slot number. It is zero here, so slots map directly: Keycard is 1
        /// + 0 = 1 and UniqueKey is 4 + 0 = 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

        /// <summary>
        /// Null while the instance is detached; NonSerialized keeps it out of serialized copies, so
        /// a deserialized object starts detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>This method checks whether this instance is Persistent.</summary>
        /// <returns>True if this instance is Persistent</returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached instance answers false to this and every other status query below.
            if (OpenAccessEnhancedStateManager == null)
                return false;

            // Persistence state is held by the state manager, not by this object.
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>This method checks whether this instance is transactional.</summary>
        /// <returns>True if this instance is transactional</returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>This method checks whether this instance is new.</summary>
        /// <returns>True if this instance is new</returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>This method checks whether a field of this instance is dirty.</summary>
        /// <param name="fieldName">the name of the field to be checked</param>
        /// <returns>True if the field is dirty</returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // The field name is passed unchanged to the state manager.
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>This method checks whether this instance is deleted.</summary>
        /// <returns>True if this instance is deleted</returns>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;

            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>This method mark a field of this instance as dirty.</summary>
        /// <param name="fieldName">the name of the field to be checked</param>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Marking a field dirty on a detached instance silently does nothing.
            if (OpenAccessEnhancedStateManager == null)
                return;
            
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null when detached, otherwise the manager that owns this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null when detached; once attached, the id comes from the state manager rather
        /// than from _uniqueKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;

			return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>The flags field marks the instance as transient/persistent/dirty.</summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags = 0;

        /// <summary>
        /// Reads slot 0. When attached and the slot is not loaded, the state manager supplies the
        /// value and receives the current field as the fallback; in every other case the backing
        /// field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static dboAxisLevel OpenAccessEnhancedGet_dboAxisLevel(dboAxisLevelsCredential owner)
        {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null) 
		    {
			   // Slot number; must match the index used for _dboAxisLevel in the static
			   // constructor.
			   int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
			   if (!stateManager.IsLoaded(owner, fieldNo))
			   {
                  return (dboAxisLevel)stateManager.GetObjectField(owner, fieldNo, owner._dboAxisLevel);
			   }
		    }
            return owner._dboAxisLevel;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboAxisLevel(dboAxisLevelsCredential owner, dboAxisLevel value)
        {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null) 
		    {
                // When attached, the state manager gets both the old and the new value and does
                // the store itself, so this method returns without touching the field.
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._dboAxisLevel, value);
				return;
            }
			// Detached: a plain field write with no tracking.
			owner._dboAxisLevel = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static dboKeycard OpenAccessEnhancedGet_dboKeycard(dboAxisLevelsCredential owner)
        {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null) 
		    {
			   // Slot 1, matching fieldinfos[1].
			   int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
			   if (!stateManager.IsLoaded(owner, fieldNo))
			   {
                  return (dboKeycard)stateManager.GetObjectField(owner, fieldNo, owner._dboKeycard);
			   }
		    }
            return owner._dboKeycard;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboKeycard(dboAxisLevelsCredential owner, dboKeycard value)
        {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null) 
		    {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dboKeycard, value);
				return;
            }
			owner._dboKeycard = value;
        }
        
        /// <summary>
        /// Reads slot 2. Unlike the reference getters, it consults the state manager only when
        /// OpenAccessEnhancedFlags is positive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_keycardID(dboAxisLevelsCredential owner)
        {
            // Flags start at 0, so a new detached instance, or one whose flags are still zero,
            // reads the field directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
			    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			    if (stateManager != null) 
			    {
				   int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				   if (!stateManager.IsLoaded(owner, fieldNo))
				   {
                      return stateManager.GetField<int>(owner, fieldNo, owner._keycardID);
				   }
			    }
            }
            return owner._keycardID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_keycardID(dboAxisLevelsCredential owner, int value)
        {
            // The setter requires nonzero flags and an attached manager before it delegates;
            // otherwise it writes the field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
			    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			    if (stateManager != null)
			    {
                    // The manager receives the old and new integers for slot 2.
                    stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._keycardID, value);
				    return;
                }
            }
			owner._keycardID = value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_levelKey(dboAxisLevelsCredential owner)
        {
            // Same flags gate as the keycard id getter, applied to slot 3.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
			    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			    if (stateManager != null) 
			    {
				   int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
				   if (!stateManager.IsLoaded(owner, fieldNo))
				   {
                      return stateManager.GetField<System.Guid>(owner, fieldNo, owner._levelKey);
				   }
			    }
            }
            return owner._levelKey;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_levelKey(dboAxisLevelsCredential owner, System.Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
			    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			    if (stateManager != null)
			    {
                    // The manager receives the old and new Guid for slot 3.
                    stateManager.SetField<System.Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._levelKey, value);
				    return;
                }
            }
			owner._levelKey = value;
        }
        
        /// <summary>
        /// Reads the key field directly and never asks the state manager, attached or not.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Nullable<System.Guid> OpenAccessEnhancedGet_uniqueKey(dboAxisLevelsCredential owner)
        {
            return owner._uniqueKey;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uniqueKey(dboAxisLevelsCredential owner, Nullable<System.Guid> value)
        {
		    // Writes go through the state manager when attached, even though reads do not.
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null) 
		    {
                // Slot 4 uses the nullable variant so a null key can be passed through.
                stateManager.SetNullableField<System.Guid>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._uniqueKey, value);
				return;
            }
			owner._uniqueKey = value;
        }

        /// <summary>
        /// If a manager is already attached, that manager decides through ReplacingStateManager
        /// which one ends up attached; otherwise the given manager is taken as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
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
        /// Lets the state manager push one value into a backing field by slot number. For example,
        /// 3 - 0 = 3 writes _levelKey. It writes fields directly, so no change events fire.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
		            // Needs an attached state manager; with a null manager this line throws
		            // NullReferenceException.
		            this._dboAxisLevel = (dboAxisLevel)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
		            this._dboKeycard = (dboKeycard)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
		            this._keycardID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
		            this._levelKey = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                case 4:
		            this._uniqueKey = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                    break;
                default: 
                    // Any slot outside 0 to 4 ends here, and the message is the same for every
                    // invalid number.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
		}

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing field value
        /// for one slot to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisLevel);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboKeycard);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._keycardID);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._levelKey);
                    break;
                case 4:
                    // The nullable variant passes a null key through as null.
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._uniqueKey);
                    break;
                default: 
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets the state manager prepare this instance before serialization; a detached instance
        /// skips this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the flags from the state manager; the KeycardID and LevelKey accessors read these
        /// flags to decide whether to delegate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces slots in array order. A null array throws, an empty one does nothing, and an
        /// invalid number partway through throws after the earlier slots are already written.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides slots in array order, with the same behavior for null, empty and invalid input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry so the runtime can build instances without reflection on
        /// the constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new dboAxisLevelsCredential();
        }
        
        /// <summary>
        /// Sizes the field info array; must equal the number of managed slots, which is 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 5;
        
        /// <summary>
        /// Runs once, before the type is first used, and registers the slot layout that all the
        /// accessors rely on.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static dboAxisLevelsCredential()
        {
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldinfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Fields are found by name through reflection, so renaming a backing field makes
            // GetField return null. The last argument is the property name that the slot maps to.
            fieldinfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(dboAxisLevelsCredential).GetField("_dboAxisLevel", 
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), 
				false,
				false,
				false,
				"AccessLevel");
            fieldinfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(dboAxisLevelsCredential).GetField("_dboKeycard", 
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), 
				false,
				false,
				false,
				"Keycard");
            // Here the second flag is true; only _keycardID and _levelKey set it, and these are
            // the two fields whose accessors check OpenAccessEnhancedFlags.
            fieldinfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(dboAxisLevelsCredential).GetField("_keycardID", 
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), 
				false,
				true,
				false,
				"KeycardID");
            fieldinfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(dboAxisLevelsCredential).GetField("_levelKey", 
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), 
				false,
				true,
				false,
				"LevelKey");
            // Only this entry sets the first flag, and _uniqueKey is also the only value carried
            // in the object id.
            fieldinfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
				typeof(dboAxisLevelsCredential).GetField("_uniqueKey", 
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), 
				true,
				false,
				false,
				"UniqueKey");
            // Identity uses the generic ObjectId, built from an array of key values.
            Type idclass = typeof(Telerik.OpenAccess.ObjectId);
            // Registers the type, its id class, the slot table and the factory together.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboAxisLevelsCredential), idclass, fieldinfos, null, OpenAccessEnhancedCreateInstance);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 5 + 0 = 5 managed fields, in step with OpenAccessEnhancedSlotCount.
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        #region Populate/transfer Id

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
        }
        
        /// <summary>
        /// Casts to the concrete ObjectId, so any other IObjectId implementation throws
        /// InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
		    Telerik.OpenAccess.ObjectId src = (Telerik.OpenAccess.ObjectId)id;
            // Element 0 is the key. Unboxing null gives a null key, a boxed Guid gives that Guid,
            // and any other type throws InvalidCastException.
            this._uniqueKey = (Nullable<System.Guid>)src[0];
        }
        
        /// <summary>
        /// Builds an id from the current key alone; a null key yields an array whose single element
        /// is null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            object[] values = new object[1];
            values[0] = this._uniqueKey;
            Telerik.OpenAccess.ObjectId id = new Telerik.OpenAccess.ObjectId(typeof(dboAxisLevelsCredential), values);
            return id;
        }

        /// <summary>
        /// Builds an id by parsing the string form for this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            Telerik.OpenAccess.ObjectId id = new Telerik.OpenAccess.ObjectId(idString, typeof(dboAxisLevelsCredential));
            return id;
        }
        #endregion
        #region Instance creation

        /// <summary>
        /// Order matters: the state manager is attached first, so OpenAccessEnhancedReplaceFlags
        /// can read flags from it, and the key is then written straight to the field without
        /// raising change events.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            dboAxisLevelsCredential result = new dboAxisLevelsCredential();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same setup without an id, so _uniqueKey stays null until a value is set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            dboAxisLevelsCredential result = new dboAxisLevelsCredential();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
        #endregion

    }
}
