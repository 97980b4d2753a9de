/*
 * Holds one persistent setting record for the Telerik OpenAccess object-relational mapper. It
 * keeps twenty private fields, and each is exposed through a public property that raises
 * change-notification events and sends reads and writes through a pair of static per-field
 * accessors. When the instance has a StateManager attached and its flags are set, those accessors
 * hand the work to the manager: it can supply fields that are not yet loaded and it receives every
 * write. Otherwise the accessors read and assign the plain fields. The manager drives the object
 * through ReplaceStateManager, ReplaceFlags, ReplaceField and ProvideField, and it addresses each
 * field by a slot number that has to agree across the accessors, both switch statements and the
 * registry table built in the static constructor.
 */
namespace PrilaRio.dnaFusion {
    using System;
    
    
    /// <summary>
    /// Implements property-change notification and the OpenAccess PersistenceCapable contract.
    /// There is no persistent base class: the registry is given a null base and the inherited field
    /// count is 0, so the local slot numbers are also the absolute slot numbers, 0 through 19.
    /// </summary>
    public class dboDNASetting : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Integer identity key, held in slot 6. IntIdentity objects are copied into it and built
        /// from it, and its static getter reads this field without ever consulting the state
        /// manager.
        /// </summary>
        private int _settingID;
        
        /// <summary>
        /// Slot 1. Like every string field here it is null on a new instance, so assigning null to
        /// KeyName on a fresh object compares equal and raises no events.
        /// </summary>
        private string _keyName;
        
        private string _settingName;
        
        /// <summary>
        /// Slot 9. Every int field here starts at 0 on a new instance and is stored as given; the
        /// code puts no range on it.
        /// </summary>
        private int _settingType;
        
        private int _settingGroup;
        
        private int _settingRestriction;
        
        /// <summary>
        /// Slot 11. Slot numbers follow the alphabetical order of the property names, not the order
        /// in which these fields are declared.
        /// </summary>
        private string _stationName;
        
        private string _operatorName;
        
        private int _stationLevel;
        
        private int _operatorType;
        
        private int _operatorProfile;
        
        /// <summary>
        /// Slot 16, the first of four integer slots that end at _valueSetting4 in slot 19.
        /// </summary>
        private int _valueSetting1;
        
        private int _valueSetting2;
        
        private int _valueSetting3;
        
        private int _valueSetting4;
        
        /// <summary>
        /// Slot 0, the first property name in alphabetical order. It holds DateTime.MinValue until
        /// it is set or loaded.
        /// </summary>
        private System.DateTime _dateSetting;
        
        /// <summary>
        /// Slot 12, the first of four string slots that end at _stringSetting4 in slot 15.
        /// </summary>
        private string _stringSetting1;
        
        private string _stringSetting2;
        
        private string _stringSetting3;
        
        private string _stringSetting4;
        
        /// <summary>
        /// Raised before a backing value changes. The field: target puts the attributes on the
        /// delegate field behind the event, so subscribed handlers are left out of serialization
        /// and hidden from editors and debuggers.
        /// </summary>
        [field: System.NonSerialized()]
        [field: System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raises PropertyChanging with the given name and does nothing when no handler is
        /// attached. The setters in this class call it only after finding that the new value
        /// differs from the current one.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName) {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raised after a backing value has been written. The same field-targeted attributes keep
        /// its handlers out of serialization.
        /// </summary>
        [field: System.NonSerialized()]
        [field: System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [field: System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged once the setter has stored the value, so a handler that reads the
        /// property back sees the new value. Like OnPropertyChanging, it is virtual, and it is
        /// silent when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Slot 0. The setter compares values with DateTime's != operator, which compares ticks
        /// only. Two values with equal ticks but a different Kind therefore count as equal, and the
        /// assignment is dropped without events or a write.
        /// </summary>
        public virtual System.DateTime DateSetting {
            get {
                return OpenAccessEnhancedGet_dateSetting(this);
            }
            set {
                // The current value is read through the accessor, which can ask the state manager
                // for an unloaded field before the comparison is made.
                if ((OpenAccessEnhancedGet_dateSetting(this) != value)) {
                    // Changing fires before the write and Changed fires after it. If the accessor
                    // throws, the Changed event never follows.
                    this.OnPropertyChanging("DateSetting");
                    OpenAccessEnhancedSet_dateSetting(this, value);
                    this.OnPropertyChanged("DateSetting");
                }
            }
        }
        
        /// <summary>
        /// Slot 1. For strings, != is value equality, so assigning a separate string instance with
        /// the same text counts as no change and raises nothing.
        /// </summary>
        public virtual string KeyName {
            get {
                return OpenAccessEnhancedGet_keyName(this);
            }
            set {
                if ((OpenAccessEnhancedGet_keyName(this) != value)) {
                    this.OnPropertyChanging("KeyName");
                    // The write goes through the static accessor and not straight to _keyName, so
                    // an attached manager sees the change.
                    OpenAccessEnhancedSet_keyName(this, value);
                    this.OnPropertyChanged("KeyName");
                }
            }
        }
        
        /// <summary>
        /// Slot 2, a string. Same compare, notify, write, notify sequence as KeyName.
        /// </summary>
        public virtual string OperatorName {
            get {
                return OpenAccessEnhancedGet_operatorName(this);
            }
            set {
                if ((OpenAccessEnhancedGet_operatorName(this) != value)) {
                    this.OnPropertyChanging("OperatorName");
                    OpenAccessEnhancedSet_operatorName(this, value);
                    this.OnPropertyChanged("OperatorName");
                }
            }
        }
        
        /// <summary>
        /// Slot 3, an int. If the current value is 4, assigning 4 does nothing; assigning 7 raises
        /// Changing, writes slot 3, then raises Changed.
        /// </summary>
        public virtual int OperatorProfile {
            get {
                return OpenAccessEnhancedGet_operatorProfile(this);
            }
            set {
                if ((OpenAccessEnhancedGet_operatorProfile(this) != value)) {
                    this.OnPropertyChanging("OperatorProfile");
                    OpenAccessEnhancedSet_operatorProfile(this, value);
                    this.OnPropertyChanged("OperatorProfile");
                }
            }
        }
        
        /// <summary>
        /// Slot 4, an int. Same pattern; the value is stored with no range check.
        /// </summary>
        public virtual int OperatorType {
            get {
                return OpenAccessEnhancedGet_operatorType(this);
            }
            set {
                if ((OpenAccessEnhancedGet_operatorType(this) != value)) {
                    this.OnPropertyChanging("OperatorType");
                    OpenAccessEnhancedSet_operatorType(this, value);
                    this.OnPropertyChanged("OperatorType");
                }
            }
        }
        
        /// <summary>
        /// Slot 5, an int, read and written through the settingGroup accessors.
        /// </summary>
        public virtual int SettingGroup {
            get {
                return OpenAccessEnhancedGet_settingGroup(this);
            }
            set {
                if ((OpenAccessEnhancedGet_settingGroup(this) != value)) {
                    this.OnPropertyChanging("SettingGroup");
                    OpenAccessEnhancedSet_settingGroup(this, value);
                    this.OnPropertyChanged("SettingGroup");
                }
            }
        }
        
        /// <summary>
        /// Slot 6, and the identity key. Its static getter reads the field directly, while its
        /// static setter sends the write to any attached manager whatever the flags are.
        /// </summary>
        public virtual int SettingID {
            get {
                return OpenAccessEnhancedGet_settingID(this);
            }
            set {
                // The comparison uses the raw field, because the settingID getter never goes to
                // the manager.
                if ((OpenAccessEnhancedGet_settingID(this) != value)) {
                    this.OnPropertyChanging("SettingID");
                    OpenAccessEnhancedSet_settingID(this, value);
                    this.OnPropertyChanged("SettingID");
                }
            }
        }
        
        /// <summary>
        /// Slot 7, a string, using the string-specific manager calls.
        /// </summary>
        public virtual string SettingName {
            get {
                return OpenAccessEnhancedGet_settingName(this);
            }
            set {
                if ((OpenAccessEnhancedGet_settingName(this) != value)) {
                    this.OnPropertyChanging("SettingName");
                    OpenAccessEnhancedSet_settingName(this, value);
                    this.OnPropertyChanged("SettingName");
                }
            }
        }
        
        /// <summary>
        /// Slot 8, an int.
        /// </summary>
        public virtual int SettingRestriction {
            get {
                return OpenAccessEnhancedGet_settingRestriction(this);
            }
            set {
                if ((OpenAccessEnhancedGet_settingRestriction(this) != value)) {
                    this.OnPropertyChanging("SettingRestriction");
                    OpenAccessEnhancedSet_settingRestriction(this, value);
                    this.OnPropertyChanged("SettingRestriction");
                }
            }
        }
        
        /// <summary>
        /// Slot 9, an int.
        /// </summary>
        public virtual int SettingType {
            get {
                return OpenAccessEnhancedGet_settingType(this);
            }
            set {
                if ((OpenAccessEnhancedGet_settingType(this) != value)) {
                    this.OnPropertyChanging("SettingType");
                    OpenAccessEnhancedSet_settingType(this, value);
                    this.OnPropertyChanged("SettingType");
                }
            }
        }
        
        /// <summary>
        /// Slot 10, an int.
        /// </summary>
        public virtual int StationLevel {
            get {
                return OpenAccessEnhancedGet_stationLevel(this);
            }
            set {
                if ((OpenAccessEnhancedGet_stationLevel(this) != value)) {
                    this.OnPropertyChanging("StationLevel");
                    OpenAccessEnhancedSet_stationLevel(this, value);
                    this.OnPropertyChanged("StationLevel");
                }
            }
        }
        
        /// <summary>
        /// Slot 11, a string.
        /// </summary>
        public virtual string StationName {
            get {
                return OpenAccessEnhancedGet_stationName(this);
            }
            set {
                if ((OpenAccessEnhancedGet_stationName(this) != value)) {
                    this.OnPropertyChanging("StationName");
                    OpenAccessEnhancedSet_stationName(this, value);
                    this.OnPropertyChanged("StationName");
                }
            }
        }
        
        /// <summary>
        /// Slot 12, the first of the four generic string slots.
        /// </summary>
        public virtual string StringSetting1 {
            get {
                return OpenAccessEnhancedGet_stringSetting1(this);
            }
            set {
                if ((OpenAccessEnhancedGet_stringSetting1(this) != value)) {
                    this.OnPropertyChanging("StringSetting1");
                    OpenAccessEnhancedSet_stringSetting1(this, value);
                    this.OnPropertyChanged("StringSetting1");
                }
            }
        }
        
        /// <summary>
        /// Slot 13, a string.
        /// </summary>
        public virtual string StringSetting2 {
            get {
                return OpenAccessEnhancedGet_stringSetting2(this);
            }
            set {
                if ((OpenAccessEnhancedGet_stringSetting2(this) != value)) {
                    this.OnPropertyChanging("StringSetting2");
                    OpenAccessEnhancedSet_stringSetting2(this, value);
                    this.OnPropertyChanged("StringSetting2");
                }
            }
        }
        
        /// <summary>
        /// Slot 14, a string.
        /// </summary>
        public virtual string StringSetting3 {
            get {
                return OpenAccessEnhancedGet_stringSetting3(this);
            }
            set {
                if ((OpenAccessEnhancedGet_stringSetting3(this) != value)) {
                    this.OnPropertyChanging("StringSetting3");
                    OpenAccessEnhancedSet_stringSetting3(this, value);
                    this.OnPropertyChanged("StringSetting3");
                }
            }
        }
        
        /// <summary>
        /// Slot 15, the last string slot.
        /// </summary>
        public virtual string StringSetting4 {
            get {
                return OpenAccessEnhancedGet_stringSetting4(this);
            }
            set {
                if ((OpenAccessEnhancedGet_stringSetting4(this) != value)) {
                    this.OnPropertyChanging("StringSetting4");
                    OpenAccessEnhancedSet_stringSetting4(this, value);
                    this.OnPropertyChanged("StringSetting4");
                }
            }
        }
        
        /// <summary>
        /// Slot 16. If the current value is 5, assigning 5 raises no events; assigning 6 raises
        /// Changing, writes slot 16 through the accessor, then raises Changed.
        /// </summary>
        public virtual int ValueSetting1 {
            get {
                return OpenAccessEnhancedGet_valueSetting1(this);
            }
            set {
                if ((OpenAccessEnhancedGet_valueSetting1(this) != value)) {
                    this.OnPropertyChanging("ValueSetting1");
                    OpenAccessEnhancedSet_valueSetting1(this, value);
                    this.OnPropertyChanged("ValueSetting1");
                }
            }
        }
        
        /// <summary>
        /// Slot 17, an int.
        /// </summary>
        public virtual int ValueSetting2 {
            get {
                return OpenAccessEnhancedGet_valueSetting2(this);
            }
            set {
                if ((OpenAccessEnhancedGet_valueSetting2(this) != value)) {
                    this.OnPropertyChanging("ValueSetting2");
                    OpenAccessEnhancedSet_valueSetting2(this, value);
                    this.OnPropertyChanged("ValueSetting2");
                }
            }
        }
        
        /// <summary>
        /// Slot 18, an int.
        /// </summary>
        public virtual int ValueSetting3 {
            get {
                return OpenAccessEnhancedGet_valueSetting3(this);
            }
            set {
                if ((OpenAccessEnhancedGet_valueSetting3(this) != value)) {
                    this.OnPropertyChanging("ValueSetting3");
                    OpenAccessEnhancedSet_valueSetting3(this, value);
                    this.OnPropertyChanged("ValueSetting3");
                }
            }
        }
        
        /// <summary>
        /// Slot 19, the highest slot, which matches the last entry of the registry table and the
        /// last case of both switch statements.
        /// </summary>
        public virtual int ValueSetting4 {
            get {
                return OpenAccessEnhancedGet_valueSetting4(this);
            }
            set {
                if ((OpenAccessEnhancedGet_valueSetting4(this) != value)) {
                    this.OnPropertyChanging("ValueSetting4");
                    OpenAccessEnhancedSet_valueSetting4(this, value);
                    this.OnPropertyChanged("ValueSetting4");
                }
            }
        }

        #region OpenAccess Enhanced Domain Class

        /// <summary>
        /// Returns false when no manager is attached; otherwise it returns whatever the manager
        /// reports for this object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return  this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Reports transactional state through the manager, or false when the object is detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return  this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// Reports the new state through the manager, or false when the object is detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return  this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// Asks the manager whether the named field is dirty. A detached object always answers
        /// false, whatever name is passed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return  this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Reports deleted state through the manager, or false when the object is detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return  this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Marks the named field dirty through the manager. On a detached object the call is
        /// silently ignored.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }
        
        /// <summary>
        /// Returns the persistence manager that the state manager reports for this object, or null
        /// when no state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns the object id from the manager, or null when the object is detached.
        /// NewObjectIdInstance, by contrast, builds an id locally from _settingID.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Read accessor for slot 0, used by the DateSetting getter. It takes the manager path only
        /// when the flags are positive and a manager is attached; a zero or negative flag value, or
        /// a missing manager, returns the plain field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_dateSetting(PrilaRio.dnaFusion.dboDNASetting owner) {
            // The flags are copied from the manager by ReplaceFlags. They are 0 on a new or
            // deserialized instance, which makes the read a plain field access.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // The slot number is the local position plus the inherited count; with no
                    // persistent base that is 0 + 0 = 0.
                    int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                    // Only a field that the manager reports as not loaded goes through GetField.
                    // Once it is loaded, the local copy is returned directly.
                    if ((sm.IsLoaded(owner, index) == false)) {
                        // The slot and the current local value are passed to GetField, and what it
                        // returns becomes the property's value.
                        return sm.GetField<System.DateTime>(owner, index, owner._dateSetting);
                    }
                }
            }
            // Plain path, taken for detached objects, for loaded fields and for flag values of
            // zero or below.
            return owner._dateSetting;
        }
        
        /// <summary>
        /// Write accessor for slot 0. Unlike the getter it tests for flags != 0, so a negative flag
        /// value still sends the write through an attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateSetting(PrilaRio.dnaFusion.dboDNASetting owner, System.DateTime value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    // The old and new values go to SetField, and the method returns without
                    // assigning _dateSetting itself, leaving storage of the value to the manager.
                    sm.SetField<System.DateTime>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._dateSetting, value);
                    return;
                }
            }
            // Detached path: a plain assignment with no change tracking.
            owner._dateSetting = value;
        }
        
        /// <summary>
        /// Reads slot 1 (1 + 0). String slots use GetStringField instead of the generic GetField;
        /// otherwise the flow matches the slot 0 accessor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_keyName(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._keyName);
                    }
                }
            }
            return owner._keyName;
        }
        
        /// <summary>
        /// Writes slot 1 through SetStringField when the flags are nonzero and a manager is
        /// attached; otherwise it assigns _keyName directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_keyName(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._keyName, value);
                    return;
                }
            }
            owner._keyName = value;
        }
        
        /// <summary>
        /// Reads slot 2, which holds the operator name, with the same loaded check through
        /// GetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_operatorName(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._operatorName);
                    }
                }
            }
            return owner._operatorName;
        }
        
        /// <summary>
        /// Writes slot 2. Passing null is forwarded to the manager or stored as is; there is no
        /// null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_operatorName(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._operatorName, value);
                    return;
                }
            }
            owner._operatorName = value;
        }
        
        /// <summary>
        /// Reads slot 3 with GetField&lt;int&gt;, since this slot holds an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_operatorProfile(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._operatorProfile);
                    }
                }
            }
            return owner._operatorProfile;
        }
        
        /// <summary>
        /// Writes slot 3 with SetField&lt;int&gt;, passing the old value together with the new one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_operatorProfile(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._operatorProfile, value);
                    return;
                }
            }
            owner._operatorProfile = value;
        }
        
        /// <summary>
        /// Reads slot 4, an int, through the loaded check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_operatorType(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._operatorType);
                    }
                }
            }
            return owner._operatorType;
        }
        
        /// <summary>
        /// Writes slot 4, and is the accessor that the OperatorType setter calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_operatorType(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._operatorType, value);
                    return;
                }
            }
            owner._operatorType = value;
        }
        
        /// <summary>
        /// Reads slot 5 (5 + 0), an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingGroup(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._settingGroup);
                    }
                }
            }
            return owner._settingGroup;
        }
        
        /// <summary>
        /// Writes slot 5. With flags 0 it falls through to a direct assignment even if a manager is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingGroup(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._settingGroup, value);
                    return;
                }
            }
            owner._settingGroup = value;
        }
        
        /// <summary>
        /// Returns _settingID straight from the field, with no flags or loaded check, so reading
        /// the key never asks the manager for it. The value is whatever CopyKeyFieldsFromObjectId,
        /// ReplaceField or the setter last put there.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingID(PrilaRio.dnaFusion.dboDNASetting owner) {
            return owner._settingID;
        }
        
        /// <summary>
        /// Writes slot 6 (6 + 0). It skips the flags test made by every other setter: any attached
        /// manager receives the write, even when the flags are 0, and only with no manager is the
        /// field assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingID(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetField<int>(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._settingID, value);
                return;
            }
            owner._settingID = value;
        }
        
        /// <summary>
        /// Reads slot 7, a string, through GetStringField when it is not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_settingName(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._settingName);
                    }
                }
            }
            return owner._settingName;
        }
        
        /// <summary>
        /// Writes slot 7 with SetStringField or a plain assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingName(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._settingName, value);
                    return;
                }
            }
            owner._settingName = value;
        }
        
        /// <summary>
        /// Reads slot 8, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingRestriction(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (8 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._settingRestriction);
                    }
                }
            }
            return owner._settingRestriction;
        }
        
        /// <summary>
        /// Writes slot 8, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingRestriction(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._settingRestriction, value);
                    return;
                }
            }
            owner._settingRestriction = value;
        }
        
        /// <summary>
        /// Reads slot 9 (9 + 0), an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_settingType(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (9 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._settingType);
                    }
                }
            }
            return owner._settingType;
        }
        
        /// <summary>
        /// Writes slot 9, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_settingType(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._settingType, value);
                    return;
                }
            }
            owner._settingType = value;
        }
        
        /// <summary>
        /// Reads slot 10, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_stationLevel(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (10 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._stationLevel);
                    }
                }
            }
            return owner._stationLevel;
        }
        
        /// <summary>
        /// Writes slot 10. It needs a manager and nonzero flags to be tracked.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stationLevel(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._stationLevel, value);
                    return;
                }
            }
            owner._stationLevel = value;
        }
        
        /// <summary>
        /// Reads slot 11, a string. With inherited count 0 the index passed on is exactly 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stationName(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (11 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._stationName);
                    }
                }
            }
            return owner._stationName;
        }
        
        /// <summary>
        /// Writes slot 11, a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stationName(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._stationName, value);
                    return;
                }
            }
            owner._stationName = value;
        }
        
        /// <summary>
        /// Reads slot 12, the first of the four string slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting1(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (12 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._stringSetting1);
                    }
                }
            }
            return owner._stringSetting1;
        }
        
        /// <summary>
        /// Writes slot 12 through SetStringField when attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting1(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._stringSetting1, value);
                    return;
                }
            }
            owner._stringSetting1 = value;
        }
        
        /// <summary>
        /// Reads slot 13, a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting2(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (13 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._stringSetting2);
                    }
                }
            }
            return owner._stringSetting2;
        }
        
        /// <summary>
        /// Writes slot 13, a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting2(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._stringSetting2, value);
                    return;
                }
            }
            owner._stringSetting2 = value;
        }
        
        /// <summary>
        /// Reads slot 14, a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting3(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (14 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._stringSetting3);
                    }
                }
            }
            return owner._stringSetting3;
        }
        
        /// <summary>
        /// Writes slot 14, a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting3(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (14 + OpenAccessEnhancedInheritedFieldCount), owner._stringSetting3, value);
                    return;
                }
            }
            owner._stringSetting3 = value;
        }
        
        /// <summary>
        /// Reads slot 15, the last string slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_stringSetting4(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (15 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._stringSetting4);
                    }
                }
            }
            return owner._stringSetting4;
        }
        
        /// <summary>
        /// Writes slot 15, a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stringSetting4(PrilaRio.dnaFusion.dboDNASetting owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (15 + OpenAccessEnhancedInheritedFieldCount), owner._stringSetting4, value);
                    return;
                }
            }
            owner._stringSetting4 = value;
        }
        
        /// <summary>
        /// Reads slot 16, the first of the four integer value slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting1(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (16 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._valueSetting1);
                    }
                }
            }
            return owner._valueSetting1;
        }
        
        /// <summary>
        /// Writes slot 16, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting1(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (16 + OpenAccessEnhancedInheritedFieldCount), owner._valueSetting1, value);
                    return;
                }
            }
            owner._valueSetting1 = value;
        }
        
        /// <summary>
        /// Reads slot 17, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting2(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (17 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._valueSetting2);
                    }
                }
            }
            return owner._valueSetting2;
        }
        
        /// <summary>
        /// Writes slot 17, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting2(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (17 + OpenAccessEnhancedInheritedFieldCount), owner._valueSetting2, value);
                    return;
                }
            }
            owner._valueSetting2 = value;
        }
        
        /// <summary>
        /// Reads slot 18, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting3(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (18 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._valueSetting3);
                    }
                }
            }
            return owner._valueSetting3;
        }
        
        /// <summary>
        /// Writes slot 18, an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting3(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (18 + OpenAccessEnhancedInheritedFieldCount), owner._valueSetting3, value);
                    return;
                }
            }
            owner._valueSetting3 = value;
        }
        
        /// <summary>
        /// Reads slot 19 (19 + 0), the highest slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_valueSetting4(PrilaRio.dnaFusion.dboDNASetting owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (19 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<int>(owner, index, owner._valueSetting4);
                    }
                }
            }
            return owner._valueSetting4;
        }
        
        /// <summary>
        /// Writes slot 19. Like every setter except the one for settingID, it is guarded by nonzero
        /// flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_valueSetting4(PrilaRio.dnaFusion.dboDNASetting owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<int>(owner, (19 + OpenAccessEnhancedInheritedFieldCount), owner._valueSetting4, value);
                    return;
                }
            }
            owner._valueSetting4 = value;
        }

        /// <summary>
        /// Attaches a state manager. When one is already attached, that manager's
        /// ReplacingStateManager is given the new one and its result is what gets stored. When none
        /// is attached, the argument, which may be null, is stored as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Takes an absolute slot number and refills one backing field from the attached manager.
        /// The write goes straight into the field, so it bypasses the accessors and raises no
        /// change events. A manager must be attached, because it is used without a null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count maps the slot to a local case; for example,
            // fieldNumber 11 minus 0 selects case 11, which refills _stationName.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // DateTime and int slots use the generic ReplacingField<T>, while string slots
                    // use ReplacingStringField, matching the typed calls in the accessors.
                    this._dateSetting = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 1:
                    this._keyName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._operatorName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._operatorProfile = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 4:
                    this._operatorType = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    this._settingGroup = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    // Refills the identity key directly, without going through
                    // OpenAccessEnhancedSet_settingID.
                    this._settingID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 7:
                    this._settingName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this._settingRestriction = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 9:
                    this._settingType = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 10:
                    this._stationLevel = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 11:
                    this._stationName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 12:
                    this._stringSetting1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 13:
                    this._stringSetting2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 14:
                    this._stringSetting3 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 15:
                    this._stringSetting4 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 16:
                    this._valueSetting1 = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 17:
                    this._valueSetting2 = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 18:
                    this._valueSetting3 = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 19:
                    this._valueSetting4 = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                // Any number outside 0 to 19 after the subtraction, such as 20 or -1, throws
                // MemberAccessException. The message text is fixed and does not include the slot
                // that was passed.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: it hands the current raw value of one slot to the manager
        /// through ProvidedField or ProvidedStringField. It reads the backing fields directly, so
        /// an unloaded field is provided as whatever the local copy holds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Uses the same slot mapping as ReplaceField; for example, fieldNumber 6 selects case
            // 6 and provides _settingID.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._dateSetting);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._keyName);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._operatorName);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._operatorProfile);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._operatorType);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._settingGroup);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._settingID);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._settingName);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._settingRestriction);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._settingType);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._stationLevel);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._stationName);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._stringSetting1);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._stringSetting2);
                    break;
                case 14:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._stringSetting3);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._stringSetting4);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._valueSetting1);
                    break;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._valueSetting2);
                    break;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._valueSetting3);
                    break;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._valueSetting4);
                    break;
                // Unknown slot numbers throw here as well, with a fixed message.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached manager act on the object before serialization; with no manager it
        /// returns at once. The manager and flags fields are NonSerialized, so a serialized copy
        /// arrives detached with flags 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Copies the manager's flag value into OpenAccessEnhancedFlags, which the getters test for
        /// &gt; 0 and the setters for != 0. It needs a manager to be attached first; without one it
        /// returns and leaves the flags unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Calls ReplaceField for each slot in array order. An empty array does nothing, a repeated
        /// number is refilled twice, and an unknown number throws partway through, leaving the
        /// earlier slots already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides each listed slot in order, with the same behaviour as ReplaceFields for empty
        /// arrays, repeated numbers and unknown slot numbers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory passed to the registry as a CreateInstance delegate. It returns a blank detached
        /// instance with no manager and flags 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new PrilaRio.dnaFusion.dboDNASetting();
        }

        /// <summary>
        /// Runs once before the type is first used. It registers the class with
        /// PersistentClassesRegistry, giving it a 20-entry field table, IntIdentity as the key
        /// type, no base class and the factory above. The static initializer of
        /// OpenAccessEnhancedInheritedFieldCount runs before this body, so that field is already 0
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static dboDNASetting() {
            // Set before the array is sized from it. With no persistent base it equals the 20
            // local fields.
            OpenAccessEnhancedSlotCount = 20;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Entry i describes slot i: the private field, found by name through reflection, and
            // its property name. This order has to match the slot numbers in the accessors and
            // both switch statements, and a misspelt field name makes Type.GetField return null.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_dateSetting", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DateSetting");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_keyName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "KeyName");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_operatorName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "OperatorName");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_operatorProfile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "OperatorProfile");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_operatorType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "OperatorType");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_settingGroup", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SettingGroup");
            // Slot 6 is the only entry whose flag triple is true, false, false instead of false,
            // true, false. It is also the field that the IntIdentity key is copied into.
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_settingID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "SettingID");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_settingName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SettingName");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_settingRestriction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SettingRestriction");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_settingType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "SettingType");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_stationLevel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "StationLevel");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_stationName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "StationName");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_stringSetting1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "StringSetting1");
            fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_stringSetting2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "StringSetting2");
            fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_stringSetting3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "StringSetting3");
            fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_stringSetting4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "StringSetting4");
            fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_valueSetting1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ValueSetting1");
            fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_valueSetting2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ValueSetting2");
            fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_valueSetting3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ValueSetting3");
            fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboDNASetting).GetField("_valueSetting4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ValueSetting4");
            // No persistent base class, which agrees with OpenAccessEnhancedInheritedFieldCount
            // being 0.
            System.Type baseClass = null;
			// The identity type is IntIdentity, a single integer key; CopyKeyFieldsFromObjectId
			// and both overloads of NewObjectIdInstance rely on this type.
			System.Type idclass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PrilaRio.dnaFusion.dboDNASetting), idclass, fields, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Assigned only in the static constructor, which is allowed for a static readonly field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Returns the total slot count including inherited slots: 20 + 0 = 20. The literal 20
        /// repeats the slot count set in the static constructor, so the two have to change
        /// together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (20 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Offset added to every local slot number in the accessors and subtracted in both switch
        /// statements. If it were 5, DateSetting would be slot 5 and ReplaceField(5) would select
        /// case 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        
        /// <summary>
        /// The attached OpenAccess manager, or null when the object is detached. Being
        /// NonSerialized, serialization drops the attachment, and being protected, subclasses can
        /// reach it.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copy of the manager's flags, set by ReplaceFlags. It is 0 on a new or deserialized
        /// object, which sends every accessor down its plain-field path, except the settingID
        /// setter when a manager is attached.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Throws MemberAccessException whatever id is passed. For a key going out,
        /// NewObjectIdInstance() builds a new IntIdentity from _settingID.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Casts id to IntIdentity and stores its key in _settingID, skipping the setter, the
        /// events and the manager. Another IObjectId type fails the cast with InvalidCastException;
        /// a null id passes the cast and then fails on getKey with NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.IntIdentity oaeiSingleField = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._settingID = oaeiSingleField.getKey();
        }
        
        /// <summary>
        /// Wraps this type and the current _settingID in a new IntIdentity; on a fresh instance the
        /// key is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            Telerik.OpenAccess.RT.OID.IntIdentity oaeiSingleField = new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.dboDNASetting), this._settingID);
            return (Telerik.OpenAccess.IObjectId)oaeiSingleField;
        }

        /// <summary>
        /// Builds an IntIdentity from a string form of the key; how that string is parsed is left
        /// to IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            Telerik.OpenAccess.RT.OID.IntIdentity oaeiSingleField = new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.dboDNASetting), idString);
            return (Telerik.OpenAccess.IObjectId)oaeiSingleField;
        }

        /// <summary>
        /// Creates a separate blank instance and copies none of this instance's fields into it. The
        /// order matters: the manager is attached first because ReplaceFlags reads from it, then
        /// the flags are copied, and then the key is taken from id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            PrilaRio.dnaFusion.dboDNASetting newObj = new PrilaRio.dnaFusion.dboDNASetting();
            newObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObj.OpenAccessEnhancedReplaceFlags();
            newObj.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return newObj;
        }
        
        /// <summary>
        /// Same as the overload above, but with no id given, so _settingID keeps its default of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            PrilaRio.dnaFusion.dboDNASetting newObj = new PrilaRio.dnaFusion.dboDNASetting();
            newObj.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObj.OpenAccessEnhancedReplaceFlags();
            return newObj;
        }


        #endregion
        
        /// <summary>
        /// Constructor
        /// </summary>
        public dboDNASetting() {
        }
    }
}
