/*
 * Keeps one row of the dbo "Flex.Clients" table for Telerik OpenAccess, which persists the object
 * by routing every field read and write through an attached StateManager. PrepareMapping supplies
 * the fluent table and column mapping. The static constructor registers the seven private fields
 * in a fixed slot order (0 _apiKey, 1 _description, 2 _enabled, 3 _flexClientsCannotInvokes, 4
 * _name, 5 _secretKey, 6 _systemID). The static OpenAccessEnhancedGet_/Set_ helpers, ReplaceField
 * and ProvideField all use that same order. The public properties call those helpers and raise
 * PropertyChanging/PropertyChanged around each real change. The IDataErrorInfo members hand
 * validation to an overridable hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.SPI.dataobjects;


namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// Works as a plain object until the runtime attaches a StateManager and sets
    /// OpenAccessEnhancedFlags. Until then every accessor reads and writes the private fields
    /// directly.
    /// </summary>
    public class FlexClient : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
    {
        /// <summary>
        /// Backing fields are located by name through reflection in the static constructor and
        /// through HasFieldName in PrepareMapping, so renaming one means updating both string
        /// literals.
        /// </summary>
        private System.Guid _apiKey;
        private string _name;
        private string _description;
        private System.Nullable<bool> _enabled;
        private int _systemID;
        private string _secretKey;

        /// <summary>
        /// Added to each slot index so the 0–6 numbers sit after any slots a persistent base class
        /// would own. Nothing in this class assigns it, so it stays 0; for example, Name's slot is
        /// 4 + 0 = 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null for objects built with new and never attached. Every query method below returns
        /// false or null in that case instead of calling into it.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Read by the scalar getters, which consult the state manager only when this is greater
        /// than 0, and by the scalar setters, which do so when it is nonzero. It is 0 until
        /// OpenAccessEnhancedReplaceFlags copies a value from the state manager.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 7 in the static constructor, matching the seven registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Builds a fresh fluent mapping on each call. The field-name strings passed to
        /// HasFieldName must equal the private field names, and the column lengths here are what
        /// the database column holds.
        /// </summary>
        public static MappingConfiguration<FlexClient> PrepareMapping()
        {
            MappingConfiguration<FlexClient> mapping = new MappingConfiguration<FlexClient>();
            // The Changed concurrency strategy makes optimistic concurrency act on the columns
            // that changed. The anonymous projection lists no extra members, so all columns come
            // from the HasProperty calls below.
            mapping.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable(new TableName("Flex.Clients", "dbo"));
            // ApiKey is the primary key, a non-null uniqueidentifier. It matches the GuidIdentity
            // type registered as the object identity in the static constructor.
            mapping.HasProperty(x => x.ApiKey).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).HasFieldName("_apiKey").ToColumn("ApiKey").HasColumnType("uniqueidentifier").IsNotNullable().HasPrecision(0).HasScale(0).IsIdentity(Telerik.OpenAccess.Metadata.KeyGenerator.Autoinc);
            mapping.HasProperty(x => x.Name).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).HasFieldName("_name").ToColumn("Name").HasLength(50).HasColumnType("nvarchar").IsNullable();
            mapping.HasProperty(x => x.Description).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).HasFieldName("_description").ToColumn("Description").HasLength(512).HasColumnType("nvarchar").IsNullable();
            mapping.HasProperty(x => x.Enabled).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).HasFieldName("_enabled").ToColumn("Enabled").HasColumnType("bit").IsNullable().HasPrecision(0).HasScale(0);
            mapping.HasProperty(x => x.SystemID).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).HasFieldName("_systemID").ToColumn("SystemID").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
            mapping.HasProperty(x => x.SecretKey).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).HasFieldName("_secretKey").ToColumn("SecretKey").HasLength(50).HasColumnType("nvarchar").IsNullable();
            // One-to-many link to FlexClientsCannotInvoke rows whose ApiKey equals this client's
            // ApiKey. Each child's FlexClient property is the opposite end.
            mapping.HasAssociation(x => x.FlexClientsCannotInvokes).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).HasFieldName("_flexClientsCannotInvokes").WithOpposite(y => y.FlexClient).ToColumn("ApiKey").HasConstraint((x, y) => x.ApiKey == y.ApiKey);
            return mapping;
        }

        /// <summary>
        /// The key getter reads _apiKey directly through OpenAccessEnhancedGet_apiKey, with no
        /// lazy-load check, because the identity is always present once the object exists.
        /// </summary>
        [Required]
        [Key]
        public virtual System.Guid ApiKey
        {
            get
            {
                return OpenAccessEnhancedGet_apiKey(this);
            }
            set
            {
                // Raises the two events only when the Guid really differs. Assigning the same key
                // again leaves both the events and the state manager untouched.
                if (OpenAccessEnhancedGet_apiKey(this) != value)
                {
                    this.OnPropertyChanging("ApiKey");

                    OpenAccessEnhancedSet_apiKey(this, value);

                    this.OnPropertyChanged("ApiKey");
                }
            }
        }
        
        [StringLength(50)]
        public virtual string Name
        {
            get
            {
                return OpenAccessEnhancedGet_name(this);
            }
            set
            {
                // String != compares by value, so assigning an equal string does nothing. A change
                // from null to "" does count as a change and fires both events.
                if (OpenAccessEnhancedGet_name(this) != value)
                {
                    this.OnPropertyChanging("Name");

                    OpenAccessEnhancedSet_name(this, value);

                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        [StringLength(512)]
        public virtual string Description
        {
            get
            {
                return OpenAccessEnhancedGet_description(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_description(this) != value)
                {
                    this.OnPropertyChanging("Description");

                    OpenAccessEnhancedSet_description(this, value);

                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        public virtual System.Nullable<bool> Enabled
        {
            get
            {
                return OpenAccessEnhancedGet_enabled(this);
            }
            set
            {
                // Reads the current value once so the comparison and the events work from the same
                // snapshot.
                System.Nullable<bool> tmpValue = OpenAccessEnhancedGet_enabled(this);
                // Nullable equality spelled out: values are equal only when both HasValue flags
                // match and the underlying bools match. For example, old null and new false give
                // false == false but HasValue false != true, so the events fire. Null to null
                // counts as equal and does nothing.
                if (!(tmpValue.GetValueOrDefault() == value.GetValueOrDefault() & tmpValue.HasValue == value.HasValue))
                {
                    this.OnPropertyChanging("Enabled");

                    OpenAccessEnhancedSet_enabled(this, value);

                    this.OnPropertyChanged("Enabled");
                }
            }
        }
        
        [Required]
        public virtual int SystemID
        {
            get
            {
                return OpenAccessEnhancedGet_systemID(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_systemID(this) != value)
                {
                    this.OnPropertyChanging("SystemID");

                    OpenAccessEnhancedSet_systemID(this, value);

                    this.OnPropertyChanged("SystemID");
                }
            }
        }
        
        [StringLength(512)]
        public virtual string SecretKey
        {
            get
            {
                return OpenAccessEnhancedGet_secretKey(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_secretKey(this) != value)
                {
                    this.OnPropertyChanging("SecretKey");

                    OpenAccessEnhancedSet_secretKey(this, value);

                    this.OnPropertyChanged("SecretKey");
                }
            }
        }

        /// <summary>
        /// Starts as an empty list, so a detached object always has a collection to add children
        /// to. An attached state manager may later swap it through ReplaceField slot 3.
        /// </summary>
        private IList<PrilaRio.dnaFusion.FlexClientsCannotInvoke> _flexClientsCannotInvokes = new List<PrilaRio.dnaFusion.FlexClientsCannotInvoke>();
        
        /// <summary>
        /// Read-only property. Callers change the membership of the returned list rather than
        /// replacing it; only OpenAccessEnhancedSet_flexClientsCannotInvokes can swap the list
        /// itself.
        /// </summary>
        public virtual IList<PrilaRio.dnaFusion.FlexClientsCannotInvoke> FlexClientsCannotInvokes
        {
            get
            {
                return OpenAccessEnhancedGet_flexClientsCannotInvokes(this);
            }
        }
        
        #region IDataErrorInfo Members
        /// <summary>
        /// Shared by Error and the indexer. The indexer passes it by ref, so Error returns whatever
        /// the most recent indexer call left behind.
        /// </summary>
        private string error = string.Empty;
        public string Error
        {
            get
            {
                return error;
            }
        }

        /// <summary>
        /// Each lookup runs ValidatePropertyInternal for the named property and returns the
        /// resulting text. With the base hook empty, this stays string.Empty unless something else
        /// writes the field.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                this.ValidatePropertyInternal(propertyName, ref error);
                return error;
            }
        }
        
        /// <summary>
        /// Empty here. A derived class overrides it to set error, by reference, for the given
        /// property name.
        /// </summary>
        protected virtual void ValidatePropertyInternal(string propertyName, ref string error)
        {
        }
        #endregion
        
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Fires only when a handler is attached. It runs before the field is written, so handlers
        /// still see the old value through the property getter.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (this.PropertyChanging != null)
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
        }
        #endregion
        
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public FlexClient()
        {
        }

        #region PersistenceCapable Members
        /// <summary>
        /// The six query methods below share one pattern: with no state manager they report false
        /// (or null for GetPersistenceManager and GetObjectId). Otherwise they forward the question
        /// for this instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Returns the raw field with no state-manager check. ReplaceField slot 0 and
        /// CopyKeyFieldsFromObjectId are what fill it when the object is loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_apiKey(FlexClient owner)
        {
            return owner._apiKey;
        }

        /// <summary>
        /// Unlike the other scalar setters, this one ignores OpenAccessEnhancedFlags. Whenever a
        /// state manager is attached, the key change goes through it, together with the old and new
        /// values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_apiKey(FlexClient owner, System.Guid value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // When routed here, the method returns without writing _apiKey. Any update to the
                // field then comes back from the state manager, for example through ReplaceField
                // slot 0.
                stateManager.SetField<System.Guid>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._apiKey, value);
                return;
            }
            owner._apiKey = value;
        }

        /// <summary>
        /// Lazy-load getter, slot 1. The local field is returned unless flags are positive, a
        /// manager is attached and the slot is not yet loaded. In that case the manager supplies
        /// the value, with the current field passed along.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_description(FlexClient owner)
        {
            // A flags value of 0 or below skips the manager entirely. The matching setter tests !=
            // 0 instead, so a negative value still routes writes but not reads.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    // Once the slot is loaded, the field already holds the persisted value, so it
                    // is returned directly.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._description);
                }
            }
            return owner._description;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(FlexClient owner, string value)
        {
            // Slot 1 write. When flags are nonzero and a manager exists, the manager receives the
            // old and new values and the method returns without touching _description here.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
                    return;
                }
            }
            owner._description = value;
        }

        /// <summary>
        /// Same lazy-load pattern as Description, slot 2, using the nullable-specific manager call
        /// so a stored null stays null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_enabled(FlexClient owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._enabled);
                }
            }
            return owner._enabled;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_enabled(FlexClient owner, System.Nullable<bool> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<bool>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._enabled, value);
                    return;
                }
            }
            owner._enabled = value;
        }

        /// <summary>
        /// The association getter skips the flags test. Whenever a manager is attached and slot 3
        /// is not loaded, the list comes from the manager and is cast back to IList of
        /// FlexClientsCannotInvoke.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<PrilaRio.dnaFusion.FlexClientsCannotInvoke> OpenAccessEnhancedGet_flexClientsCannotInvokes(FlexClient owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                    return (IList<PrilaRio.dnaFusion.FlexClientsCannotInvoke>)stateManager.GetObjectField(owner, fieldNumber, owner._flexClientsCannotInvokes);
            }
            return owner._flexClientsCannotInvokes;
        }

        /// <summary>
        /// No public property calls this, and it has no flags test. With a manager attached, the
        /// replacement is handed over and _flexClientsCannotInvokes is left for the manager to
        /// refill.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_flexClientsCannotInvokes(FlexClient owner, IList<PrilaRio.dnaFusion.FlexClientsCannotInvoke> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._flexClientsCannotInvokes, value);
                return;
            }
            owner._flexClientsCannotInvokes = value;
        }

        /// <summary>
        /// Slot 4 here must agree with index 4 in the static constructor and with case 4 in
        /// ReplaceField and ProvideField. Changing one without the others makes the manager read or
        /// write the wrong field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_name(FlexClient owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._name);
                }
            }
            return owner._name;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(FlexClient owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._name, value);
                    return;
                }
            }
            owner._name = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_secretKey(FlexClient owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._secretKey);
                }
            }
            return owner._secretKey;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_secretKey(FlexClient owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._secretKey, value);
                    return;
                }
            }
            owner._secretKey = value;
        }

        /// <summary>
        /// Slot 6. The int default of 0 is what a detached object returns until SystemID is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_systemID(FlexClient owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<int>(owner, fieldNumber, owner._systemID);
                }
            }
            return owner._systemID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_systemID(FlexClient owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._systemID, value);
                    return;
                }
            }
            owner._systemID = value;
        }

        /// <summary>
        /// On first attach the given manager is stored as is. Once one is present, the current
        /// manager decides, through ReplacingStateManager, which manager the object ends up with.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// The manager calls this to push a value into one field. It has no null check, so it
        /// relies on OpenAccessEnhancedStateManager being attached first; otherwise it throws
        /// NullReferenceException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the runtime field number back to this class's
            // 0–6 slots. For example, field number 5 with an inherited count of 0 lands on case 5,
            // _secretKey.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _apiKey = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 1:
                    _description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 2:
                    _enabled = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    return;
                case 3:
                    _flexClientsCannotInvokes = (IList<PrilaRio.dnaFusion.FlexClientsCannotInvoke>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 4:
                    _name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 5:
                    _secretKey = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    _systemID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                // Any number outside 0–6 after the offset throws MemberAccessException rather than
                // being ignored.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: it hands the current value of one field to the manager,
        /// using the same slot numbering and the same out-of-range exception.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, _apiKey);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _description);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, _enabled);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _flexClientsCannotInvokes);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _name);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _secretKey);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _systemID);
                    return;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies ReplaceField to each number in order. An empty array does nothing, and a null
        /// array throws NullReferenceException on Length.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Factory passed to the registry so the runtime can create instances without reflection
        /// over constructors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new FlexClient();
        }

        /// <summary>
        /// Runs once, before first use of the type. It publishes the slot count, the field table,
        /// GuidIdentity as the identity class and the factory to PersistentClassesRegistry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static FlexClient()
        {
            OpenAccessEnhancedSlotCount = 7;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
            // GetField is looked up by literal name. If the field is renamed, it returns null for
            // that entry. The first boolean is true only for _apiKey, and the second is true for
            // the five plain columns but not for the key or the association list.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexClient).GetField("_apiKey", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "ApiKey");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexClient).GetField("_description", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Description");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexClient).GetField("_enabled", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Enabled");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexClient).GetField("_flexClientsCannotInvokes", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "FlexClientsCannotInvokes");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexClient).GetField("_name", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Name");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexClient).GetField("_secretKey", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "SecretKey");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexClient).GetField("_systemID", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "SystemID");
            // Null base type: the class has no persistent parent, which fits
            // OpenAccessEnhancedInheritedFieldCount staying 0.
            Type baseType = null;
            Type identityType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FlexClient), identityType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total slots including inherited ones: 7 + 0 = 7 here, matching the seven cases in
        /// ReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 7 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws, since the identity is a single Guid. Code needing an id uses
        /// OpenAccessEnhancedNewObjectIdInstance instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to GuidIdentity; any other IObjectId type throws InvalidCastException. It
        /// writes the key straight into _apiKey, bypassing the setter, its events and the state
        /// manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.GuidIdentity identity = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            _apiKey = identity.getKey();
        }

        /// <summary>
        /// Builds the identity from the current _apiKey. An object whose key was never set yields
        /// an identity for Guid.Empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(FlexClient), _apiKey);
        }

        /// <summary>
        /// Builds the identity from its string form through the GuidIdentity constructor, without
        /// reading any field of this instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(FlexClient), idString);
        }

        /// <summary>
        /// Used by the runtime to create a managed copy. The receiving instance's own state is not
        /// touched; a new FlexClient is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            FlexClient instance = new FlexClient();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Must follow ReplaceStateManager: ReplaceFlags does nothing when no manager is
            // attached, which would leave flags at 0 and make every scalar accessor bypass the
            // manager.
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            FlexClient instance = new FlexClient();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
