/*
 * Represents one row that links a group ID to a key card ID, with an optional last-download time
 * and an added date, as an object that Telerik OpenAccess can load and save. The public properties
 * raise PropertyChanging and PropertyChanged around each real change. They route reads and writes
 * through static accessors, which use an attached StateManager when there is one and the private
 * fields otherwise. The state manager reads and writes values through numbered slots (0 DateAdded,
 * 1 GroupID, 2 KeyCardID, 3 LastDownload, each offset by the inherited field count), and the
 * static constructor registers the fields in that same order. GroupID and KeyCardID together form
 * the object's identity and are copied into and out of an ObjectId as a two-element key.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using RegistryFieldInfo = Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo;

namespace PrilaRio.dnaFusion
{
  /// <summary>
  /// Instances start detached: with no StateManager, every persistence query returns false or null
  /// and property access touches only the private fields. A state manager is attached through
  /// OpenAccessEnhancedNewInstance or OpenAccessEnhancedReplaceStateManager.
  /// </summary>
  public class dboPersonnelGroupAccessLevel : INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
  {
    /// <summary>
    /// The static constructor finds these backing fields by name through reflection, so renaming
    /// any of them makes GetField return null for that registry entry.
    /// </summary>
    private int _groupID;
    private int _keyCardID;
    private DateTime? _lastDownload;
    private DateTime _dateAdded;


    #region Property PropertyChanged Event Handling
    private PropertyChangingEventHandler propertyChanging;
    public event PropertyChangingEventHandler PropertyChanging
    {
      // Lock-free subscribe: the handler is combined into a snapshot, and CompareExchange
      // publishes it only if the field still holds that snapshot. If another thread changed the
      // field in between, the loop retries against the newer list, so no subscription is lost.
      add
      {
        PropertyChangingEventHandler handler;
        PropertyChangingEventHandler handler2 = propertyChanging;
        do
        {
          handler = handler2;
          PropertyChangingEventHandler handler3 = (PropertyChangingEventHandler)System.Delegate.Combine(handler, value);
          handler2 = System.Threading.Interlocked.CompareExchange(ref propertyChanging, handler3, handler);
        } while (handler2 != handler);
      }
      // Same compare-and-retry loop as add, using Delegate.Remove. Removing a handler that was
      // never added leaves the list unchanged, and without a concurrent change the loop ends on
      // the first pass.
      remove
      {
        PropertyChangingEventHandler handler;
        PropertyChangingEventHandler handler2 = propertyChanging;
        do
        {
          handler = handler2;
          PropertyChangingEventHandler handler3 = (PropertyChangingEventHandler)System.Delegate.Remove(handler, value);
          handler2 = System.Threading.Interlocked.CompareExchange(ref propertyChanging, handler3, handler);
        } while (handler2 != handler);
      }
    }

    protected virtual void OnPropertyChanging(string propertyName)
    {
      // Does nothing when no handler is subscribed; the event arguments carry only the property
      // name.
      if (propertyChanging != null)
        propertyChanging(this, new PropertyChangingEventArgs(propertyName));
    }

    private PropertyChangedEventHandler propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
      // Same compare-and-retry pattern as the PropertyChanging accessors, applied to the
      // PropertyChanged list.
      add
      {
        PropertyChangedEventHandler handler;
        PropertyChangedEventHandler handler2 = propertyChanged;
        do
        {
          handler = handler2;
          PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Combine(handler, value);
          handler2 = System.Threading.Interlocked.CompareExchange(ref propertyChanged, handler3, handler);
        } while (handler2 != handler);
      }
      remove
      {
        PropertyChangedEventHandler handler;
        PropertyChangedEventHandler handler2 = propertyChanged;
        do
        {
          handler = handler2;
          PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Remove(handler, value);
          handler2 = System.Threading.Interlocked.CompareExchange(ref propertyChanged, handler3, handler);
        } while (handler2 != handler);
      }
    }

    protected virtual void OnPropertyChanged(string propertyName)
    {
      // Raised after the value is stored, so handlers that read the property see the new value.
      if (propertyChanged != null)
        propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion  // Property PropertyChanged Event Handling

    #region Persistent Fields
    virtual public int GroupID
    {
      get
      {
        return OpenAccessEnhancedGet_groupID(this);
      }
      set
      {
        // Compares against the current value read through the accessor, so assigning an equal
        // number raises neither event and never reaches the state manager. On a real change,
        // PropertyChanging fires before the write and PropertyChanged after it.
        if (OpenAccessEnhancedGet_groupID(this) != value)
        {
          this.OnPropertyChanging(@"GroupID");
          OpenAccessEnhancedSet_groupID(this, value);
          this.OnPropertyChanged(@"GroupID");
        }
      }
    }

    virtual public int KeyCardID
    {
      get
      {
        return OpenAccessEnhancedGet_keyCardID(this);
      }
      set
      {
        // Same guard and event order as GroupID; the write goes through slot 2 of the state
        // manager when one is attached.
        if (OpenAccessEnhancedGet_keyCardID(this) != value)
        {
          this.OnPropertyChanging(@"KeyCardID");
          OpenAccessEnhancedSet_keyCardID(this, value);
          this.OnPropertyChanged(@"KeyCardID");
        }
      }
    }

    virtual public DateTime? LastDownload
    {
      get
      {
        return OpenAccessEnhancedGet_lastDownload(this);
      }
      set
      {
        // Nullable comparison: null against null counts as equal and raises nothing, while null
        // against any date, or two different dates, counts as a change.
        var old = OpenAccessEnhancedGet_lastDownload(this);
        if (old != value)
        {
          this.OnPropertyChanging(@"LastDownload");
          OpenAccessEnhancedSet_lastDownload(this, value);
          this.OnPropertyChanged(@"LastDownload");
        }
      }
    }

    virtual public DateTime DateAdded
    {
      get
      {
        return OpenAccessEnhancedGet_dateAdded(this);
      }
      set
      {
        // Same guard and event order as the other properties, written through slot 0.
        if (OpenAccessEnhancedGet_dateAdded(this) != value)
        {
          this.OnPropertyChanging(@"DateAdded");
          OpenAccessEnhancedSet_dateAdded(this, value);
          this.OnPropertyChanged(@"DateAdded");
        }
      }
    }

    #endregion  // Persistent Fields

    #region Default constructor
    public dboPersonnelGroupAccessLevel() : base()
    {
    }
    #endregion  // Default constructor

    /// <summary>
    /// Null until a manager is attached; every accessor and state query checks it before use.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NonSerialized]
    protected StateManager OpenAccessEnhancedStateManager;

    /// <summary>
    /// Copied from the manager by OpenAccessEnhancedReplaceFlags. The date getters consult the
    /// manager only when this value is positive, and the date setters only when it is nonzero.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [NonSerialized]
    protected short OpenAccessEnhancedFlags;

    #region PersistenceCapable implementation

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsPersistent()
    {
      // Returns false when detached, as do the other state queries below; only an attached
      // StateManager can report whether the object is persistent.
      if(this.OpenAccessEnhancedStateManager == null)
        return false;
      else
        return this.OpenAccessEnhancedStateManager.IsPersistent(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsTransactional()
    {
      if(this.OpenAccessEnhancedStateManager == null)
        return false;
      else
        return this.OpenAccessEnhancedStateManager.IsTransactional(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsNew()
    {
      if(this.OpenAccessEnhancedStateManager == null)
        return false;
      else
        return this.OpenAccessEnhancedStateManager.IsNew(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDirty(string fieldName)
    {
      if(this.OpenAccessEnhancedStateManager == null)
        return false;
      else
        return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public bool OpenAccessEnhancedIsDeleted()
    {
      if(this.OpenAccessEnhancedStateManager == null)
        return false;
      else
        return this.OpenAccessEnhancedStateManager.IsDeleted(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public void OpenAccessEnhancedMakeDirty(string fieldName)
    {
      // Marking a field dirty on a detached object does nothing.
      if(this.OpenAccessEnhancedStateManager == null)
        return;
      else
        this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
      // A detached object has no persistence manager, so callers must handle null.
      if(this.OpenAccessEnhancedStateManager == null)
        return null;
      else
        return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public IObjectId OpenAccessEnhancedGetObjectId()
    {
      // Casts whatever GetObjectId returns to IObjectId; returns null when detached.
      if(this.OpenAccessEnhancedStateManager == null)
        return null;
      else
        return (IObjectId)this.OpenAccessEnhancedStateManager.GetObjectId(this);
    }
    #endregion PersistenceCapable implementation

    #region OpenAccessEnhanceField accessors
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.DateTime OpenAccessEnhancedGet_dateAdded(dboPersonnelGroupAccessLevel owner)
    {
      // Only when the flags are positive and a manager is attached does a read check whether slot
      // 0 is loaded. An unloaded slot is fetched through GetField, with the current private value
      // passed in as well. In every other case the private field is returned as it is.
      if(owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
          if(!sm.IsLoaded(owner, fieldIndex))
            return sm.GetField<System.DateTime>(owner, fieldIndex, owner._dateAdded);
        }
      }
      return owner._dateAdded;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_dateAdded(dboPersonnelGroupAccessLevel owner, System.DateTime value)
    {
      // Writes go to the state manager only when the flags are nonzero and a manager is attached,
      // so that the manager can record the change. Otherwise the private field is set directly and
      // nothing tracks the write.
      if(owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          sm.SetField<System.DateTime>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, 
            owner._dateAdded, value);
          return;
        }
      }
      owner._dateAdded = value;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_groupID(dboPersonnelGroupAccessLevel owner)
    {
      // Key fields are read straight from the private field with no load check;
      // OpenAccessEnhancedNewInstance with an id fills them from the ObjectId when it creates an
      // instance.
      return owner._groupID;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_groupID(dboPersonnelGroupAccessLevel owner, int value)
    {
      // Unlike the date setters, this one ignores the flags. It routes through SetField whenever a
      // manager is attached, passing the old and new values for slot 1.
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if(sm != null)
      {
        sm.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, 
          owner._groupID, value);
        return;
      }
      owner._groupID = value;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_keyCardID(dboPersonnelGroupAccessLevel owner)
    {
      return owner._keyCardID;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_keyCardID(dboPersonnelGroupAccessLevel owner, int value)
    {
      // Same as the GroupID setter, for slot 2.
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if(sm != null)
      {
        sm.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, 
          owner._keyCardID, value);
        return;
      }
      owner._keyCardID = value;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_lastDownload(dboPersonnelGroupAccessLevel owner)
    {
      // Same load check as DateAdded, for slot 3, using GetNullableField so that a stored null
      // comes back as null.
      if(owner.OpenAccessEnhancedFlags > 0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
          if(!sm.IsLoaded(owner, fieldIndex))
            return sm.GetNullableField<System.DateTime>(owner, fieldIndex, owner._lastDownload);
        }
      }
      return owner._lastDownload;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_lastDownload(dboPersonnelGroupAccessLevel owner, System.Nullable<System.DateTime> value)
    {
      // Same flag and manager checks as the DateAdded setter, using SetNullableField for slot 3.
      if(owner.OpenAccessEnhancedFlags != 0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          sm.SetNullableField<System.DateTime>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, 
            owner._lastDownload, value);
          return;
        }
      }
      owner._lastDownload = value;
    }

    #endregion OpenAccessEnhanceField accessors

    #region PersistenceCapableStateManagerCallers implementation
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceStateManager(
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // When a manager is already attached, it is asked through ReplacingStateManager which
      // manager to use next, so the current manager takes part in the handover. A detached object
      // stores the given manager directly.
      if(this.OpenAccessEnhancedStateManager != null)
        this.OpenAccessEnhancedStateManager = 
          this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
      else
        this.OpenAccessEnhancedStateManager = stateManager;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count maps the absolute field number to this class's slot. For
      // example, with an inherited count of 0, field number 2 selects case 2 and loads _keyCardID
      // from the manager, while 4 or a negative number throws. The case order must match the
      // registry array in the static constructor and the slot numbers in the accessors.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          _dateAdded = this.OpenAccessEnhancedStateManager
            .ReplacingField<System.DateTime>(this, fieldNumber);
          break;
        case 1:
          _groupID = this.OpenAccessEnhancedStateManager
            .ReplacingField<int>(this, fieldNumber);
          break;
        case 2:
          _keyCardID = this.OpenAccessEnhancedStateManager
            .ReplacingField<int>(this, fieldNumber);
          break;
        case 3:
          _lastDownload = this.OpenAccessEnhancedStateManager
            .ReplacingNullableField<System.DateTime>(this, fieldNumber);
          break;
        default:
          throw new MemberAccessException(@"Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Mirror of OpenAccessEnhancedReplaceField: it hands the current private value of the
      // requested slot to the manager instead of reading one from it. It uses the same slot
      // mapping and throws the same exception for an unknown slot.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _dateAdded);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _groupID);
          break;
        case 2:
          this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _keyCardID);
          break;
        case 3:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, _lastDownload);
          break;
        default:
          throw new MemberAccessException(@"Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedPreSerialize()
    {
      // Lets the attached manager prepare the object before serialization; a detached object skips
      // this step.
      if(this.OpenAccessEnhancedStateManager == null)
        return;
      else
        this.OpenAccessEnhancedStateManager.PreSerialize(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFlags()
    {
      // Refreshes OpenAccessEnhancedFlags from the manager. Until this runs after a manager is
      // attached, the flags stay 0 and the date getters and setters keep using the private fields.
      if(this.OpenAccessEnhancedStateManager == null)
        return;
      else
        this.OpenAccessEnhancedFlags = 
          this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
    {
      // Applies each number in turn, so an invalid number throws partway and leaves the earlier
      // slots already replaced. A null array throws before any slot is touched.
      for (int i = 0; i < fieldNumbers.Length; ++i)
      {
        this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    {
      // Same per-slot loop as OpenAccessEnhancedReplaceFields, pushing values to the manager
      // instead of pulling them.
      for (int i = 0; i < fieldNumbers.Length; ++i)
      {
        this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
      }
    }
    #endregion PersistenceCapableStateManagerCallers implementation

    #region PersistenceCapableTypeRegistrar

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory passed to RegisterType as the way to create new instances of this type.
      return new dboPersonnelGroupAccessLevel();
    }

    /// <summary>
    /// Runs once before the type is first used and registers it with PersistentClassesRegistry,
    /// with ObjectId as the identity type. The array lists the fields in slot order 0 to 3, each
    /// found by name with instance and non-public binding and paired with its property name. Only
    /// the two ID entries pass true as the first flag, and those are the two values held in the
    /// ObjectId.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static dboPersonnelGroupAccessLevel()
    {
      // Persistent fields
      RegistryFieldInfo[] managedFields = new RegistryFieldInfo[] 
      { 
        new RegistryFieldInfo(typeof(dboPersonnelGroupAccessLevel).GetField(
          @"_dateAdded", System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic), 
          false, true, false, 
          @"DateAdded"), 
        new RegistryFieldInfo(typeof(dboPersonnelGroupAccessLevel).GetField(
          @"_groupID", System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic), 
          true, false, false, 
          @"GroupID"), 
        new RegistryFieldInfo(typeof(dboPersonnelGroupAccessLevel).GetField(
          @"_keyCardID", System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic), 
          true, false, false, 
          @"KeyCardID"), 
        new RegistryFieldInfo(typeof(dboPersonnelGroupAccessLevel).GetField(
          @"_lastDownload", System.Reflection.BindingFlags.Instance | 
          System.Reflection.BindingFlags.NonPublic), 
          false, true, false, 
          @"LastDownload") 
      };  
     
      // Registration call
      PersistentClassesRegistry.RegisterType(typeof(dboPersonnelGroupAccessLevel), typeof(ObjectId), managedFields, 
          null, dboPersonnelGroupAccessLevel.OpenAccessEnhancedCreateInstance);

      // Slots info
      OpenAccessEnhancedSlotCount = 4;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total managed fields seen by the manager: this class's four slots plus any inherited ones,
      // for example 4 when nothing is inherited.
      return 4 + OpenAccessEnhancedInheritedFieldCount;
    }
    #endregion PersistenceCapableTypeRegistrar

    #region Object Id manipulation methods
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
    {
      // Unpacks the composite key by position: index 0 is GroupID and index 1 is KeyCardID, the
      // same order OpenAccessEnhancedNewObjectIdInstance uses to pack them. The values are written
      // to the private fields directly, bypassing the manager and the change events. The casts
      // throw if id is not an ObjectId or if its entries are not boxed ints.
      ObjectId objectId = (ObjectId)id;
      this._groupID = (System.Int32)objectId[0];
      this._keyCardID = (System.Int32)objectId[1];
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance ()
    {
      // Builds a key from the current private values. For GroupID 5 and KeyCardID 42 the key holds
      // {5, 42}, which OpenAccessEnhancedCopyKeyFieldsFromObjectId turns back into the same two
      // fields.
      return new ObjectId(typeof(dboPersonnelGroupAccessLevel), new object[] { this._groupID, this._keyCardID });
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
    {
      // Creates an identity for this type from its string form; ObjectId defines the accepted
      // format.
      return new ObjectId(idString, typeof(dboPersonnelGroupAccessLevel));
    }
    #endregion

    #region PersistenceCapableObjectInstantiator
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      // Order matters: the manager must be attached before OpenAccessEnhancedReplaceFlags, which
      // returns early when there is none. The key fields are copied last, straight into the
      // private fields, so the new instance carries its identity without raising change events.
      dboPersonnelGroupAccessLevel instance = new dboPersonnelGroupAccessLevel();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
      return instance;
    }
  
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      // Same as the overload above but without an identity, so both key fields stay 0 until they
      // are set.
      dboPersonnelGroupAccessLevel instance = new dboPersonnelGroupAccessLevel();        
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    #endregion PersistenceCapableObjectInstantiator

    #region PersistenceCapableEnhancementInfo
    
    /// <summary>
    /// Added to every slot number in the accessors and switch statements. Nothing assigns it, so it
    /// keeps the int default of 0 and slot numbers equal field numbers.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Set to 4 by the static constructor, matching the four registered fields.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    #endregion PersistenceCapableEnhancementInfo
    }
}
