/*
 * Maps one persisted record (a Guid key, a Guid controller reference and an integer card-format
 * id) onto Telerik OpenAccess, exposing the values as change-notifying properties. Each public
 * property compares the new value with the current one, raises PropertyChanging, writes through a
 * static accessor, then raises PropertyChanged. The accessors use the backing fields directly
 * unless a StateManager is attached (and, for two of them, the flags are set), in which case reads
 * and writes go through the manager. The static constructor registers the three backing fields
 * with the runtime registry in slot order (card format 0, controller 1, key 2) with GuidIdentity
 * as the id type. ReplaceField, ProvideField and the accessors all rely on that slot order.
 */
using System.ComponentModel;
using System;
using Telerik.OpenAccess.SPI.dataobjects;


namespace PrilaRio.dnaFusion
{
    
    /// <summary>
    /// Persistent record whose identity is a single Guid key; field slots are numbered locally and
    /// offset by the inherited count.
    /// </summary>
    public class dboAxisControllerCardFormat : INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
    {
        
        /// <summary>
        /// Never assigned in this class, so it keeps its default of 0 and every slot number below
        /// equals its local index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the object is detached; each query helper below then returns false or null
        /// and each mutator returns without effect. Marked NonSerialized, so a deserialized copy
        /// starts detached.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. Getters consult the state manager only when
        /// this is greater than zero, setters when it is non-zero, so at 0 every access goes
        /// straight to the fields.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 3 in the static constructor to match the three registered fields; nothing else in
        /// this class reads it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Identity of the record, also used to build the GuidIdentity object id.
        /// </summary>
        public virtual System.Guid UniqueKey
        {
            get
            {
                return dboAxisControllerCardFormat.OpenAccessEnhancedGet_uniqueKey(this);
            }
            set
            {
                // Equal values return early, so assigning the current key raises no events and
                // does not touch the state manager.
                if (dboAxisControllerCardFormat.OpenAccessEnhancedGet_uniqueKey(this) != value)
                {
                    // Changing fires before the write and Changed after it, so handlers see the
                    // old value and then the new one.
                    this.OnPropertyChanging("UniqueKey");
                    dboAxisControllerCardFormat.OpenAccessEnhancedSet_uniqueKey(this, value);
                    this.OnPropertyChanged("UniqueKey");
                }
            }
        }
        /// <summary>
        /// Persisted in slot 1; same compare, notify, write sequence as UniqueKey.
        /// </summary>
        public virtual System.Guid Controller
        {
            get
            {
                return dboAxisControllerCardFormat.OpenAccessEnhancedGet_controller(this);
            }
            set
            {
                if (dboAxisControllerCardFormat.OpenAccessEnhancedGet_controller(this) != value)
                {
                    this.OnPropertyChanging("Controller");
                    dboAxisControllerCardFormat.OpenAccessEnhancedSet_controller(this, value);
                    this.OnPropertyChanged("Controller");
                }
            }
        }
        /// <summary>
        /// Persisted in slot 0; same compare, notify, write sequence as UniqueKey.
        /// </summary>
        public virtual int CardFormatID
        {
            get
            {
                return dboAxisControllerCardFormat.OpenAccessEnhancedGet_cardFormatID(this);
            }
            set
            {
                if (dboAxisControllerCardFormat.OpenAccessEnhancedGet_cardFormatID(this) != value)
                {
                    this.OnPropertyChanging("CardFormatID");
                    dboAxisControllerCardFormat.OpenAccessEnhancedSet_cardFormatID(this, value);
                    this.OnPropertyChanged("CardFormatID");
                }
            }
        }
        
        /// <summary>
        /// The three backing fields are looked up by name through reflection in the static
        /// constructor, so renaming one makes that GetField call return null.
        /// </summary>
        private System.Guid _uniqueKey;
        
        private System.Guid _controller;
        
        private int _cardFormatID;

        #region INotifyPropertyChanging Members
        /// <summary>
        /// Subscriber list for PropertyChanging, maintained without locks by the accessors below.
        /// </summary>
        private PropertyChangingEventHandler _propertyChanging;

        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                // Snapshot the current list, build a combined delegate, and install it with
                // CompareExchange only if the field still holds the snapshot; otherwise retry with
                // the newer list.
                PropertyChangingEventHandler handler = this._propertyChanging;
                PropertyChangingEventHandler newHander;
                do
                {
                    newHander = handler;
                    PropertyChangingEventHandler newHandler =
                        (PropertyChangingEventHandler)System.Delegate.Combine(newHander, value);
                    // If two threads subscribe at once, one exchange fails, returns the other
                    // thread's list, and the loop recombines from it, so neither handler is lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanging, newHandler, newHander);
                }
                while (handler != newHander);
            }
            remove
            {
                // Same compare-and-swap loop as add; removing a handler that is not subscribed
                // leaves the list as it was and the loop exits after one pass.
                PropertyChangingEventHandler handler = this._propertyChanging;
                PropertyChangingEventHandler newHander;
                do
                {
                    newHander = handler;
                    PropertyChangingEventHandler newHandler =
                        (PropertyChangingEventHandler)System.Delegate.Remove(newHander, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanging, newHandler, newHander);
                }
                while (handler != newHander);
            }
        }
        /// <summary>
        /// Raises PropertyChanging with the given name; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (_propertyChanging != null)
            {
                _propertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Subscriber list for PropertyChanged, updated with the same lock-free pattern as
        /// PropertyChanging.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Retries until CompareExchange confirms no other subscription landed between the
                // read and the swap.
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler newHander;
                do
                {
                    newHander = handler;
                    PropertyChangedEventHandler newHandler =
                        (PropertyChangedEventHandler)System.Delegate.Combine(newHander, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, newHander);
                }
                while (handler != newHander);
            }
            remove
            {
                // Retries until CompareExchange confirms no other change landed between the read
                // and the swap.
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler newHander;
                do
                {
                    newHander = handler;
                    PropertyChangedEventHandler newHandler =
                        (PropertyChangedEventHandler)System.Delegate.Remove(newHander, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, newHander);
                }
                while (handler != newHander);
            }
        }
        /// <summary>
        /// Raises PropertyChanged with the given name; does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        public dboAxisControllerCardFormat()
        {
        }
        /// <summary>
        /// Every state query here reports false (or null) for a detached object and otherwise
        /// delegates to the attached manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
        }
        /// <summary>
        /// Asks the manager whether the named field has changed; always false when detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }
        }
        /// <summary>
        /// Marking a field dirty is silently ignored when no state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }
        /// <summary>
        /// Returns null for a detached object, so callers must handle null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }
        /// <summary>
        /// Returns null for a detached object; otherwise the manager supplies the id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }
        }
        /// <summary>
        /// Example: flags 1, manager attached, slot 0 not loaded gives the manager's GetField
        /// result, which receives the current field value; in any other case the field is returned
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_cardFormatID(dboAxisControllerCardFormat owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With the inherited count at 0 this is slot 0, matching index 0 in the static
                    // registration.
                    int fieldNumber = 0 + dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<System.Int32>(owner, fieldNumber, owner._cardFormatID);
                    }
                }
            }
            return owner._cardFormatID;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cardFormatID(dboAxisControllerCardFormat owner, System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Int32>(owner, 0 + dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount, owner._cardFormatID, value);
                    return;
                }
            }
            owner._cardFormatID = value;
        }
        /// <summary>
        /// Same lazy-load check as the card-format getter, for slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_controller(dboAxisControllerCardFormat owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 1, matching index 1 in the static registration.
                    int fieldNumber = 1 + dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<System.Guid>(owner, fieldNumber, owner._controller);
                    }
                }
            }
            return owner._controller;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controller(dboAxisControllerCardFormat owner, System.Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Guid>(owner, 1 + dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount, owner._controller, value);
                    return;
                }
            }
            owner._controller = value;
        }
        /// <summary>
        /// Reads the key field with no flags or loaded check; the key is filled by
        /// CopyKeyFieldsFromObjectId or ReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_uniqueKey(dboAxisControllerCardFormat owner)
        {
            return owner._uniqueKey;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uniqueKey(dboAxisControllerCardFormat owner, System.Guid value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<System.Guid>(owner, 2 + dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount, owner._uniqueKey, value);
                return;
            }
            owner._uniqueKey = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._cardFormatID = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 1:
                    this._controller = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                case 2:
                    this._uniqueKey = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._cardFormatID);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._controller);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._uniqueKey);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new dboAxisControllerCardFormat();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        static dboAxisControllerCardFormat()
        {
            dboAxisControllerCardFormat.OpenAccessEnhancedSlotCount = 3;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // The key field at index 2 is registered with a different set of boolean flags from
            // the two data fields.
            OpenAccessEnhancedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisControllerCardFormat).GetField("_cardFormatID", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CardFormatID");
            OpenAccessEnhancedFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisControllerCardFormat).GetField("_controller", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Controller");
            OpenAccessEnhancedFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisControllerCardFormat).GetField("_uniqueKey", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "UniqueKey");
            // Null superclass means no inherited persistent fields, consistent with the inherited
            // count staying 0.
            System.Type OpenAccessEnhancedSuperClassType = null;
            // Object ids for this type are GuidIdentity values wrapping the key.
            System.Type OpenAccessEnhancedOidClassType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboAxisControllerCardFormat), OpenAccessEnhancedOidClassType, OpenAccessEnhancedFields, OpenAccessEnhancedSuperClassType, dboAxisControllerCardFormat.OpenAccessEnhancedCreateInstance);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + dboAxisControllerCardFormat.OpenAccessEnhancedInheritedFieldCount;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.GuidIdentity oidt = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            this._uniqueKey = oidt.getKey();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(dboAxisControllerCardFormat), this._uniqueKey);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(dboAxisControllerCardFormat), idString);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            dboAxisControllerCardFormat result = new dboAxisControllerCardFormat();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            dboAxisControllerCardFormat result = new dboAxisControllerCardFormat();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
