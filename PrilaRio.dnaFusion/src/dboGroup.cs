/*
 * Models a persistent group record: thirteen scalar columns and one list of dboAccessLevelGroup
 * entries live in private fields. Each field is read and written through a static accessor pair
 * that defers to an attached OpenAccess StateManager, or else touches the field directly. Public
 * properties wrap those accessors and raise PropertyChanging before a write and PropertyChanged
 * after it, but only when the value differs. The static constructor registers all fourteen fields
 * in slot order with an IntIdentity key. ReplaceField and ProvideField then move values between
 * fields and state manager by those slot numbers. Instances attach in a fixed order: state
 * manager, then flags, then key.
 */
namespace PrilaRio.dnaFusion {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Telerik.OpenAccess;
    using PrilaRio.dnaFusion;

    
    /// <summary>
    /// There are no comments for PrilaRio.dnaFusion.dboGroup, PrilaRio.dnaFusion in the schema.
    /// </summary>
    public class dboGroup : INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Key column, slot 5 in the registry. OpenAccessEnhancedCopyKeyFieldsFromObjectId writes
        /// it straight from an IntIdentity, and OpenAccessEnhancedNewObjectIdInstance() builds an
        /// id from it.
        /// </summary>
        private int _groupID;
        
        /// <summary>
        /// Slot 7. Reads consult the state manager only while one is attached, the flags are
        /// positive and the slot is not loaded.
        /// </summary>
        private string _groupName;
        
        /// <summary>
        /// Slot 10. Null and 0 are distinct values here: the GroupType setter treats a switch
        /// between them as a real change.
        /// </summary>
        private Nullable<int> _groupType;
        
        /// <summary>
        /// Slot 4. String fields use the GetStringField and SetStringField calls of the state
        /// manager rather than the generic ones.
        /// </summary>
        private string _groupDescription;
        
        /// <summary>
        /// Slot 6. Like the other strings, null and empty text compare as different in its setter.
        /// </summary>
        private string _groupIcon;
        
        /// <summary>
        /// Slot 9, a nullable int handled with GetNullableField and SetNullableField.
        /// </summary>
        private Nullable<int> _groupRestrictions;
        
        /// <summary>
        /// Slot 8, a nullable int handled the same way as _groupRestrictions.
        /// </summary>
        private Nullable<int> _groupOwnerMask;
        
        /// <summary>
        /// Slot 13. It is non-nullable, so a new group holds 0 until it is assigned or filled by
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        private int _tSDefault;
        
        /// <summary>
        /// Slot 12. It has the same 0 default as _tSDefault and is read and written with the plain
        /// GetField and SetField calls, not the nullable ones.
        /// </summary>
        private int _subGroupType;
        
        /// <summary>
        /// Slot 11, a nullable int.
        /// </summary>
        private Nullable<int> _rightsMask;
        
        /// <summary>
        /// Slot 3, a nullable int.
        /// </summary>
        private Nullable<int> _escortCode;
        
        /// <summary>
        /// Slot 2, a nullable DateTime.
        /// </summary>
        private Nullable<System.DateTime> _deactivation;
        
        /// <summary>
        /// Slot 0. It is the first registry entry because slots follow the alphabetical order of
        /// the field names, not their declaration order.
        /// </summary>
        private Nullable<System.DateTime> _activation;
        
        /// <summary>
        /// Slot 1. It starts as an empty list, so AccessLevelGroups on a new, unattached group
        /// returns an empty list rather than null. It is replaced only through
        /// OpenAccessEnhancedSet_dboAccessLevelGroups or OpenAccessEnhancedReplaceField.
        /// </summary>
        private System.Collections.Generic.IList<PrilaRio.dnaFusion.dboAccessLevelGroup> _dboAccessLevelGroups = new System.Collections.Generic.List<PrilaRio.dnaFusion.dboAccessLevelGroup>();


        /// <summary>
        /// Leaves the object unattached: the state manager is null and the flags are 0, so every
        /// accessor reads and writes the private fields directly. The static constructor has
        /// already run before this, so the type is registered.
        /// </summary>
        public dboGroup() {
        }


        /// <summary>
        /// There are no comments for GroupID in the schema.
        /// </summary>
        public virtual int GroupID {
            // Reads the key field directly. Unlike the other properties, this path never consults
            // the state manager, even when one is attached.
            get {
                return OpenAccessEnhancedGet_groupID(this);
            }
            set {
                // Plain int comparison: assigning the current value raises no events and makes no
                // state manager call.
                if ((OpenAccessEnhancedGet_groupID(this) != value)) {
                    // Raised before the write, so handlers can still read the old value through
                    // the getter.
                    this.OnPropertyChanging("GroupID");
                    // With a state manager attached, the key write goes to it whatever the flags
                    // value is.
                    OpenAccessEnhancedSet_groupID(this, value);
                    // Raised only after the accessor returns. If the state manager throws,
                    // PropertyChanging has already fired but PropertyChanged is never raised.
                    this.OnPropertyChanged("GroupID");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for GroupName in the schema.
        /// </summary>
        public virtual string GroupName {
            get {
                // Returns whatever the accessor yields. For an attached object with an unloaded
                // slot, that is the state manager's value, not necessarily _groupName.
                return OpenAccessEnhancedGet_groupName(this);
            }
            set {
                // String inequality compares text, not references, so assigning an equal string
                // from another instance does nothing. Null and empty text count as different.
                if ((OpenAccessEnhancedGet_groupName(this) != value)) {
                    this.OnPropertyChanging("GroupName");
                    OpenAccessEnhancedSet_groupName(this, value);
                    this.OnPropertyChanged("GroupName");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for GroupType in the schema.
        /// </summary>
        public virtual Nullable<int> GroupType {
            get {
                return OpenAccessEnhancedGet_groupType(this);
            }
            set {
                // Takes the current value through the accessor, so an attached object compares
                // against the state manager's view rather than the raw field.
                Nullable<int> objA = OpenAccessEnhancedGet_groupType(this);
                Nullable<int> objB = value;
                // A change is either a different number or a switch between null and a value.
                // Example: old null, new 0 gives equal GetValueOrDefault results (0 and 0), but
                // HasValue false and true differ, so flag is true and both events fire. Old 5, new
                // 5 gives false and nothing happens.
                bool flag = objA.GetValueOrDefault() != objB.GetValueOrDefault() || objA.HasValue != objB.HasValue;
                if (flag) {
                    this.OnPropertyChanging("GroupType");
                    // Writes through the accessor, which either hands the old and new values to
                    // the state manager or sets _groupType.
                    OpenAccessEnhancedSet_groupType(this, value);
                    this.OnPropertyChanged("GroupType");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for GroupDescription in the schema.
        /// </summary>
        public virtual string GroupDescription {
            get {
                return OpenAccessEnhancedGet_groupDescription(this);
            }
            set {
                // Same text comparison as GroupName; a null-to-empty-string assignment raises both
                // events.
                if ((OpenAccessEnhancedGet_groupDescription(this) != value)) {
                    this.OnPropertyChanging("GroupDescription");
                    OpenAccessEnhancedSet_groupDescription(this, value);
                    this.OnPropertyChanged("GroupDescription");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for GroupIcon in the schema.
        /// </summary>
        public virtual string GroupIcon {
            get {
                return OpenAccessEnhancedGet_groupIcon(this);
            }
            set {
                // Same text comparison as GroupName; only different text, or a change to or from
                // null, reaches the accessor.
                if ((OpenAccessEnhancedGet_groupIcon(this) != value)) {
                    this.OnPropertyChanging("GroupIcon");
                    OpenAccessEnhancedSet_groupIcon(this, value);
                    this.OnPropertyChanged("GroupIcon");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for GroupRestrictions in the schema.
        /// </summary>
        public virtual Nullable<int> GroupRestrictions {
            get {
                return OpenAccessEnhancedGet_groupRestrictions(this);
            }
            set {
                Nullable<int> objA = OpenAccessEnhancedGet_groupRestrictions(this);
                Nullable<int> objB = value;
                // Same nullable test as GroupType: null to 0 counts as a change, 7 to 7 does not.
                bool flag = objA.GetValueOrDefault() != objB.GetValueOrDefault() || objA.HasValue != objB.HasValue;
                if (flag) {
                    this.OnPropertyChanging("GroupRestrictions");
                    OpenAccessEnhancedSet_groupRestrictions(this, value);
                    this.OnPropertyChanged("GroupRestrictions");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for GroupOwnerMask in the schema.
        /// </summary>
        public virtual Nullable<int> GroupOwnerMask {
            get {
                return OpenAccessEnhancedGet_groupOwnerMask(this);
            }
            set {
                Nullable<int> objA = OpenAccessEnhancedGet_groupOwnerMask(this);
                Nullable<int> objB = value;
                // Same nullable test as GroupType, so clearing the mask to null from 0 raises both
                // events.
                bool flag = objA.GetValueOrDefault() != objB.GetValueOrDefault() || objA.HasValue != objB.HasValue;
                if (flag) {
                    this.OnPropertyChanging("GroupOwnerMask");
                    OpenAccessEnhancedSet_groupOwnerMask(this, value);
                    this.OnPropertyChanged("GroupOwnerMask");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for TSDefault in the schema.
        /// </summary>
        public virtual int TSDefault {
            get {
                return OpenAccessEnhancedGet_tSDefault(this);
            }
            set {
                // Non-nullable int, so only a different number triggers the events and the write.
                if ((OpenAccessEnhancedGet_tSDefault(this) != value)) {
                    this.OnPropertyChanging("TSDefault");
                    OpenAccessEnhancedSet_tSDefault(this, value);
                    this.OnPropertyChanged("TSDefault");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for SubGroupType in the schema.
        /// </summary>
        public virtual int SubGroupType {
            get {
                return OpenAccessEnhancedGet_subGroupType(this);
            }
            set {
                // Same plain int test as TSDefault.
                if ((OpenAccessEnhancedGet_subGroupType(this) != value)) {
                    this.OnPropertyChanging("SubGroupType");
                    OpenAccessEnhancedSet_subGroupType(this, value);
                    this.OnPropertyChanged("SubGroupType");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for RightsMask in the schema.
        /// </summary>
        public virtual Nullable<int> RightsMask {
            get {
                return OpenAccessEnhancedGet_rightsMask(this);
            }
            set {
                Nullable<int> objA = OpenAccessEnhancedGet_rightsMask(this);
                Nullable<int> objB = value;
                // Same nullable test as GroupType.
                bool flag = objA.GetValueOrDefault() != objB.GetValueOrDefault() || objA.HasValue != objB.HasValue;
                if (flag) {
                    this.OnPropertyChanging("RightsMask");
                    OpenAccessEnhancedSet_rightsMask(this, value);
                    this.OnPropertyChanged("RightsMask");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for EscortCode in the schema.
        /// </summary>
        public virtual Nullable<int> EscortCode {
            get {
                return OpenAccessEnhancedGet_escortCode(this);
            }
            set {
                Nullable<int> objA = OpenAccessEnhancedGet_escortCode(this);
                Nullable<int> objB = value;
                // Same nullable test as GroupType.
                bool flag = objA.GetValueOrDefault() != objB.GetValueOrDefault() || objA.HasValue != objB.HasValue;
                if (flag) {
                    this.OnPropertyChanging("EscortCode");
                    OpenAccessEnhancedSet_escortCode(this, value);
                    this.OnPropertyChanged("EscortCode");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Deactivation in the schema.
        /// </summary>
        public virtual Nullable<System.DateTime> Deactivation {
            get {
                return OpenAccessEnhancedGet_deactivation(this);
            }
            set {
                Nullable<System.DateTime> objA = OpenAccessEnhancedGet_deactivation(this);
                Nullable<System.DateTime> objB = value;
                // Checks presence first and compares the dates only when both sides have one.
                // Example: old null, new a date gives HasValue false versus true, which is a
                // change. Both holding the same instant gives false, so no events fire. DateTime
                // inequality compares ticks only, so two values that differ only in Kind count as
                // equal.
                bool flag = (objA.HasValue != objB.HasValue || (objA.HasValue && (objA.GetValueOrDefault() != objB.GetValueOrDefault())));
                if (flag) {
                    this.OnPropertyChanging("Deactivation");
                    OpenAccessEnhancedSet_deactivation(this, value);
                    this.OnPropertyChanged("Deactivation");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Activation in the schema.
        /// </summary>
        public virtual Nullable<System.DateTime> Activation {
            get {
                return OpenAccessEnhancedGet_activation(this);
            }
            set {
                Nullable<System.DateTime> objA = OpenAccessEnhancedGet_activation(this);
                Nullable<System.DateTime> objB = value;
                // Same presence-then-value test as Deactivation.
                bool flag = (objA.HasValue != objB.HasValue || (objA.HasValue && (objA.GetValueOrDefault() != objB.GetValueOrDefault())));
                if (flag) {
                    this.OnPropertyChanging("Activation");
                    OpenAccessEnhancedSet_activation(this, value);
                    this.OnPropertyChanged("Activation");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for dboAccessLevelGroups in the schema.
        /// </summary>
        public virtual System.Collections.Generic.IList<PrilaRio.dnaFusion.dboAccessLevelGroup> AccessLevelGroups {
            // Read-only. Callers change the group's access levels by editing the returned list,
            // and such edits raise no PropertyChanging or PropertyChanged event from this class.
            get {
                return OpenAccessEnhancedGet_dboAccessLevelGroups(this);
            }
        }
        
        /// <summary>
        /// Raised through OnPropertyChanging by every property setter, and only when the new value
        /// differs from the current one.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void OnPropertyChanging(string propertyName) {
            // With no subscribers the event field is null and nothing is raised.
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raised after the accessor has stored the new value or passed it to the state manager.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            // Handlers receive this object as sender and the property name, which is the public
            // property name, not the backing field or slot.
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// For internal use only: OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// For internal use only: OpenAccessStateManager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NonSerializedAttribute()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// For internal use only: OpenAccessFlags.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [NonSerializedAttribute()]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// For internal use only: OpenAccessEnhancedSlotCount.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// For internal use only: OpenAccessIsPersistent.
        /// </summary>
        /// <returns>For internal use only: OpenAccessIsPersistent.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // Detached objects have no state manager and report not persistent. The same null test
            // opens every status query below.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// For internal use only: OpenAccessIsTransactional.
        /// </summary>
        /// <returns>For internal use only: OpenAccessIsTransactional.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            // Without a state manager the object is not part of any transaction.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// For internal use only: OpenAccessIsNew.
        /// </summary>
        /// <returns>For internal use only: OpenAccessIsNew.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            // Returns false when detached, even for an object just built with new.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// For internal use only: OpenAccessIsDirty.
        /// </summary>
        /// <returns>For internal use only: OpenAccessIsDirty.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            // fieldName is passed through unchanged. Detached objects report every field as clean.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// For internal use only: OpenAccessIsDeleted.
        /// </summary>
        /// <returns>For internal use only: OpenAccessIsDeleted.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            // Detached objects never report deleted.
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// For internal use only: OpenAccessMakeDirty.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            // Silently ignored when detached, so a call made before attaching records nothing.
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// For internal use only: OpenAccessGetPersistenceManager.
        /// </summary>
        /// <returns>For internal use only: OpenAccessGetPersistenceManager.</returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // Null when detached; callers must check the result before using it.
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// For internal use only: OpenAccessGetObjectId.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            // Null when detached. For an attached object, the id comes from its state manager, not
            // from OpenAccessEnhancedNewObjectIdInstance.
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_activation(PrilaRio.dnaFusion.dboGroup owner) {
            // Fast path: with flags 0 or negative, the getter skips the state manager and returns
            // the field. That is the state of every new instance and of any copy restored without
            // its NonSerialized fields.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    // Slot for Activation. OpenAccessEnhancedInheritedFieldCount is never assigned
                    // in this class, so it keeps its default 0 and the slot index here is 0. The
                    // same offset is added in every accessor and in both switches.
                    int slotIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                    // A loaded slot means the field already holds the value to return, so the
                    // fallback return is used.
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        // For an unloaded slot, the state manager is given the current field and
                        // returns the value to hand back. This getter does not store that result
                        // in _activation.
                        return stateManager.GetNullableField<System.DateTime>(owner, slotIndex, owner._activation);
                    }
                }
            }
            // Reached when detached, when the flags are not positive, or when the slot is loaded.
            return owner._activation;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_activation(PrilaRio.dnaFusion.dboGroup owner, System.Nullable<System.DateTime> value) {
            // Writes use a looser test than reads. Any nonzero flags value, including a negative
            // one, sends the write to the state manager, while reads need a positive value.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    // Passes both the old field value and the new one, and does not assign the
                    // field on this path. Apart from the fallback below,
                    // OpenAccessEnhancedReplaceField is the only code in this class that writes
                    // _activation.
                    stateManager.SetNullableField<System.DateTime>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._activation, value);
                    // Returning here keeps the fallback assignment from also writing the field.
                    return;
                }
            }
            // Detached objects, or objects with zero flags, simply store the value.
            owner._activation = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<PrilaRio.dnaFusion.dboAccessLevelGroup> OpenAccessEnhancedGet_dboAccessLevelGroups(PrilaRio.dnaFusion.dboGroup owner) {
            // Unlike the scalar getters, the list getter ignores the flags. It asks the state
            // manager whenever one is attached and slot 1 is not loaded.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((null != stateManager)) {
                int slotIndex = (1 + OpenAccessEnhancedInheritedFieldCount);
                bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                if ((isLoaded == false)) {
                    // The state manager returns an object that is cast back to the list type; an
                    // object of any other type would throw InvalidCastException here.
                    return ((System.Collections.Generic.IList<PrilaRio.dnaFusion.dboAccessLevelGroup>)(stateManager.GetObjectField(owner, slotIndex, owner._dboAccessLevelGroups)));
                }
            }
            // The field's list, which is the empty list from the initializer until something
            // replaces it.
            return owner._dboAccessLevelGroups;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboAccessLevelGroups(PrilaRio.dnaFusion.dboGroup owner, System.Collections.Generic.IList<PrilaRio.dnaFusion.dboAccessLevelGroup> value) {
            // Also ignores the flags: any attached object routes the list replacement to the state
            // manager with both the old and the new list.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((null != stateManager)) {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._dboAccessLevelGroups, value);
                return;
            }
            // Detached objects swap the list reference, so callers still holding the previous list
            // no longer see the group's contents.
            owner._dboAccessLevelGroups = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_deactivation(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 2.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, slotIndex, owner._deactivation);
                    }
                }
            }
            return owner._deactivation;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deactivation(PrilaRio.dnaFusion.dboGroup owner, System.Nullable<System.DateTime> value) {
            // Same write rule as Activation, for slot 2: nonzero flags plus a state manager route
            // the write away from the field.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetNullableField<System.DateTime>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._deactivation, value);
                    return;
                }
            }
            owner._deactivation = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_escortCode(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 3, using the nullable int form of the state
            // manager call.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetNullableField<int>(owner, slotIndex, owner._escortCode);
                    }
                }
            }
            return owner._escortCode;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_escortCode(PrilaRio.dnaFusion.dboGroup owner, System.Nullable<int> value) {
            // Same write rule as Activation, for slot 3.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetNullableField<int>(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._escortCode, value);
                    return;
                }
            }
            owner._escortCode = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_groupDescription(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 4, using the string form of the state manager
            // call.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (4 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetStringField(owner, slotIndex, owner._groupDescription);
                    }
                }
            }
            return owner._groupDescription;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupDescription(PrilaRio.dnaFusion.dboGroup owner, string value) {
            // Same write rule as Activation, for slot 4.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetStringField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._groupDescription, value);
                    return;
                }
            }
            owner._groupDescription = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_groupID(PrilaRio.dnaFusion.dboGroup owner) {
            // No flags, state manager or load check: the key comes from the field even when
            // attached. It reflects only what was written to _groupID, for example by
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId or OpenAccessEnhancedReplaceField.
            return owner._groupID;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupID(PrilaRio.dnaFusion.dboGroup owner, int value) {
            // Key writes ignore the flags and go to the state manager for slot 5 whenever one is
            // attached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((null != stateManager)) {
                stateManager.SetField<int>(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._groupID, value);
                return;
            }
            // Detached objects store the key directly.
            owner._groupID = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_groupIcon(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 6.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (6 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetStringField(owner, slotIndex, owner._groupIcon);
                    }
                }
            }
            return owner._groupIcon;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupIcon(PrilaRio.dnaFusion.dboGroup owner, string value) {
            // Same write rule as Activation, for slot 6.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetStringField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._groupIcon, value);
                    return;
                }
            }
            owner._groupIcon = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_groupName(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 7.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (7 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetStringField(owner, slotIndex, owner._groupName);
                    }
                }
            }
            return owner._groupName;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupName(PrilaRio.dnaFusion.dboGroup owner, string value) {
            // Same write rule as Activation, for slot 7.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetStringField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._groupName, value);
                    return;
                }
            }
            owner._groupName = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_groupOwnerMask(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 8.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (8 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetNullableField<int>(owner, slotIndex, owner._groupOwnerMask);
                    }
                }
            }
            return owner._groupOwnerMask;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupOwnerMask(PrilaRio.dnaFusion.dboGroup owner, System.Nullable<int> value) {
            // Same write rule as Activation, for slot 8.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetNullableField<int>(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._groupOwnerMask, value);
                    return;
                }
            }
            owner._groupOwnerMask = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_groupRestrictions(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 9.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (9 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetNullableField<int>(owner, slotIndex, owner._groupRestrictions);
                    }
                }
            }
            return owner._groupRestrictions;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupRestrictions(PrilaRio.dnaFusion.dboGroup owner, System.Nullable<int> value) {
            // Same write rule as Activation, for slot 9.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetNullableField<int>(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._groupRestrictions, value);
                    return;
                }
            }
            owner._groupRestrictions = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_groupType(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 10.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (10 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetNullableField<int>(owner, slotIndex, owner._groupType);
                    }
                }
            }
            return owner._groupType;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_groupType(PrilaRio.dnaFusion.dboGroup owner, System.Nullable<int> value) {
            // Same write rule as Activation, for slot 10.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetNullableField<int>(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._groupType, value);
                    return;
                }
            }
            owner._groupType = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_rightsMask(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 11.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (11 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetNullableField<int>(owner, slotIndex, owner._rightsMask);
                    }
                }
            }
            return owner._rightsMask;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rightsMask(PrilaRio.dnaFusion.dboGroup owner, System.Nullable<int> value) {
            // Same write rule as Activation, for slot 11.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetNullableField<int>(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._rightsMask, value);
                    return;
                }
            }
            owner._rightsMask = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_subGroupType(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 12, but with the plain GetField call because
            // the value is never null.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (12 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetField<int>(owner, slotIndex, owner._subGroupType);
                    }
                }
            }
            return owner._subGroupType;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_subGroupType(PrilaRio.dnaFusion.dboGroup owner, int value) {
            // Same write rule as Activation, for slot 12, with the plain SetField call.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetField<int>(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._subGroupType, value);
                    return;
                }
            }
            owner._subGroupType = value;
        }
        
        /// <summary>
        /// For internal use only. 
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tSDefault(PrilaRio.dnaFusion.dboGroup owner) {
            // Same read rule as Activation, for slot 13, with the plain GetField call.
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    int slotIndex = (13 + OpenAccessEnhancedInheritedFieldCount);
                    bool isLoaded = stateManager.IsLoaded(owner, slotIndex);
                    if ((isLoaded == false)) {
                        return stateManager.GetField<int>(owner, slotIndex, owner._tSDefault);
                    }
                }
            }
            return owner._tSDefault;
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tSDefault(PrilaRio.dnaFusion.dboGroup owner, int value) {
            // Same write rule as Activation, for slot 13, with the plain SetField call.
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((null != stateManager)) {
                    stateManager.SetField<int>(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._tSDefault, value);
                    return;
                }
            }
            owner._tSDefault = value;
        }

        /// <summary>
        /// For internal use only: OpenAccessReplaceStateManager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // If a state manager is already attached, the current one decides what replaces it
            // through ReplacingStateManager. Its answer is stored, and that answer need not be the
            // argument passed in.
            if ((null != this.OpenAccessEnhancedStateManager)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                // A detached object takes the new manager exactly as given, including null.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// For internal use only: OpenAccessReplaceField.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracts the inherited count (0 here) to get the local slot. Example: field number
            // 7 selects case 7 and refills _groupName from the state manager. Needs an attached
            // state manager, since no null check is made before the calls.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Each case assigns the field directly, bypassing the Set accessors, so values
                    // filled this way raise no PropertyChanging or PropertyChanged.
                    this._activation = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 1:
                    // The state manager returns an object that is cast to the list type; any other
                    // type throws InvalidCastException.
                    this._dboAccessLevelGroups = ((System.Collections.Generic.IList<PrilaRio.dnaFusion.dboAccessLevelGroup>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this._deactivation = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                case 3:
                    this._escortCode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 4:
                    this._groupDescription = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 5:
                    // The key can be refreshed this way as well as through
                    // OpenAccessEnhancedCopyKeyFieldsFromObjectId.
                    this._groupID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    this._groupIcon = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this._groupName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 8:
                    this._groupOwnerMask = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 9:
                    this._groupRestrictions = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 10:
                    this._groupType = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 11:
                    this._rightsMask = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 12:
                    this._subGroupType = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 13:
                    this._tSDefault = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                default:
                    // Any number outside 0 to 13, such as 14, ends here. The message reports
                    // slot=-1 whatever number was passed.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// For internal use only: OpenAccessProvideField.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The reverse of OpenAccessEnhancedReplaceField: hands the current value of the slot's
            // field to the state manager. It also needs an attached state manager, since the calls
            // are made without a null check.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._activation);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAccessLevelGroups);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._deactivation);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._escortCode);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._groupDescription);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._groupID);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._groupIcon);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._groupName);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._groupOwnerMask);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._groupRestrictions);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._groupType);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rightsMask);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._subGroupType);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._tSDefault);
                    break;
                default:
                    // Same range rule as OpenAccessEnhancedReplaceField: only slots 0 to 13 are
                    // accepted.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// For internal use only: OpenAccessPreSerialize.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // Detached objects skip the pre-serialization step. Because the state manager and
            // flags fields are NonSerialized, a copy made by a formatter that honours that
            // attribute arrives detached with flags 0.
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// For internal use only: OpenAccessReplaceFlags.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((null == this.OpenAccessEnhancedStateManager)) {
                return;
            }
            // The only place in this class that changes the flags. With no state manager they keep
            // their value, 0 for a new object, and all accessors keep using the fields.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// For internal use only: OpenAccessReplaceFields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Processes the numbers in array order. A null array throws before any work, and an
            // invalid number throws after the earlier fields were already replaced.
            System.Int32 count = fieldNumbers.Length;
            for (System.Int32 i = 0; (i < count); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// For internal use only: OpenAccessProvideFields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but each value
            // is handed out rather than refilled.
            System.Int32 count = fieldNumbers.Length;
            for (System.Int32 i = 0; (i < count); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry in the static constructor. It returns a plain detached
        /// instance with no state manager, zero flags and key 0.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new PrilaRio.dnaFusion.dboGroup();
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static dboGroup() {
            // Fourteen slots: thirteen scalar columns plus the access level list. This count must
            // match the array size, the switch cases 0 to 13 and
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 14;
            // Each entry's index is the slot number used by the accessors and switches. The
            // entries must stay in the same alphabetical field order that those methods assume.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] array = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[14];
            // Fields are looked up by reflection on their private names. If a field is renamed
            // without updating the string, GetField returns null for that entry.
            array[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_activation", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Activation");
            // The list entry maps to the property name AccessLevelGroups rather than
            // dboAccessLevelGroups, and all three of its flags are false.
            array[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_dboAccessLevelGroups", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "AccessLevelGroups");
            array[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_deactivation", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Deactivation");
            array[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_escortCode", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "EscortCode");
            array[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_groupDescription", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "GroupDescription");
            // The key entry is the only one whose first flag is true and second flag false.
            array[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_groupID", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "GroupID");
            array[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_groupIcon", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "GroupIcon");
            array[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_groupName", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "GroupName");
            array[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_groupOwnerMask", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "GroupOwnerMask");
            array[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_groupRestrictions", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "GroupRestrictions");
            array[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_groupType", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "GroupType");
            array[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_rightsMask", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "RightsMask");
            array[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_subGroupType", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "SubGroupType");
            array[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.dboGroup).GetField("_tSDefault", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "TSDefault");
            // No persistent base type, which matches the inherited field count staying 0.
            System.Type baseType = null;
            // Identity type for a single int key. OpenAccessEnhancedCopyKeyFieldsFromObjectId and
            // both OpenAccessEnhancedNewObjectIdInstance overloads use this same type.
            System.Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the type, identity type, field table, base type and factory in one call.
            // This runs before any instance of the class exists.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PrilaRio.dnaFusion.dboGroup), oidType, array, baseType, (new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance)));
        }

        /// <summary>
        /// For internal use only: GetManagedFieldCount.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // 14 + 0 = 14 managed fields for this class.
            return (14 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// For internal use only: CopyKeyFieldsToObjectId.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // Always throws, whatever id is passed. This class only supports copying the key from
            // an id into the object, not the other way.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// For internal use only: CopyKeyFieldsFromObjectId.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // The cast throws InvalidCastException for any id that is not an IntIdentity, and a
            // null id ends in NullReferenceException.
            Telerik.OpenAccess.RT.OID.IntIdentity typedId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Writes the key straight into the field, bypassing the state manager and the GroupID
            // events.
            this._groupID = typedId.getKey();
        }

        /// <summary>
        /// For internal use only: NewObjectIdInstance.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Builds an id from the current key field. Example: a group whose _groupID is 42
            // yields an IntIdentity for dboGroup with key 42; a new group yields key 0.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.dboGroup), this._groupID);
        }

        /// <summary>
        /// For internal use only: NewObjectIdInstanceString.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // Builds the id from the given string instead of from the field, so the object's
            // current key plays no part.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.dboGroup), idString);
        }

        /// <summary>
        /// For internal use only: NewInstance.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Builds a fresh instance for an existing record identified by id.
            PrilaRio.dnaFusion.dboGroup result = new PrilaRio.dnaFusion.dboGroup();
            // The state manager is attached first, because OpenAccessEnhancedReplaceFlags does
            // nothing without one.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags come next. Once they are nonzero or positive, the accessors start routing
            // writes and reads to the state manager.
            result.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into _groupID, so the GroupID getter returns it at
            // once.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same attach order as the overload above, but with no id, so _groupID keeps its
            // default 0.
            PrilaRio.dnaFusion.dboGroup result = new PrilaRio.dnaFusion.dboGroup();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            // Returned as the PersistenceCapable interface, attached but without a key.
            return result;
        }
    }
}
