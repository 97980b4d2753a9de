/*
 * Holds one persisted row that pairs a holiday set number with a holiday ID, along with the
 * referenced holiday object and a list of axis controllers, and plugs it into the Telerik
 * OpenAccess runtime. Public properties raise PropertyChanging and PropertyChanged around each
 * real change. Reads and writes then go through static accessor pairs, which defer to the attached
 * StateManager when there is one and use the plain backing fields otherwise. The static
 * constructor registers four managed fields in slot order 0 to 3, and the field-number switches
 * the runtime uses to load and read values follow that same order. HolidaySet doubles as the
 * integer identity key.
 */
namespace PrilaRio.dnaFusion {
    
    
    public class dboHolidaySetHoliday : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Backing value for HolidaySet, slot 3. It is also the single int key carried by the
        /// object ID, so it is copied from and into IntIdentity instances.
        /// </summary>
        private int _holidaySet;
        
        /// <summary>
        /// Backing value for HolidayID, slot 2.
        /// </summary>
        private int _holidayID;
        
        /// <summary>
        /// Backing reference for Holiday, slot 1. When attached and not yet loaded, the state
        /// manager may supply it on first read.
        /// </summary>
        private dboHoliday _dboHoliday;
        
        /// <summary>
        /// Delegate chains behind the two events. They are only changed through the
        /// compare-exchange loops in the event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangingEventHandler propertyChangingHandler;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Offset added to every slot number. Nothing assigns it, so it keeps the default 0 and the
        /// slots are exactly 0 to 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null until a state manager is attached; every helper below checks for null and falls
        /// back to the plain fields or a default answer. It is marked non-serialized, so a
        /// serialized copy comes back detached.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Supplied by the state manager through OpenAccessEnhancedReplaceFlags. The HolidayID
        /// accessors consult the state manager only when this is non-zero.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 4 in the static constructor to match the four registered fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Reads skip the state manager entirely (see OpenAccessEnhancedGet_holidaySet), while
        /// writes go through it whenever one is attached.
        /// </summary>
        public virtual int HolidaySet {
            get {
                return OpenAccessEnhancedGet_holidaySet(this);
            }
            set {
                // Comparing first means that assigning the same value raises no events and does
                // not pass through the state manager.
                if ((OpenAccessEnhancedGet_holidaySet(this) != value)) {
                    this.OnPropertyChanging("HolidaySet");
                    OpenAccessEnhancedSet_holidaySet(this, value);
                    this.OnPropertyChanged("HolidaySet");
                }
            }
        }
        
        /// <summary>
        /// Same change-guarded pattern as HolidaySet, but its accessors involve the state manager
        /// only when the flags allow it.
        /// </summary>
        public virtual int HolidayID {
            get {
                return OpenAccessEnhancedGet_holidayID(this);
            }
            set {
                if ((OpenAccessEnhancedGet_holidayID(this) != value)) {
                    this.OnPropertyChanging("HolidayID");
                    OpenAccessEnhancedSet_holidayID(this, value);
                    this.OnPropertyChanged("HolidayID");
                }
            }
        }
        
        public virtual dboHoliday Holiday {
            get {
                return OpenAccessEnhancedGet_dboHoliday(this);
            }
            set {
                // Casting both sides to object forces a reference comparison. An equal but
                // distinct dboHoliday instance therefore still counts as a change and is stored.
                if (((object)OpenAccessEnhancedGet_dboHoliday(this) != (object)value)) {
                    this.OnPropertyChanging("Holiday");
                    OpenAccessEnhancedSet_dboHoliday(this, value);
                    this.OnPropertyChanged("Holiday");
                }
            }
        }
        
        /// <summary>
        /// Read-only. Callers change the returned list in place, and the list starts empty, so it
        /// is not null on a detached instance.
        /// </summary>
        public virtual System.Collections.Generic.IList<dboAxisController> Controllers {
            get {
                return OpenAccessEnhancedGet_dboAxisControllers(this);
            }
        }
        
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging {
            add {
                System.ComponentModel.PropertyChangingEventHandler expected;
                // Lock-free subscribe: take a snapshot, build the combined chain, and publish it
                // only if the field still holds the snapshot. CompareExchange returns what the
                // field held, so if another thread swapped in a new chain in between, expected
                // differs from current and the loop retries on the fresher value. Without the
                // loop, that other thread's handler could be lost.
                System.ComponentModel.PropertyChangingEventHandler current = this.propertyChangingHandler;
                do {
                    expected = current;
                    System.ComponentModel.PropertyChangingEventHandler combined= ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Combine(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, combined, expected);
                }
                while ((expected != current));
            }
            remove {
                System.ComponentModel.PropertyChangingEventHandler expected;
                // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
                // added leaves the chain unchanged, so with no concurrent change the loop ends
                // after one pass.
                System.ComponentModel.PropertyChangingEventHandler current = this.propertyChangingHandler;
                do {
                    expected = current;
                    System.ComponentModel.PropertyChangingEventHandler reduced= ((System.ComponentModel.PropertyChangingEventHandler)(System.Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, reduced, expected);
                }
                while ((expected != current));
            }
        }
        
        /// <summary>
        /// Called by property setters to indicate a property value is changing.
        /// </summary>
        /// <param name="propertyName">The name of the property that is changing.</param>
        protected virtual void OnPropertyChanging(string propertyName) {
            // Nothing is raised when no handler is subscribed. The event args carry the name
            // passed by the setter, for example "HolidaySet".
            if ((this.propertyChangingHandler != null)) {
                this.propertyChangingHandler(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler expected;
                // Same compare-exchange retry pattern as PropertyChanging, applied to the
                // changed-handler chain.
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                do {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler combined= ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, expected);
                }
                while ((expected != current));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                do {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced= ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, reduced, expected);
                }
                while ((expected != current));
            }
        }
        
        /// <summary>
        /// Called by property setters to indicate a property value has changed.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            // Raised after the accessor has stored the value, so handlers that read the property
            // see the new value.
            if ((this.propertyChangedHandler != null)) {
                this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Slot 0. It is initialized at construction, which is why the getter can return it
        /// directly on a detached instance.
        /// </summary>
        private System.Collections.Generic.IList<dboAxisController> _dboAxisControllers = new System.Collections.Generic.List<dboAxisController>();
        
        /// <summary>
        /// Leaves every field at its default. The runtime reaches it through
        /// OpenAccessEnhancedCreateInstance and the NewInstance overloads.
        /// </summary>
        public dboHolidaySetHoliday() {
        }
        
        /// <summary>
        /// Determines if this instance is persistent.
        /// </summary>
        /// <returns>True if this instance is persistent</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // A detached instance reports false for this and every other state query below instead
            // of throwing.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Determines if this instance is transactional.
        /// </summary>
        /// <returns>True if this instance is transactional.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// Determines if this instance is new.
        /// </summary>
        /// <returns>True if this instance is new.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Determines if the field is dirty.
        /// </summary>
        /// <returns>True if field is dirty.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            // fieldName names a managed field. With no state manager the answer is always false.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Determines if this instance is deleted.
        /// </summary>
        /// <returns>True if this instance is deleted.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Mark the field as dirty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            // With no state manager the call is silently ignored, so the change is recorded
            // nowhere.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Retrieve the persistence manager associated with this object.
        /// </summary>
        /// <returns>The persistence manager.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // Returns null on a detached instance, and callers must handle that.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Retrieve the persistence Object ID for this instance.
        /// </summary>
        /// <returns>Persistence Object ID.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Reads slot 0. When attached and the slot is not yet loaded, the state manager is asked
        /// for the value, with the current list passed along; otherwise the backing list is
        /// returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<dboAxisController> OpenAccessEnhancedGet_dboAxisControllers(dboHolidaySetHoliday owner) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                int i = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, i) == false)) {
                    return ((System.Collections.Generic.IList<dboAxisController>)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, i, owner._dboAxisControllers)));
                }
            }
            return owner._dboAxisControllers;
        }
        
        /// <summary>
        /// Writes slot 0. When attached, the state manager receives the old and new lists and
        /// handles the update; when detached, the field is assigned directly. No public setter
        /// calls this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboAxisControllers(dboHolidaySetHoliday owner, System.Collections.Generic.IList<dboAxisController> value) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._dboAxisControllers, value);
            }
            else {
                owner._dboAxisControllers = value;
            }
        }
        
        /// <summary>
        /// Slot 1 uses the same load-on-demand read as slot 0 and casts the returned object back to
        /// dboHoliday.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static dboHoliday OpenAccessEnhancedGet_dboHoliday(dboHolidaySetHoliday owner) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                int i = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, i) == false)) {
                    return ((dboHoliday)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, i, owner._dboHoliday)));
                }
            }
            return owner._dboHoliday;
        }
        
        /// <summary>
        /// Same attached/detached split as the list setter, applied to slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboHoliday(dboHolidaySetHoliday owner, dboHoliday value) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._dboHoliday, value);
            }
            else {
                owner._dboHoliday = value;
            }
        }
        
        /// <summary>
        /// Slot 2 goes through the state manager only when the flags are positive, a state manager
        /// exists and the slot is not loaded. In every other case, for example a fresh instance
        /// with flags 0, the backing int is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_holidayID(dboHolidaySetHoliday owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                if ((owner.OpenAccessEnhancedStateManager != null)) {
                    int i = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((owner.OpenAccessEnhancedStateManager.IsLoaded(owner, i) == false)) {
                        return owner.OpenAccessEnhancedStateManager.GetField<int>(owner, i, owner._holidayID);
                    }
                }
            }
            return owner._holidayID;
        }
        
        /// <summary>
        /// Calls SetField only when the flags are non-zero and a state manager is attached, then
        /// returns at once so the backing field is not written as well. Otherwise the field is
        /// assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_holidayID(dboHolidaySetHoliday owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                if ((owner.OpenAccessEnhancedStateManager != null)) {
                    owner.OpenAccessEnhancedStateManager.SetField<int>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._holidayID, value);
                    return;
                }
            }
            owner._holidayID = value;
        }
        
        /// <summary>
        /// The key slot is read straight from the backing field with no load check.
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it from the object ID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_holidaySet(dboHolidaySetHoliday owner) {
            return owner._holidaySet;
        }
        
        /// <summary>
        /// Writes to slot 3 go through the state manager whenever one is attached, whatever the
        /// flags are.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_holidaySet(dboHolidaySetHoliday owner, int value) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                owner.OpenAccessEnhancedStateManager.SetField<int>(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._holidaySet, value);
            }
            else {
                owner._holidaySet = value;
            }
        }
        
        /// <summary>
        /// An already attached manager is consulted through ReplacingStateManager, and its return
        /// value is what gets stored, so the current manager takes part in the handover. A detached
        /// instance simply takes the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Calls StateManager.Replace to allow replacement of unloaded fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Maps the runtime's field number back to a slot. With the offset at 0, fieldNumber 2
            // selects case 2 and stores the int returned by the state manager in _holidayID. The
            // case order must match the fieldRegistry order in the static constructor, and a state
            // manager must be attached.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._dboAxisControllers = ((System.Collections.Generic.IList<dboAxisController>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this._dboHoliday = ((dboHoliday)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this._holidayID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    this._holidaySet = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // Any number outside 0 to 3 after the offset, such as 4 or -1, throws
                // MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Calls StateManager.Provide to allow access to the current value of field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The reverse of ReplaceField: it hands the raw backing value of the selected slot to
            // the state manager without going through the accessors, so no load is triggered. It
            // uses the same slot order and also expects an attached state manager.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisControllers);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboHoliday);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._holidayID);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._holidaySet);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached state manager prepare the instance before serialization. A detached
        /// instance does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Pulls the flags from the state manager. It must run after a state manager is attached;
        /// otherwise it returns without changing OpenAccessEnhancedFlags.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField to each number in order. An empty array does
        /// nothing, and an invalid number throws after the earlier slots have already been
        /// replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Same loop for providing values; an invalid number stops it part-way with an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry in the static constructor, so the runtime can create
        /// blank instances.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new dboHolidaySetHoliday();
        }
        
        /// <summary>
        /// Runs once, before the type is first used, and registers it with
        /// PersistentClassesRegistry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static dboHolidaySetHoliday() {
            OpenAccessEnhancedSlotCount = 4;
            // Each array index must equal the slot number used by the switches and accessors: 0
            // Controllers, 1 Holiday, 2 HolidayID, 3 HolidaySet.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistry = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            // Each GetField looks up a private instance field by its exact name. Renaming a
            // backing field without updating its string leaves GetField returning null.
            fieldRegistry[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboHolidaySetHoliday).GetField("_dboAxisControllers", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Controllers");
            fieldRegistry[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboHolidaySetHoliday).GetField("_dboHoliday", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Holiday");
            fieldRegistry[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboHolidaySetHoliday).GetField("_holidayID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "HolidayID");
            // Only this entry sets the first flag, and it registers the field that the object ID
            // key is copied into.
            fieldRegistry[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboHolidaySetHoliday).GetField("_holidaySet", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "HolidaySet");
            // No persistent base type, which is consistent with the inherited offset staying 0.
            System.Type baseType = null;
            // The identity is a single int, built from _holidaySet in
            // OpenAccessEnhancedNewObjectIdInstance.
            System.Type implementingType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PrilaRio.dnaFusion.dboHolidaySetHoliday), implementingType, fieldRegistry, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(dboHolidaySetHoliday.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Get count of persistent fields on this class.
        /// </summary>
        /// <returns>Count of persistent fields.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Returns 4 while the offset is 0, matching OpenAccessEnhancedSlotCount.
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws. Keys are never copied into an existing ID; IDs come from the
        /// OpenAccessEnhancedNewObjectIdInstance overloads instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // The cast throws InvalidCastException if id is not an IntIdentity. The key is written
            // straight to the backing field, bypassing both the state manager and the change
            // events.
            Telerik.OpenAccess.RT.OID.IntIdentity oid = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            _holidaySet = ((int)(oid.getKey()));
        }
        
        /// <summary>
        /// Wraps the current HolidaySet value together with this type, so the key must be set
        /// before the ID is created.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.dboHolidaySetHoliday), _holidaySet);
        }
        
        /// <summary>
        /// Leaves the interpretation of idString to IntIdentity, tagging the result with this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.dboHolidaySetHoliday), idString);
        }
        
        /// <summary>
        /// Creates an instance and initialize it from ObjectId.
        /// </summary>
        /// <param name="stateManager">Calling StateManager.</param>
        /// <param name="id">Identity of new PersistenceCapable instance.</param>
        /// <returns>Initialized PersistenceCapable instance.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Order matters. The state manager must be attached before ReplaceFlags, which returns
            // early without one, and the key is copied from the ID into _holidaySet last.
            dboHolidaySetHoliday result = new dboHolidaySetHoliday();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Creates an instance attached to a StateManager but with unassigned ObjectId
        /// </summary>
        /// <param name="stateManager">Calling StateManager.</param>
        /// <returns>Initialized PersistenceCapable instance.</returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same setup without a key: _holidaySet keeps its default until it is set or copied
            // from an ID.
            dboHolidaySetHoliday result = new dboHolidaySetHoliday();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
