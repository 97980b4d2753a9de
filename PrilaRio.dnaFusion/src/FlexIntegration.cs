/*
 * Defines a persistable entity mapped to the dbo table "Flex.Integrations": an int identity key, a
 * name, a description, a nullable enabled flag, and a one-to-many list of
 * FlexIntegrationsCannotInvoke rows joined on SystemID. PrepareMapping supplies the fluent column
 * mapping. The public properties read and write through static accessor methods, which defer to an
 * attached OpenAccess StateManager when there is one and otherwise use the private backing fields.
 * The static constructor registers the five persistent fields in a fixed slot order, and every
 * accessor, ReplaceField and ProvideField relies on that same order. The IDataErrorInfo members
 * delegate to a validation hook that does nothing in this class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Telerik.OpenAccess;

namespace PrilaRio.dnaFusion
{
	public class FlexIntegration :  INotifyPropertyChanging
        			, INotifyPropertyChanged
			, IDataErrorInfo
			, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Static Mapping
					
		/// <summary>
		/// Builds a new configuration on every call and selects OpenAccess's Changed optimistic
		/// concurrency strategy for updates to this table.
		/// </summary>
		public static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<FlexIntegration> PrepareMapping()
		{
			Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<FlexIntegration> config = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<FlexIntegration>();
			// The projection lists no properties, so each column is declared explicitly by the
			// HasProperty calls that follow.
			config.MapType(x => new { })
				.WithConcurencyControl(Telerik.OpenAccess.OptimisticConcurrencyControlStrategy.Changed)
				.ToTable(new Telerik.OpenAccess.Metadata.Fluent.TableName("Flex.Integrations", "dbo"));
			// HasFieldName ties each property to its backing field, and these names must match the
			// ones registered by reflection in the static constructor.
			config.HasProperty(x => x.SystemID)
				.IsIdentity()
				.HasFieldName("_systemID")
				.WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("SystemID")
				.IsNotNullable()
				.HasColumnType("int")
				.HasPrecision(0)
				.HasScale(0);
			// The 50-character column limit matches the StringLength(50) attribute on Name.
			config.HasProperty(x => x.Name)
				.HasFieldName("_name")
				.WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("Name")
				.IsNullable()
				.HasColumnType("nvarchar")
				.HasLength(50);
			// The 512-character column limit matches the StringLength(512) attribute on
			// Description.
			config.HasProperty(x => x.Description)
				.HasFieldName("_description")
				.WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("Description")
				.IsNullable()
				.HasColumnType("nvarchar")
				.HasLength(512);
			// The column is nullable, which is why the Enabled property is Nullable<bool> rather
			// than bool.
			config.HasProperty(x => x.Enabled)
				.HasFieldName("_enabled")
				.WithDataAccessKind(DataAccessKind.ReadWrite)
				.ToColumn("Enabled")
				.IsNullable()
				.HasColumnType("bit")
				.HasPrecision(0)
				.HasScale(0);
			// Child rows belong to this integration when their SystemID equals this SystemID.
			// WithOpposite names their FlexIntegration property, so both ends describe a single
			// relationship.
			config.HasAssociation<FlexIntegrationsCannotInvoke>(x => x.FlexIntegrationsCannotInvokes)
				.HasFieldName("_flexIntegrationsCannotInvokes")
				.WithOpposite(x => x.FlexIntegration)
				.ToColumn("SystemID")
				.HasConstraint((y, x) => x.SystemID == y.SystemID)
				.WithDataAccessKind(DataAccessKind.ReadWrite);
			return config;
			}
		
#endregion
		
        
        /// <summary>
        /// The setter raises its events only when the value actually changes, and it raises
        /// PropertyChanging before the write and PropertyChanged after it.
        /// </summary>
        [Required()]
        [Key()]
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
                    OnPropertyChanging("SystemID");
                    OpenAccessEnhancedSet_systemID(this, value);
                    OnPropertyChanged("SystemID");
                }
            }
        }
        
        /// <summary>
        /// String != compares content, so assigning an equal string raises no events and never
        /// reaches the state manager.
        /// </summary>
        [StringLength(50)]
        public virtual string Name 
        { 
            get
            {
                return OpenAccessEnhancedGet_name(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_name(this) != value)
                {
                    OnPropertyChanging("Name");
                    OpenAccessEnhancedSet_name(this, value);
                    OnPropertyChanged("Name");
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
                    OnPropertyChanging("Description");
                    OpenAccessEnhancedSet_description(this, value);
                    OnPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// The lifted != treats null and false as different, so changing null to false raises both
        /// events, while false to false raises nothing.
        /// </summary>
        public virtual Nullable<bool> Enabled 
        { 
            get
            {
                return OpenAccessEnhancedGet_enabled(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_enabled(this) != value)
                {
                    OnPropertyChanging("Enabled");
                    OpenAccessEnhancedSet_enabled(this, value);
                    OnPropertyChanged("Enabled");
                }
            }
        }
        
        /// <summary>
        /// There is no public setter; callers change the relationship by adding or removing items
        /// on the returned list.
        /// </summary>
        public virtual System.Collections.Generic.IList<FlexIntegrationsCannotInvoke> FlexIntegrationsCannotInvokes 
        { 
            get
            {
                return OpenAccessEnhancedGet_flexIntegrationsCannotInvokes(this);
            }
        }
    
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void OnPropertyChanging(string propertyName)
        {
            // With no subscribers the event is skipped entirely.
            if (PropertyChanging != null)
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

		/// <summary>
		/// These are the values used when no state manager is attached. Once one is attached, reads
		/// and writes may go through it instead.
		/// </summary>
		private int _systemID;
		private string _name;
		private string _description;
		private Nullable<bool> _enabled;
		/// <summary>
		/// Starting with an empty List means a new, unattached instance returns a non-null
		/// collection.
		/// </summary>
		private System.Collections.Generic.IList<FlexIntegrationsCannotInvoke> _flexIntegrationsCannotInvokes = new System.Collections.Generic.List<FlexIntegrationsCannotInvoke>();


	public FlexIntegration()
	{
	}
	#region Persistence Capable

	/// <summary>
	/// Like the other state queries below, this answers false when no state manager is attached,
	/// which is the case for an object created with new.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent()
	{
		if (OpenAccessEnhancedStateManager == null)
			return false;
		return OpenAccessEnhancedStateManager.IsPersistent(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional()
	{
		if (OpenAccessEnhancedStateManager == null)
			return false;
		return OpenAccessEnhancedStateManager.IsTransactional(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew()
	{
		if (OpenAccessEnhancedStateManager == null)
			return false;
		return OpenAccessEnhancedStateManager.IsNew(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string fieldName)
	{
		if (OpenAccessEnhancedStateManager == null)
			return false;
		return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted()
	{
		if (OpenAccessEnhancedStateManager == null)
			return false;
		return OpenAccessEnhancedStateManager.IsDeleted(this);
	}

	/// <summary>
	/// Does nothing on an unattached instance.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string fieldName)
	{
		if (OpenAccessEnhancedStateManager == null)
			return;
		OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
	}

	/// <summary>
	/// Returns null rather than throwing when the object is unattached.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
	{
		if (OpenAccessEnhancedStateManager == null)
			return null;
		return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
	{
		if (OpenAccessEnhancedStateManager == null)
			return null;
		return OpenAccessEnhancedStateManager.GetObjectId(this);
	}

	/// <summary>
	/// NonSerialized, so a deserialized copy arrives with no state manager and behaves as
	/// unattached.
	/// </summary>
	[System.NonSerialized]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

	/// <summary>
	/// Set only by OpenAccessEnhancedReplaceFlags. Getters consult the state manager only when this
	/// is greater than 0, but setters do so whenever it is non-zero, so a negative value routes
	/// writes but not reads.
	/// </summary>
	[System.NonSerialized]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	protected short OpenAccessEnhancedFlags;

	/// <summary>
	/// Description lives in slot 0. When flags are positive, a manager is attached, and the slot is
	/// not yet loaded, the manager supplies the value. Otherwise the backing field is returned.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_description(FlexIntegration owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Despite its name, this local holds a slot number (0 + 0 = 0 here), not a
				// manager.
				var persistenceManager =  OpenAccessEnhancedInheritedFieldCount + 0;
				// The if has no braces, so only the following return is conditional. A loaded slot
				// falls through to the plain field read.
				if (!stateManager.IsLoaded(owner, persistenceManager))
				return stateManager.GetStringField(owner,  persistenceManager, owner._description);
			}
		}
		return owner._description;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_description(FlexIntegration owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetStringField(owner,  OpenAccessEnhancedInheritedFieldCount + 0, owner._description, value);
				return;
			}
		}
		owner._description = value;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static System.Nullable<bool> OpenAccessEnhancedGet_enabled(FlexIntegration owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				var persistenceManager =  OpenAccessEnhancedInheritedFieldCount + 1;
				if (!stateManager.IsLoaded(owner, persistenceManager))
				return stateManager.GetNullableField<bool>(owner,  persistenceManager, owner._enabled);
			}
		}
		return owner._enabled;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_enabled(FlexIntegration owner, System.Nullable<bool> value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetNullableField<bool>(owner,  OpenAccessEnhancedInheritedFieldCount + 1, owner._enabled, value);
				return;
			}
		}
		owner._enabled = value;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static System.Collections.Generic.IList<FlexIntegrationsCannotInvoke> OpenAccessEnhancedGet_flexIntegrationsCannotInvokes(FlexIntegration owner)
	{
		var stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			var persistenceManager =  OpenAccessEnhancedInheritedFieldCount + 2;
			if (!stateManager.IsLoaded(owner, persistenceManager))
			return (System.Collections.Generic.IList<FlexIntegrationsCannotInvoke>)stateManager.GetObjectField(owner,  persistenceManager, owner._flexIntegrationsCannotInvokes);
		}
		return owner._flexIntegrationsCannotInvokes;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_flexIntegrationsCannotInvokes(FlexIntegration owner, System.Collections.Generic.IList<FlexIntegrationsCannotInvoke> value)
	{
		var stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetObjectField(owner,  OpenAccessEnhancedInheritedFieldCount + 2, owner._flexIntegrationsCannotInvokes, value);
			return;
		}
		owner._flexIntegrationsCannotInvokes = value;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_name(FlexIntegration owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				var persistenceManager =  OpenAccessEnhancedInheritedFieldCount + 3;
				if (!stateManager.IsLoaded(owner, persistenceManager))
				return stateManager.GetStringField(owner,  persistenceManager, owner._name);
			}
		}
		return owner._name;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_name(FlexIntegration owner, string value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			var stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetStringField(owner,  OpenAccessEnhancedInheritedFieldCount + 3, owner._name, value);
				return;
			}
		}
		owner._name = value;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGet_systemID(FlexIntegration owner)
	{
		return owner._systemID;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_systemID(FlexIntegration owner, int value)
	{
		var stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetField<int>(owner,  OpenAccessEnhancedInheritedFieldCount + 4, owner._systemID, value);
			return;
		}
		owner._systemID = value;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	static FlexIntegration()
	{
		// A static readonly field can be assigned only here, and it must be set before the array
		// below is sized from it.
		OpenAccessEnhancedSlotCount = 5;

		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
		persistentFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexIntegration).GetField("_description", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Description");
		persistentFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexIntegration).GetField("_enabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Enabled");
		persistentFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexIntegration).GetField("_flexIntegrationsCannotInvokes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "FlexIntegrationsCannotInvokes");
		persistentFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexIntegration).GetField("_name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Name");
		persistentFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(FlexIntegration).GetField("_systemID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "SystemID");
		// A null superclass registers this type with no persistent base class.
		Type superClass = null;
		Type idType = null;
		// IntIdentity marks the identity as a single int key, which is the form expected by the
		// object-id methods further down.
		idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);

		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FlexIntegration), idType, persistentFields, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static int OpenAccessEnhancedGetManagedFieldCount()
	{
		return 5 + OpenAccessEnhancedInheritedFieldCount;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		if(OpenAccessEnhancedStateManager != null)
		 OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
		else
			OpenAccessEnhancedStateManager = stateManager;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
	{
		for (int i = 0; i< fieldNumbers.Length; i++)
			OpenAccessEnhancedReplaceField(fieldNumbers[i]);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
	{
		switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			case 0: 
			_description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
			break;
			case 1: 
			_enabled = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
			break;
			case 2: 
			_flexIntegrationsCannotInvokes = (System.Collections.Generic.IList<FlexIntegrationsCannotInvoke>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
			break;
			case 3: 
			_name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
			break;
			case 4: 
			_systemID = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
			break;
			default: 
			throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
	{
		for (int i=0; i<fieldNumbers.Length; i++)
			OpenAccessEnhancedProvideField(fieldNumbers[i]);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
	{
		switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			case 0: 
			OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _description);
			break;
			case 1: 
			OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, _enabled);
			break;
			case 2: 
			OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _flexIntegrationsCannotInvokes);
			break;
			case 3: 
			OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _name);
			break;
			case 4: 
			OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _systemID);
			break;
			default: 
			throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		}
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
	{
		throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
	{
		var result = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
		_systemID = result.getKey();
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
	{
		return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(FlexIntegration), _systemID);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
	{
		return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(FlexIntegration), idString);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
	{
		var instance = new FlexIntegration();
		instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		instance.OpenAccessEnhancedReplaceFlags();
		instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
		return instance;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		var instance = new FlexIntegration();
		instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		instance.OpenAccessEnhancedReplaceFlags();
		return instance;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
		return new FlexIntegration();
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedPreSerialize()
	{
		if(OpenAccessEnhancedStateManager == null)
			return;
		OpenAccessEnhancedStateManager.PreSerialize(this);
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFlags()
	{
		if(OpenAccessEnhancedStateManager == null)
			return;
		OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
	}

	/// <summary>
	/// Assigned once in the static constructor and used to size the registry array.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedSlotCount;

	/// <summary>
	/// Never assigned, so it is 0, and every slot offset above is absolute.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	private static readonly int OpenAccessEnhancedInheritedFieldCount;
	#endregion
	
	/// <summary>
	/// Shared with the indexer, which passes it by ref, so Error returns whatever message the most
	/// recent indexer call left behind. It starts empty.
	/// </summary>
	private string error = string.Empty;
    public string Error
    {
        get { return (error); }
    }

    /// <summary>
    /// With the empty hook below, this returns the current value of error unchanged, which is the
    /// empty string unless a subclass sets it.
    /// </summary>
    public string this[string propertyName]
    {
        get 
        {
        	ValidatePropertyInternal(propertyName, ref error);
        	return error;
        }
    }
    
    /// <summary>
    /// Empty here. An override that sets error to a message for a bad property, and back to empty
    /// for a good one, drives both the indexer and Error.
    /// </summary>
    protected virtual void ValidatePropertyInternal(string propertyName, ref string error)
    {
    }
	}
}
