/*
 * Defines a persistent entity for the table Axis.IoInfo in schema dbo: a Guid key, an optional
 * controller Guid, three strings of up to 50 characters, a reference to an AxisController and a
 * list of AxisConfig items. PrepareMapping describes the table and columns. Each public property
 * reads and writes through a static get/set pair, which either touches the backing field directly
 * or passes the value to the attached OpenAccess state manager by slot number. The static
 * constructor registers seven slots in the same order as the switch cases in
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField, so these three places must
 * stay aligned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Data.Common;
namespace PrilaRio.dnaFusion
{
	using System;
	using System.Collections.Generic;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Metadata.Fluent;
	using System.ComponentModel.DataAnnotations;
	
	/// <summary>
	/// Implements PersistenceCapable so the runtime can attach a state manager, move field values
	/// by slot and build identities. The two notify interfaces let bindings track edits, and
	/// IDataErrorInfo exposes validation text.
	/// </summary>
	public class AxisIoInfo : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{

		/// <summary>
		/// Builds the fluent mapping for this type and returns it without registering it anywhere.
		/// Column types and lengths here should agree with the property attributes, for example the
		/// three nvarchar(50) columns and StringLength(50).
		/// </summary>
		public static MappingConfiguration<AxisIoInfo> PrepareMapping()
		{
			var mapping = new MappingConfiguration<AxisIoInfo>();
			// Each persisted member is declared explicitly below. Optimistic concurrency uses the
			// Changed strategy.
			mapping.MapType(x => new { })
				.WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable(new TableName("Axis.IoInfo", "dbo"));
			// The key uses the Guid key generator and is bound to the field _uniqueKey, the same
			// name the static constructor registers for slot 6.
			mapping.HasProperty(x => x.UniqueKey)
				.IsIdentity(KeyGenerator.Guid).HasFieldName("_uniqueKey").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("UniqueKey").IsNotNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);
			// Controller is a nullable uniqueidentifier stored in column Controller, which the
			// AxisController association below also uses.
			mapping.HasProperty(x => x.Controller)
				.HasFieldName("_controller").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Controller").IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.Name)
				.HasFieldName("_name").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Name").IsNullable().HasColumnType("nvarchar").HasLength(50);
			mapping.HasProperty(x => x.Description)
				.HasFieldName("_description").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Description").IsNullable().HasColumnType("nvarchar").HasLength(50);
			mapping.HasProperty(x => x.FriendlyName)
				.HasFieldName("_friendlyName").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FriendlyName").IsNullable().HasColumnType("nvarchar").HasLength(50);
			// Writes to the same Controller column as the Controller property, so the Guid and the
			// reference describe one link. WithOpposite pairs it with AxisController.Peripherals.
			mapping.HasAssociation(x => x.AxisController)
				.HasFieldName("_axisController").WithOpposite(x => x.Peripherals).ToColumn("Controller").WithDataAccessKind(DataAccessKind.ReadWrite);
			// Maps Configurations through a column named Point, with no opposite declared in this
			// mapping.
			mapping.HasAssociation(x => x.Configurations)
				.HasFieldName("_axisConfigs").ToColumn("Point").WithDataAccessKind(DataAccessKind.ReadWrite);

			return mapping;
		}

		/// <summary>
		/// The setter does nothing, and raises no events, when the new Guid equals the current one.
		/// The getter reads the field without consulting the state manager.
		/// </summary>
		[Key]
		[Required]
		public virtual System.Guid UniqueKey
		{
			get
			{
				return OpenAccessEnhancedGet_uniqueKey(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_uniqueKey(this) != value)
				{
					this.OnPropertyChanging("UniqueKey");
					OpenAccessEnhancedSet_uniqueKey(this, value);
					this.OnPropertyChanged("UniqueKey");
				}
			}
		}

		/// <summary>
		/// Nullable comparison treats two nulls as equal, so assigning null over null raises no
		/// events.
		/// </summary>
		public virtual System.Nullable<System.Guid> Controller
		{
			get
			{
				return OpenAccessEnhancedGet_controller(this);
			}
			set
			{
				System.Nullable<System.Guid> oldValue = OpenAccessEnhancedGet_controller(this);
				if (oldValue != value) 
				{
					this.OnPropertyChanging("Controller");
					OpenAccessEnhancedSet_controller(this, value);
					this.OnPropertyChanged("Controller");
				}
			}
		}

		/// <summary>
		/// String != compares by value, so assigning an equal string raises no events and leaves
		/// the field untouched.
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
					this.OnPropertyChanging("Name");
					OpenAccessEnhancedSet_name(this, value);
					this.OnPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Same pattern as Name, backed by slot 3.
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
				if (OpenAccessEnhancedGet_description(this) != value)
				{
					this.OnPropertyChanging("Description");
					OpenAccessEnhancedSet_description(this, value);
					this.OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Same pattern as Name, backed by slot 4.
		/// </summary>
		[StringLength(50)]
		public virtual string FriendlyName
		{
			get
			{
				return OpenAccessEnhancedGet_friendlyName(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_friendlyName(this) != value)
				{
					this.OnPropertyChanging("FriendlyName");
					OpenAccessEnhancedSet_friendlyName(this, value);
					this.OnPropertyChanged("FriendlyName");
				}
			}
		}

		/// <summary>
		/// The casts to object force a reference comparison, so a distinct instance counts as a
		/// change even when it looks equal.
		/// </summary>
		public virtual AxisController AxisController
		{
			get
			{
				return OpenAccessEnhancedGet_axisController(this);
			}
			set
			{
				if ((object)OpenAccessEnhancedGet_axisController(this) != (object)value)
				{
					this.OnPropertyChanging("AxisController");
					OpenAccessEnhancedSet_axisController(this, value);
					this.OnPropertyChanged("AxisController");
				}
			}
		}

		/// <summary>
		/// Get-only: callers edit the list's contents, and the list itself is replaced only through
		/// OpenAccessEnhancedSet_axisConfigs.
		/// </summary>
		public virtual IList<AxisConfig> Configurations
		{
			get
			{
				return OpenAccessEnhancedGet_axisConfigs(this);
			}
		}

		/// <summary>
		/// Starts as an empty list, so an object with no state manager returns an empty list rather
		/// than null.
		/// </summary>
		private IList<AxisConfig> _axisConfigs = new List<AxisConfig>();

		/// <summary>
		/// Slot 0. If a manager is attached and reports the slot as not loaded, the value comes
		/// from GetObjectField, which is passed the current field. In every other case the field
		/// itself is returned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<AxisConfig> OpenAccessEnhancedGet_axisConfigs(AxisIoInfo owner)
		{
			if (owner.OpenAccessEnhancedStateManager != null) 
			{
				var fieldIndex = OpenAccessEnhancedInheritedFieldCount + 0;
				if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
					return (System.Collections.Generic.IList<AxisConfig>)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldIndex, owner._axisConfigs);
			}
			return owner._axisConfigs;
		}

		/// <summary>
		/// With a manager attached, the old and new values go to SetObjectField and the field is
		/// not assigned here. With a manager present, _axisConfigs is otherwise written only in
		/// OpenAccessEnhancedReplaceField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_axisConfigs(AxisIoInfo owner, System.Collections.Generic.IList<AxisConfig> value)
		{
			if (owner.OpenAccessEnhancedStateManager != null) 
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._axisConfigs, value);
				return;
			}
			owner._axisConfigs = value;
		}

		/// <summary>
		/// Backing field for slot 1.
		/// </summary>
		private PrilaRio.dnaFusion.AxisController _axisController;

		/// <summary>
		/// Slot 1, using the same not-loaded lookup as slot 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static PrilaRio.dnaFusion.AxisController OpenAccessEnhancedGet_axisController(AxisIoInfo owner)
		{
			if (owner.OpenAccessEnhancedStateManager != null) 
			{
				var fieldIndex = OpenAccessEnhancedInheritedFieldCount + 1;
				if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
					return (PrilaRio.dnaFusion.AxisController)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldIndex, owner._axisController);
			}
			return owner._axisController;
		}

		/// <summary>
		/// Slot 1 setter. Without a manager it writes the field directly; with one, it defers to
		/// SetObjectField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_axisController(AxisIoInfo owner, PrilaRio.dnaFusion.AxisController value)
		{
			if (owner.OpenAccessEnhancedStateManager != null) 
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._axisController, value);
				return;
			}
			owner._axisController = value;
		}

		/// <summary>
		/// Backing field for slot 2.
		/// </summary>
		private System.Nullable<System.Guid> _controller;

		/// <summary>
		/// Unlike the object slots, the scalar getters first require OpenAccessEnhancedFlags &gt;
		/// 0. When the flags are zero or negative, the field is returned directly even if a manager
		/// is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_controller(AxisIoInfo owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					var fieldIndex = OpenAccessEnhancedInheritedFieldCount + 2;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
						return owner.OpenAccessEnhancedStateManager.GetNullableField(owner, fieldIndex, owner._controller);
				}
			}
			return owner._controller;
		}

		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_controller(AxisIoInfo owner, System.Nullable<System.Guid> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					owner.OpenAccessEnhancedStateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._controller, value);
					return;
				}
			}
			owner._controller = value;
		}

		/// <summary>
		/// Backing field for slot 3.
		/// </summary>
		private string _description;

		/// <summary>
		/// Slot 3, using the same flags-then-manager lookup as the Controller getter.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(AxisIoInfo owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					var fieldIndex = OpenAccessEnhancedInheritedFieldCount + 3;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._description);
				}
			}
			return owner._description;
		}

		/// <summary>
		/// Slot 3 setter, with the same routing rule as the Controller setter.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(AxisIoInfo owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._description, value);
					return;
				}
			}
			owner._description = value;
		}

		/// <summary>
		/// Backing field for slot 4.
		/// </summary>
		private string _friendlyName;

		/// <summary>
		/// Slot 4, using the same lookup as slot 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_friendlyName(AxisIoInfo owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					var fieldIndex = OpenAccessEnhancedInheritedFieldCount + 4;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._friendlyName);
				}
			}
			return owner._friendlyName;
		}

		/// <summary>
		/// Slot 4 setter, with the same routing rule as slot 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_friendlyName(AxisIoInfo owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner._friendlyName, value);
					return;
				}
			}
			owner._friendlyName = value;
		}

		/// <summary>
		/// Backing field for slot 5.
		/// </summary>
		private string _name;

		/// <summary>
		/// Slot 5, using the same lookup as slot 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_name(AxisIoInfo owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					var fieldIndex = OpenAccessEnhancedInheritedFieldCount + 5;
					if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
						return owner.OpenAccessEnhancedStateManager.GetStringField(owner, fieldIndex, owner._name);
				}
			}
			return owner._name;
		}

		/// <summary>
		/// Slot 5 setter, with the same routing rule as slot 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_name(AxisIoInfo owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{
				if (owner.OpenAccessEnhancedStateManager != null) 
				{
					owner.OpenAccessEnhancedStateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner._name, value);
					return;
				}
			}
			owner._name = value;
		}

		/// <summary>
		/// Backing field for slot 6, the identity key.
		/// </summary>
		private System.Guid _uniqueKey;

		/// <summary>
		/// Returns the field directly, with no flags check and no loaded check.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_uniqueKey(AxisIoInfo owner)
		{
			return owner._uniqueKey;
		}

		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_uniqueKey(AxisIoInfo owner, System.Guid value)
		{
			if (owner.OpenAccessEnhancedStateManager != null) 
			{
				owner.OpenAccessEnhancedStateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner._uniqueKey, value);
				return;
			}
			owner._uniqueKey = value;
		}

		/// <summary>
		/// If a manager is already attached, it chooses the replacement through
		/// ReplacingStateManager. Otherwise the given manager is taken as is.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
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
		/// This query and the state queries after it return false when no manager is attached, so a
		/// detached object reports itself as not persistent, not new, not dirty and not deleted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Without a manager there is nothing to mark, so the call does nothing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null when detached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Returns null when detached. Otherwise the manager supplies the identity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Raised by each property setter before the store, and only when the value differs.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Uses a null check so a property can be set when nobody has subscribed.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName)
		{
			if (PropertyChanging != null)
			{
				PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raised after the store, paired with each PropertyChanging.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Subtracts the inherited count to get the local slot, then asks the manager for the new
		/// value and writes the backing field. Example: with OpenAccessEnhancedInheritedFieldCount
		/// at 0, fieldNumber 3 selects case 3 and sets _description. Any local slot outside 0..6
		/// throws MemberAccessException.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0:
					this._axisConfigs = (System.Collections.Generic.IList<AxisConfig>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 1:
					this._axisController = (PrilaRio.dnaFusion.AxisController)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 2:
					this._controller = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
					return;
				case 3:
					this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 4:
					this._friendlyName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 5:
					this._name = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 6:
					this._uniqueKey = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: hands the current backing field for the
		/// slot to the manager, using the same slot-to-field mapping.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._axisConfigs);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._axisController);
					return;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._controller);
					return;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
					return;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._friendlyName);
					return;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
					return;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._uniqueKey);
					return;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing when detached. Otherwise it lets the manager prepare this object before
		/// serialization.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Not serialized. Every helper treats null as detached and uses the plain fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.NonSerialized()]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Copies flags from the manager. Without a manager, the flags keep their current value, 0
		/// on a new instance, so the scalar getters return fields directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Not serialized. The scalar getters test &gt; 0 and the scalar setters test != 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.NonSerialized()]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Replaces fields in array order. An empty array does nothing, and a null array throws
		/// NullReferenceException on Length.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (var i = 0; i < fieldNumbers.Length; i++) 
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides fields in array order, under the same empty and null behaviour as
		/// OpenAccessEnhancedReplaceFields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (var i = 0; i < fieldNumbers.Length; i++) 
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Factory handed to the registry in the static constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new AxisIoInfo();
		}

		/// <summary>
		/// Registers the seven slot descriptors by reflecting on the private fields; array index i
		/// must match case i in both switches. The first boolean is true only for _uniqueKey, and
		/// the second only for the four scalar non-key fields. superClass is null and identities
		/// use GuidIdentity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static AxisIoInfo()
		{
			// Must equal the array size below and the 7 in OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 7;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisIoInfo).GetField("_axisConfigs", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Configurations");
			fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisIoInfo).GetField("_axisController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "AxisController");
			fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisIoInfo).GetField("_controller", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Controller");
			fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisIoInfo).GetField("_description", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Description");
			fieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisIoInfo).GetField("_friendlyName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "FriendlyName");
			fieldInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisIoInfo).GetField("_name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Name");
			fieldInfos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisIoInfo).GetField("_uniqueKey", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "UniqueKey");
			global::System.Type superClass = null;
			var idClass = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AxisIoInfo), idClass, fieldInfos, superClass, OpenAccessEnhancedCreateInstance);
		}
		
		/// <summary>
		/// Returns 7 plus the inherited count, which is 7 while the inherited count stays 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 7 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Never assigned in this class, so it keeps its default of 0 and local slot numbers equal
		/// absolute field numbers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Always throws, because the identity here is a single Guid carried by GuidIdentity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for any id that is not a GuidIdentity. The key is
		/// written straight to the field, bypassing the manager and the change events.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			var oidTyped = (global::Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			_uniqueKey = oidTyped.getKey();
		}

		/// <summary>
		/// Builds the identity from the current _uniqueKey value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(AxisIoInfo), _uniqueKey);
		}

		/// <summary>
		/// Leaves parsing of idString to GuidIdentity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(AxisIoInfo), idString);
		}

		/// <summary>
		/// Order matters: the manager must be attached before the flags are copied from it, and
		/// only then is the key taken from the id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			var instance = new AxisIoInfo();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>
		/// Same as the overload above, but without setting a key.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			var instance = new AxisIoInfo();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// Starts empty. The indexer passes it by ref to the validation hook, so Error reflects the
		/// latest indexer call, whichever property that was.
		/// </summary>
		private string error = string.Empty;
		public string Error
		{
			get { return error; }
		}

		/// <summary>
		/// Validates one property on each read and returns the shared error text.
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
		/// Hook that subclasses override to set error for propertyName. This body leaves error as
		/// it was.
		/// </summary>
		protected virtual void ValidatePropertyInternal(string propertyName, ref string error)
		{
		}

		/// <summary>
		/// Set to 7 in the static constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
	}
}
