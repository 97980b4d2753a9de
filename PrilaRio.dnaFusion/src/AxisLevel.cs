/*
 * Persists one row of the dbo "Axis.Levels" table: a Guid key, an optional ID, a description of up
 * to 50 characters, an optional time-schedule id, an optional validity window, and two association
 * lists. Each public property raises PropertyChanging, writes, then raises PropertyChanged. All
 * reads and writes go through static accessors that either use the backing field or defer to an
 * attached Telerik OpenAccess StateManager, which can load a slot lazily or track a write.
 * PrepareMapping describes the table and columns for fluent mapping, and the static constructor
 * registers the eight field slots with the OpenAccess registry. The slot numbers 0 to 7 in the
 * accessors, ReplaceField, ProvideField and the registry array must agree everywhere.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// Implements IDataErrorInfo through the indexer and Error, the two change-notification
    /// interfaces through the On… methods, and PersistenceCapable through the OpenAccessEnhanced
    /// members. EditorBrowsableState.Never hides those members from IntelliSense.
    /// </summary>
    public class AxisLevel: IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The static OpenAccessEnhanced accessors read and write these backing fields. Registry
        /// slots follow alphabetical field name order, so _uniqueKey is slot 5 even though it is
        /// declared first.
        /// </summary>
        private System.Guid _uniqueKey;
        /// <summary>
        /// Slot 3. A null here maps to a NULL in the nullable int column.
        /// </summary>
        private System.Nullable<int> _iD;
        /// <summary>
        /// Slot 2, mapped to nvarchar(50).
        /// </summary>
        private string _description;
        /// <summary>
        /// Slot 4.
        /// </summary>
        private System.Nullable<int> _timeScheduleId;
        /// <summary>
        /// Slot 6. Together with slot 7 it forms the optional validity window.
        /// </summary>
        private System.Nullable<System.DateTime> _validFrom;
        private System.Nullable<System.DateTime> _validTo;
        /// <summary>
        /// Slot 1. It starts as an empty list, so a transient instance with no state manager
        /// returns a usable collection instead of null.
        /// </summary>
        private global::System.Collections.Generic.IList<AxisLevelsDoor> _axisLevelsDoors = new global::System.Collections.Generic.List<AxisLevelsDoor>();
        /// <summary>
        /// Slot 0. It also starts as an empty list.
        /// </summary>
        private global::System.Collections.Generic.IList<AxisLevelsCredential> _axisLevelsCredentials = new global::System.Collections.Generic.List<AxisLevelsCredential>();
        /// <summary>
        /// Holds the last validation message, shared by the indexer and Error. It stays empty
        /// unless a ValidatePropertyInternal override assigns it.
        /// </summary>
        private string error = string.Empty;

        /// <summary>
        /// It is added to every slot number. It is never assigned in this class, so it stays 0 and
        /// each global slot equals its local number 0 to 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null while the object is transient. Every persistence query checks it first and then
        /// returns false or null, or does nothing. NonSerialized keeps it out of serialized copies.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set from the state manager by OpenAccessEnhancedReplaceFlags. Scalar getters consult the
        /// manager only when this is positive, and scalar setters only when it is nonzero.
        /// Otherwise both use the backing field directly.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Assigned 8 in the static constructor, matching the eight registered slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Leaves every field at its initializer, so a new instance has no state manager and two
        /// empty lists. The registry factory and both NewInstance overloads also build instances
        /// through this constructor.
        /// </summary>
        public AxisLevel()
        {
        }

        /// <summary>
        /// The annotations mark this as the required key for validation and metadata.
        /// PrepareMapping separately maps it as the identity column with KeyGenerator.Autoinc.
        /// </summary>
        [Required]
        [Key]
        public virtual System.Guid UniqueKey
        {
            get
            {
                // Unlike the other properties, the key getter skips the state manager and returns
                // the field as held.
                return OpenAccessEnhancedGet_uniqueKey(this);
            }
            set
            {
                // Guid equality compares values, so assigning the same key raises no events and
                // leaves the manager untouched.
                if (OpenAccessEnhancedGet_uniqueKey(this) != value)
                {
                    // Changing fires before the write and Changed after it, so a listener sees the
                    // old value in the first event and the new value in the second.
                    OnPropertyChanging("UniqueKey");
                    OpenAccessEnhancedSet_uniqueKey(this, value);
                    OnPropertyChanged("UniqueKey");
                }
            }
        }

        /// <summary>
        /// Nullable in both the property and the column, and mapped with HasDefaultValue.
        /// </summary>
        public virtual System.Nullable<int> ID
        {
            get
            {
                return OpenAccessEnhancedGet_iD(this);
            }
            set
            {
                System.Nullable<int> optionalProperty = OpenAccessEnhancedGet_iD(this);
                System.Nullable<int> newValue = ((System.Nullable<int>)(value));
                // Two nullables count as equal only when both HasValue and the underlying value
                // match. For example, null against 0 gives equal defaults (0 and 0) but differing
                // HasValue, so it counts as a change. Null against null does not.
                if ((((optionalProperty.GetValueOrDefault() == newValue.GetValueOrDefault())
                            && (optionalProperty.HasValue == newValue.HasValue)) == false))
                {
                    this.OnPropertyChanging("ID");
                    OpenAccessEnhancedSet_iD(this, value);
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The 50-character limit matches the nvarchar(50) column in PrepareMapping. The setter
        /// itself does not enforce it, so a longer string is stored on the object as given.
        /// </summary>
        [StringLength(50)]
        public virtual string Description
        {
            get
            {
                return OpenAccessEnhancedGet_description(this);
            }
            set
            {
                // String inequality compares contents ordinally. Null and an empty string
                // therefore differ and raise events, while an equal string held in a different
                // instance does not.
                if (OpenAccessEnhancedGet_description(this) != value)
                {
                    OnPropertyChanging("Description");
                    OpenAccessEnhancedSet_description(this, value);
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Stored as a plain nullable int. Nothing here checks it against any schedule.
        /// </summary>
        public virtual System.Nullable<int> TimeScheduleId
        {
            get
            {
                return OpenAccessEnhancedGet_timeScheduleId(this);
            }
            set
            {
                System.Nullable<int> optionalProperty = OpenAccessEnhancedGet_timeScheduleId(this);
                System.Nullable<int> newValue = ((System.Nullable<int>)(value));
                // Same null-aware test as ID: a write happens only if HasValue differs or the int
                // values differ.
                if ((((optionalProperty.GetValueOrDefault() == newValue.GetValueOrDefault())
                            && (optionalProperty.HasValue == newValue.HasValue)) == false))
                {
                    this.OnPropertyChanging("TimeScheduleId");
                    OpenAccessEnhancedSet_timeScheduleId(this, value);
                    this.OnPropertyChanged("TimeScheduleId");
                }
            }
        }

        /// <summary>
        /// Mapped to a SQL datetime column. Nothing here checks ValidFrom against ValidTo.
        /// </summary>
        [DataType(DataType.DateTime)]
        public virtual System.Nullable<DateTime> ValidFrom
        {
            get
            {
                return OpenAccessEnhancedGet_validFrom(this);
            }
            set
            {
                System.Nullable<DateTime> optionalProperty = OpenAccessEnhancedGet_validFrom(this);
                System.Nullable<DateTime> newValue = ((System.Nullable<DateTime>)(value));
                // Counts as a change when exactly one side is null, or when both have values that
                // differ. For example, null to a date fires both events, while writing the same
                // date again fires none.
                if ((optionalProperty.HasValue != newValue.HasValue) || (optionalProperty.HasValue && newValue.HasValue && (optionalProperty.GetValueOrDefault() != newValue.GetValueOrDefault())))
                {
                    this.OnPropertyChanging("ValidFrom");
                    OpenAccessEnhancedSet_validFrom(this, value);
                    this.OnPropertyChanged("ValidFrom");
                }
            }
        }

        /// <summary>
        /// Mapped to a datetime column, like ValidFrom.
        /// </summary>
        [DataType(DataType.DateTime)]
        public virtual System.Nullable<DateTime> ValidTo
        {
            get
            {
                return OpenAccessEnhancedGet_validTo(this);
            }
            set
            {
                System.Nullable<DateTime> optionalProperty = OpenAccessEnhancedGet_validTo(this);
                System.Nullable<DateTime> newValue = ((System.Nullable<DateTime>)(value));
                // Same change test as ValidFrom.
                if ((optionalProperty.HasValue != newValue.HasValue) || (optionalProperty.HasValue && newValue.HasValue && (optionalProperty.GetValueOrDefault() != newValue.GetValueOrDefault())))
                {
                    this.OnPropertyChanging("ValidTo");
                    OpenAccessEnhancedSet_validTo(this, value);
                    this.OnPropertyChanged("ValidTo");
                }
            }
        }

        /// <summary>
        /// Get-only, so callers change membership through the returned list rather than replacing
        /// it. Reading it may make the manager load slot 1.
        /// </summary>
        public virtual global::System.Collections.Generic.IList<AxisLevelsDoor> AxisLevelsDoors
        {
            get
            {
                return OpenAccessEnhancedGet_axisLevelsDoors(this);
            }
        }

        /// <summary>
        /// Get-only as well. Reading it may make the manager load slot 0.
        /// </summary>
        public virtual global::System.Collections.Generic.IList<AxisLevelsCredential> AxisLevelsCredentials
        {
            get
            {
                return OpenAccessEnhancedGet_axisLevelsCredentials(this);
            }
        }

        /// <summary>
        /// Returns the message left by the most recent indexer call, not a summary for the whole
        /// object.
        /// </summary>
        public string Error
        {
            get { return error; }
        }

        /// <summary>
        /// Runs the validation hook for one property and returns the shared error field afterwards.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                // Passes the shared field by ref so an override writes straight into it. The value
                // returned is whatever the field holds after the hook runs.
                this.ValidatePropertyInternal(propertyName, ref this.error);
                return error;

            }
        }

        /// <summary>
        /// Override hook. The base version does nothing, so without an override every property
        /// reports the empty string.
        /// </summary>
        protected virtual void ValidatePropertyInternal(string propertyName, ref string error)
        {
        }

        /// <summary>
        /// Builds the fluent OpenAccess description of this type. The table name, column names and
        /// column types must match the database, and each HasFieldName must name a backing field
        /// declared in this class.
        /// </summary>
        public static MappingConfiguration<global::PrilaRio.dnaFusion.AxisLevel> PrepareMapping()
        {
            var mappingConfiguration = new MappingConfiguration<global::PrilaRio.dnaFusion.AxisLevel>();
            // Selects optimistic concurrency with the Changed strategy and maps the type to table
            // "Axis.Levels" in schema dbo.
            mappingConfiguration.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable(new TableName("Axis.Levels", "dbo"));
            // The key is a non-nullable uniqueidentifier, marked as identity with
            // KeyGenerator.Autoinc and read and written through _uniqueKey.
            mappingConfiguration.HasProperty(x => x.UniqueKey).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_uniqueKey").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("UniqueKey").IsNotNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);
            // ID is a nullable int with HasDefaultValue. TimeScheduleId is mapped the same way but
            // without a default value.
            mappingConfiguration.HasProperty(x => x.ID).HasFieldName("_iD").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ID").IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The length of 50 here and the StringLength(50) annotation on the property must be
            // kept in step by hand.
            mappingConfiguration.HasProperty(x => x.Description).HasFieldName("_description").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Description").IsNullable().HasColumnType("nvarchar").HasLength(50);
            mappingConfiguration.HasProperty(x => x.TimeScheduleId).HasFieldName("_timeScheduleId").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TimeScheduleId").IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            // Both validity columns are nullable datetime, matching the nullable DateTime
            // properties.
            mappingConfiguration.HasProperty(x => x.ValidFrom).HasFieldName("_validFrom").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ValidFrom").IsNullable().HasColumnType("datetime");
            mappingConfiguration.HasProperty(x => x.ValidTo).HasFieldName("_validTo").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ValidTo").IsNullable().HasColumnType("datetime");
            // Both associations use the LevelKey column and name the inverse member on the other
            // type: AxisAccessLevels for doors and AxisAccessLevel for credentials. This makes
            // each pair of sides one relationship.
            mappingConfiguration.HasAssociation(x => x.AxisLevelsDoors).HasFieldName("_axisLevelsDoors").WithOpposite(x => x.AxisAccessLevels).ToColumn("LevelKey").WithDataAccessKind(DataAccessKind.ReadWrite);
            mappingConfiguration.HasAssociation(x => x.AxisLevelsCredentials).HasFieldName("_axisLevelsCredentials").WithOpposite(x => x.AxisAccessLevel).ToColumn("LevelKey").WithDataAccessKind(DataAccessKind.ReadWrite);
            return mappingConfiguration;
        }

        /// <summary>
        /// Raised by every property setter just before the backing write, and only when the value
        /// really changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Virtual so a subclass can add work. With no subscribers it does nothing.
        /// </summary>
        protected virtual void OnPropertyChanging(String propertyName)
        {
            if (PropertyChanging != null)
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
        }
        /// <summary>
        /// Raised after the backing write, paired with PropertyChanging for the same property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #region Persistence logic
        /// <summary>
        /// Each state query returns false when no state manager is attached, as for an instance
        /// made with new. Otherwise it asks the manager about this object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// False for a transient instance; otherwise the manager decides.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// Also false for a transient instance, so "new" here means known to a manager as new.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed to the manager unchanged. With no manager the answer is false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// False for a transient instance; otherwise the manager reports whether a delete is
        /// pending.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing on a transient instance, since there is no manager to record the dirty
        /// field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if (OpenAccessEnhancedStateManager == null) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null instead of throwing for a transient instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Also null when transient; otherwise the manager supplies the identity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if (this.OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Collection getters skip the flags check that scalar getters use. With a manager attached
        /// and slot 0 not loaded, the manager supplies the list, given the current field as a
        /// fallback. Otherwise the field itself is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<AxisLevelsCredential> OpenAccessEnhancedGet_axisLevelsCredentials(AxisLevel owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int readField = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, readField) == false)) {
                    return ((global::System.Collections.Generic.IList<AxisLevelsCredential>)(((object)(stateManager.GetObjectField(owner, readField, owner._axisLevelsCredentials)))));
                }
            }
            return owner._axisLevelsCredentials;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_axisLevelsCredentials(AxisLevel owner, global::System.Collections.Generic.IList<AxisLevelsCredential> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._axisLevelsCredentials, value);
            }
            else {
                owner._axisLevelsCredentials = value;
            }
        }

        /// <summary>
        /// Same pattern as the credentials getter, for slot 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<AxisLevelsDoor> OpenAccessEnhancedGet_axisLevelsDoors(AxisLevel owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                int readField = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((stateManager.IsLoaded(owner, readField) == false)) {
                    return ((global::System.Collections.Generic.IList<AxisLevelsDoor>)(((object)(stateManager.GetObjectField(owner, readField, owner._axisLevelsDoors)))));
                }
            }
            return owner._axisLevelsDoors;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_axisLevelsDoors(AxisLevel owner, global::System.Collections.Generic.IList<AxisLevelsDoor> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._axisLevelsDoors, value);
            }
            else {
                owner._axisLevelsDoors = value;
            }
        }

        /// <summary>
        /// Scalar getter pattern: the manager is consulted only when the flags are positive, a
        /// manager is attached and slot 2 is not loaded. In every other case, including a transient
        /// instance, the field is returned as held.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_description(AxisLevel owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int readField = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, readField) == false)) {
                        return stateManager.GetStringField(owner, readField, owner._description);
                    }
                }
            }
            return owner._description;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(AxisLevel owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._description, value);
                    return;
                }
            }
            owner._description = value;
        }

        /// <summary>
        /// Slot 3, same flags-gated lazy read as Description, using the nullable-int accessor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_iD(AxisLevel owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int readField = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, readField) == false)) {
                        return stateManager.GetNullableField<int>(owner, readField, owner._iD);
                    }
                }
            }
            return owner._iD;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iD(AxisLevel owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<int>(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._iD, value);
                    return;
                }
            }
            owner._iD = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_timeScheduleId(AxisLevel owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int readField = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, readField) == false)) {
                        return stateManager.GetNullableField<int>(owner, readField, owner._timeScheduleId);
                    }
                }
            }
            return owner._timeScheduleId;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeScheduleId(AxisLevel owner, System.Nullable<int> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<int>(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._timeScheduleId, value);
                    return;
                }
            }
            owner._timeScheduleId = value;
        }

        /// <summary>
        /// Reads the key field with no manager or flags check, so it never triggers a load.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_uniqueKey(AxisLevel owner) {
            return owner._uniqueKey;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uniqueKey(AxisLevel owner, System.Guid value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetField<System.Guid>(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._uniqueKey, value);
                return;
            }
            owner._uniqueKey = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_validFrom(AxisLevel owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int readField = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, readField) == false)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, readField, owner._validFrom);
                    }
                }
            }
            return owner._validFrom;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_validFrom(AxisLevel owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<System.DateTime>(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._validFrom, value);
                    return;
                }
            }
            owner._validFrom = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_validTo(AxisLevel owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int readField = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, readField) == false)) {
                        return stateManager.GetNullableField<System.DateTime>(owner, readField, owner._validTo);
                    }
                }
            }
            return owner._validTo;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_validTo(AxisLevel owner, System.Nullable<System.DateTime> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField<System.DateTime>(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._validTo, value);
                    return;
                }
            }
            owner._validTo = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count (0) maps the global slot back to its local case. The
            // manager supplies each value, which is stored straight into the backing field, so no
            // property events fire. A number outside 0 to 7 throws MemberAccessException.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._axisLevelsCredentials = ((global::System.Collections.Generic.IList<AxisLevelsCredential>)(((object)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))));
                    return;
                case 1:
                    this._axisLevelsDoors = ((global::System.Collections.Generic.IList<AxisLevelsDoor>)(((object)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)))));
                    return;
                case 2:
                    this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    this._iD = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._timeScheduleId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 5:
                    this._uniqueKey = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 6:
                    this._validFrom = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 7:
                    this._validTo = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The reverse of ReplaceField: it hands the current backing value for the slot to the
            // manager. For example, slot 2 sends _description. The same range rule and exception
            // apply.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._axisLevelsCredentials);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._axisLevelsDoors);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._iD);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._timeScheduleId);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._uniqueKey);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._validFrom);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._validTo);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new AxisLevel();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static AxisLevel() {
            OpenAccessEnhancedSlotCount = 8;
            // The array index is the slot number, so this order must match the cases in
            // ReplaceField and ProvideField.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_axisLevelsCredentials", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "AxisLevelsCredentials");
            fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_axisLevelsDoors", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, false, false, "AxisLevelsDoors");
            fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_description", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Description");
            fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_iD", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ID");
            fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_timeScheduleId", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "TimeScheduleId");
            // The key slot is the only entry whose first flag is true. The scalar slots set the
            // second flag, and the collection slots set neither.
            fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_uniqueKey", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), true, false, false, "UniqueKey");
            fields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_validFrom", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ValidFrom");
            fields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisLevel).GetField("_validTo", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "ValidTo");
            // A null base type and GuidIdentity as the identity type register this as a class with
            // no persistent base, keyed by a single Guid.
            global::System.Type baseType = null;
            global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::PrilaRio.dnaFusion.AxisLevel), idType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(AxisLevel.OpenAccessEnhancedCreateInstance));
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 8 + AxisLevel.OpenAccessEnhancedInheritedFieldCount;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) {
            global::Telerik.OpenAccess.RT.OID.GuidIdentity gid = ((global::Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            _uniqueKey = gid.getKey();
            }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::PrilaRio.dnaFusion.AxisLevel), _uniqueKey);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::PrilaRio.dnaFusion.AxisLevel), idString);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
            global::PrilaRio.dnaFusion.AxisLevel instance = new global::PrilaRio.dnaFusion.AxisLevel();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            global::PrilaRio.dnaFusion.AxisLevel instance = new global::PrilaRio.dnaFusion.AxisLevel();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
