/*
 * Connects dboAxisConfig to the Telerik OpenAccess runtime by implementing PersistenceCapable,
 * with four fields addressed by slot numbers 0 to 3 (name, point, uniqueKey, value). The static
 * constructor registers those slots with PersistentClassesRegistry, together with a GuidIdentity
 * key type and a factory delegate. Static get and set helpers send reads and writes through the
 * attached StateManager when the flags and a manager allow it, and fall back to the plain field
 * otherwise. The manager pushes and pulls field values by slot through ReplaceField and
 * ProvideField. NewInstance builds objects by attaching a manager, then reading the flags, then
 * copying the key from an object id.
 */
namespace PrilaRio.dnaFusion
{
   using System;
   using System.ComponentModel;
   using Telerik.OpenAccess;
   using Telerik.OpenAccess.SPI;
   using Telerik.OpenAccess.RT;
   using Telerik.OpenAccess.RT.OID;
   using Telerik.OpenAccess.RT.PersistentClassesRegistry;
   using Telerik.OpenAccess.RT.PersistentClassesRegistry.EnhancedClasses;
   
   #region Domain classes
   
   public partial class dboAxisConfig : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
   {
      
      /// <summary>
      /// Number of slots that come before this class's own four. The static constructor does not
      /// assign it and it has no initializer, so it stays zero and the slot numbers used below are
      /// simply 0 to 3.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedInheritedFieldCount;

      /// <summary>
      /// The manager tracking this instance. It is null until OpenAccessEnhancedReplaceStateManager
      /// attaches one, and while it is null every query method below answers false or null. It is
      /// marked NonSerialized, so it is not written out with the object.
      /// </summary>
      [NonSerialized]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

      /// <summary>
      /// The answer comes from the state manager, so a detached object with no manager counts as
      /// not persistent.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsPersistent()
      {
         if (OpenAccessEnhancedStateManager == null) return false;
         return OpenAccessEnhancedStateManager.IsPersistent(this);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsTransactional()
      {
         if (OpenAccessEnhancedStateManager == null) return false;
         return OpenAccessEnhancedStateManager.IsTransactional(this);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsNew()
      {
         if (OpenAccessEnhancedStateManager == null) return false;
         return OpenAccessEnhancedStateManager.IsNew(this);
      }

      /// <summary>
      /// fieldName is passed through to the manager unchanged; without a manager every field reads
      /// as clean.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDirty(string fieldName)
      {
         if (OpenAccessEnhancedStateManager == null)
         {
            return false;
         }
         return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDeleted()
      {
         if (OpenAccessEnhancedStateManager == null) return false;
         return OpenAccessEnhancedStateManager.IsDeleted(this);
      }

      /// <summary>
      /// Without a manager this call does nothing, so no change is recorded for a detached object.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedMakeDirty(string fieldName)
      {
         if (OpenAccessEnhancedStateManager == null) return;
         OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
      {
         if (OpenAccessEnhancedStateManager == null) return null;
         return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
      }

      /// <summary>
      /// The id comes from the manager, not from _uniqueKey, so a detached object returns null even
      /// when its key field holds a value.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
      {
         if (OpenAccessEnhancedStateManager == null) return null;
         return OpenAccessEnhancedStateManager.GetObjectId(this);
      }

      /// <summary>
      /// Flag value that OpenAccessEnhancedReplaceFlags copies from the manager; it is zero before
      /// that. Getters consult the manager only when it is positive, while setters do so whenever
      /// it is nonzero.
      /// </summary>
      [NonSerialized]
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      protected short OpenAccessEnhancedFlags;

      /// <summary>
      /// Asks the manager for the name only when three things hold: the flags are positive, a
      /// manager is attached and slot 0 is not loaded. In that case the current _name is handed
      /// over as the fallback value. In every other case, for example a new object with flags 0,
      /// the field is read directly.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_name(dboAxisConfig owner)
      {
         dboAxisConfig efcOwner = owner;        
         if (efcOwner.OpenAccessEnhancedFlags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = efcOwner.OpenAccessEnhancedStateManager;
            if (sm != null) {
               int slotNo = OpenAccessEnhancedInheritedFieldCount + 0;
               if (!sm.IsLoaded(owner, slotNo)) {
                  return (string)sm.GetStringField(owner, slotNo, efcOwner._name);
               }
            }
         }
         return efcOwner._name;
      }

      /// <summary>
      /// When the flags are nonzero and a manager exists, the old and new name go to the manager
      /// for slot 0 and the method returns without writing _name itself. Otherwise the field is
      /// written directly. A negative flag value therefore still sends writes through the manager,
      /// even though reads skip it.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_name(dboAxisConfig owner, string value)
      {
         dboAxisConfig efcOwner = owner;
         if (efcOwner.OpenAccessEnhancedFlags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = efcOwner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, efcOwner._name, value);
               return;
            }
         }

         efcOwner._name = value;
      }

      /// <summary>
      /// Same load rule as the name getter, for slot 1, using the nullable accessor that matches
      /// the Nullable&lt;Guid&gt; field.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static System.Nullable<System.Guid> OpenAccessEnhancedGet_point(dboAxisConfig owner)
      {
         dboAxisConfig efcOwner = owner;        
         if (efcOwner.OpenAccessEnhancedFlags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = efcOwner.OpenAccessEnhancedStateManager;
            if (sm != null) {
               int slotNo = OpenAccessEnhancedInheritedFieldCount + 1;
               if (!sm.IsLoaded(owner, slotNo)) {
                  return (System.Nullable<System.Guid>)sm.GetNullableField<System.Guid>(owner, slotNo, efcOwner._point);
               }
            }
         }
         return efcOwner._point;
      }

      /// <summary>
      /// Same routing as the name setter, for slot 1.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_point(dboAxisConfig owner, System.Nullable<System.Guid> value)
      {
         dboAxisConfig efcOwner = owner;
         if (efcOwner.OpenAccessEnhancedFlags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = efcOwner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               sm.SetNullableField<System.Guid>(owner, OpenAccessEnhancedInheritedFieldCount + 1, efcOwner._point, value);
               return;
            }
         }

         efcOwner._point = value;
      }

      /// <summary>
      /// The key is read straight from the field with no load check, so it returns whatever
      /// CopyKeyFieldsFromObjectId or the setter last stored.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static System.Guid OpenAccessEnhancedGet_uniqueKey(dboAxisConfig owner)
      {
         return owner._uniqueKey;
      }

      /// <summary>
      /// Unlike the other setters, this one ignores the flags. Any attached manager receives the
      /// change to slot 2, and only a detached object writes _uniqueKey directly.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_uniqueKey(dboAxisConfig owner, System.Guid value)
      {
         dboAxisConfig efcOwner = owner;
         Telerik.OpenAccess.SPI.dataobjects.StateManager sm = efcOwner.OpenAccessEnhancedStateManager;
         if (sm != null)
         {
            sm.SetField<System.Guid>(owner, OpenAccessEnhancedInheritedFieldCount + 2, efcOwner._uniqueKey, value);
            return;
         }
         efcOwner._uniqueKey = value;
      }

      /// <summary>
      /// Same load rule as the name getter, for slot 3.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGet_value(dboAxisConfig owner)
      {
         dboAxisConfig efcOwner = owner;        
         if (efcOwner.OpenAccessEnhancedFlags > 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = efcOwner.OpenAccessEnhancedStateManager;
            if (sm != null) {
               int slotNo = OpenAccessEnhancedInheritedFieldCount + 3;
               if (!sm.IsLoaded(owner, slotNo)) {
                  return (string)sm.GetStringField(owner, slotNo, efcOwner._value);
               }
            }
         }
         return efcOwner._value;
      }

      /// <summary>
      /// Same routing as the name setter, for slot 3.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSet_value(dboAxisConfig owner, string value)
      {
         dboAxisConfig efcOwner = owner;
         if (efcOwner.OpenAccessEnhancedFlags != 0) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = efcOwner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
               sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, efcOwner._value, value);
               return;
            }
         }

         efcOwner._value = value;
      }

      /// <summary>
      /// When a manager is already attached, the current one supplies the replacement through
      /// ReplacingStateManager instead of being overwritten. The first attachment just stores the
      /// argument.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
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
      /// Pulls the value for one absolute slot number from the manager into the matching field. The
      /// inherited count is subtracted to get the local offset; for example, field 3 becomes offset
      /// 3 and loads _value. It needs an attached manager, because the manager is used here without
      /// a null test.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
                  case 0:
                     this._name = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                     return;
                  case 1:
                     this._point = (System.Nullable<System.Guid>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                     return;
                  case 2:
                     this._uniqueKey = (System.Guid)this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                     return;
                  case 3:
                     this._value = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                     return;
            default:
               // Any number outside the four slots, including negative ones, ends up here.
               throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
         }
      }
      
      /// <summary>
      /// Mirror of OpenAccessEnhancedReplaceField: it pushes the current field value for a slot to
      /// the manager, using the same slot mapping and needing an attached manager in the same way.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
                  case 0:
                     this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
                     return;
                  case 1:
                     this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._point);
                     return;
                  case 2:
                     this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._uniqueKey);
                     return;
                  case 3:
                     this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._value);
                     return;
            default:
               throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
         }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedPreSerialize()
      {
         // Without a manager, serialization preparation is skipped entirely.
         if (OpenAccessEnhancedStateManager == null) return;
         OpenAccessEnhancedStateManager.PreSerialize(this);
      }

      /// <summary>
      /// Copies the flag value from the manager. It has no effect while the object is detached,
      /// which is why both NewInstance methods attach the manager before calling it.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFlags()
      {
         if (OpenAccessEnhancedStateManager == null) return;
         OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
      }

      /// <summary>
      /// Applies each listed slot in order. An empty array does nothing, and an invalid number
      /// throws only after the earlier slots have already been replaced.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
      {
         for (int i = 0; i < fieldNumbers.Length; i++)
         {
            OpenAccessEnhancedReplaceField(fieldNumbers[i]);
         }
      }

      /// <summary>
      /// Provides each listed slot in order, with the same empty-array and partial-failure
      /// behaviour as OpenAccessEnhancedReplaceFields.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
      {
         for (int i = 0; i < fieldNumbers.Length; i++)
         {
            OpenAccessEnhancedProvideField(fieldNumbers[i]);
         }
      }

      /// <summary>
      /// Factory passed to the registry as a CreateInstance delegate. It returns an object with no
      /// manager attached and flags at zero.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
         return new dboAxisConfig();
      }
      
      /// <summary>
      /// Number of managed slots declared by this class, set to 4 in the static constructor.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static readonly int OpenAccessEnhancedSlotCount ;

      /// <summary>
      /// Runs once before the type is first used. It builds one RegistryFieldInfo per slot in slot
      /// order, so each array index must match the offsets used by the switch statements and
      /// accessors. Each field is looked up by its private name through reflection, so if a field
      /// is renamed without updating its string, GetField returns null.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static dboAxisConfig()
      {OpenAccessEnhancedSlotCount = 4;
RegistryFieldInfo[] OpenAccessEnhancedFieldInfoArray = new RegistryFieldInfo[4];
OpenAccessEnhancedFieldInfoArray[0] = new RegistryFieldInfo(typeof(dboAxisConfig).GetField("_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),false,true,false,"Name");
OpenAccessEnhancedFieldInfoArray[1] = new RegistryFieldInfo(typeof(dboAxisConfig).GetField("_point", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),false,true,false,"Point");
// The key field is the only entry whose boolean arguments differ from those of the other three.
OpenAccessEnhancedFieldInfoArray[2] = new RegistryFieldInfo(typeof(dboAxisConfig).GetField("_uniqueKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),true,false,false,"UniqueKey");
OpenAccessEnhancedFieldInfoArray[3] = new RegistryFieldInfo(typeof(dboAxisConfig).GetField("_value", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),false,true,false,"Value");

Type OpenAccessEnhancedUserType = null;
// Single-field Guid identity, matching what OpenAccessEnhancedNewObjectIdInstance builds and what
// CopyKeyFieldsFromObjectId expects.
Type OpenAccessEnhancedKeyType = typeof(GuidIdentity);
PersistentClassesRegistry.RegisterType(
 typeof(dboAxisConfig), OpenAccessEnhancedKeyType, OpenAccessEnhancedFieldInfoArray, OpenAccessEnhancedUserType, new CreateInstance(OpenAccessEnhancedCreateInstance)); 
}
      /// <summary>
      /// Inherited slots plus this class's four; with the inherited count at zero this returns 4.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
         return OpenAccessEnhancedInheritedFieldCount + 4;
      }
      
      
/// <summary>
/// Throws for every argument. The identity here is a single GuidIdentity built from _uniqueKey, so
/// copying key fields into an id object is not supported.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
      {
         throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
      }
      

/// <summary>
/// Casts the id to GuidIdentity, so any other id type throws InvalidCastException and a null id
/// fails on getKey. The key is stored straight into _uniqueKey without involving the manager.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
      {
         GuidIdentity singleKeyId = (GuidIdentity)id;
         this._uniqueKey = singleKeyId.getKey();
      }
      

/// <summary>
/// Builds an id from the current _uniqueKey, read directly from the field.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
      {
         return new GuidIdentity(typeof(dboAxisConfig), this._uniqueKey);
      }
      

/// <summary>
/// Leaves the interpretation of idString to the GuidIdentity constructor; this instance's fields
/// are not used.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
      {
         return new GuidIdentity(typeof(dboAxisConfig), idString);
      }

      /// <summary>
      /// Creates an object for an existing id. The manager must be attached before ReplaceFlags,
      /// which does nothing without one, and the key is copied from the id last.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
         dboAxisConfig result = new dboAxisConfig();
         result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
         return result;
      }

      /// <summary>
      /// Same as the overload above but without an id, so _uniqueKey keeps its default until
      /// something sets it.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
         dboAxisConfig result = new dboAxisConfig();
         result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
         return result;
      }

   }

   #endregion
}
