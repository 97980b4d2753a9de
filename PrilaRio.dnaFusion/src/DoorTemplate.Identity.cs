/*
 * Registers DoorTemplate with the Telerik OpenAccess runtime and provides the identity and
 * instance-creation hooks that the runtime calls. The static constructor uses reflection to map 55
 * private instance fields to named slots. It declares IntIdentity as the object-id type, gives no
 * base type and passes in a factory delegate. The identity methods are built on the single key
 * field _uniqueKey: new ids are made from it or from a string, and a given id's key is copied back
 * into it, while copying the key into an id always throws. The two NewInstance methods build a
 * blank DoorTemplate, attach the supplied state manager, reset its flags and, when an id is given,
 * load the key into it.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.Reflection;

    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Query.Legacy;
    
    public partial class DoorTemplate : IDataErrorInfo
    {
        /// <summary>
        /// The C# language runs this static constructor once, before the first use of DoorTemplate,
        /// so the registry entry always exists before any member below runs. EditorBrowsable(Never)
        /// on this and the other members hides them from IntelliSense, but they remain public and
        /// callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DoorTemplate()
        {
            // This count must match the array length on the next line and the number of slots
            // filled below. For example, adding a 56th persisted field means changing both 55s and
            // appending slots[55], or OpenAccessEnhancedGetManagedFieldCount will report the wrong
            // total.
            OpenAccessEnhancedSlotCount = 55;
            // Each array index pairs one private field with the name it is registered under. The
            // entries are ordered by ordinal comparison of those names, which is why "APBTo" comes
            // before "ActivateSel": uppercase letters sort before lowercase ones.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] slots = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[55];
            
     		// Type.GetField returns null when no field matches the name and binding flags.
     		// Renaming or removing a backing field therefore leaves this call compiling but passes
     		// null into the registry entry. Every string here has to stay in step with the real
     		// field names.
     		slots[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_aDAHeld", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ADAHeld");
       		slots[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_aDAPreAlarm", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ADAPreAlarm");
       		slots[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_aDAStrike", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ADAStrike");
       		slots[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_aPBDelay", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "APBDelay");
       		slots[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_aPBFrom", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "APBFrom");
       		slots[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_aPBOptions", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "APBOptions");
       		slots[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_aPBTo", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "APBTo");
       		slots[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_activateSel", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ActivateSel");
       		slots[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_alarmMedia", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "AlarmMedia");
       		slots[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_alarmText", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "AlarmText");
       		slots[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_allowedToAdd", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "AllowedToAdd");
       		slots[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_altPri", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "AltPri");
       		slots[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_altRdrPoint", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "AltRdrPoint");
       		slots[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_altRdrSIO", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "AltRdrSIO");
       		slots[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_camera", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Camera");
       		slots[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_deActivateSel", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DeActivateSel");
       		slots[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_defaultLEDMode", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DefaultLEDMode");
       		slots[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_description", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Description");
       		slots[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorAdvFlags", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorAdvFlags");
       		slots[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorAdvTemplate", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorAdvTemplate");
       		slots[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorDenyCountFlags", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorDenyCountFlags");
       		slots[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorExtFlags", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorExtFlags");
       		slots[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorID", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorID");
       		slots[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorMacrosFlags", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorMacrosFlags");
       		slots[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorMacrosTemplate", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorMacrosTemplate");
       		slots[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorMainFlags", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorMainFlags");
       		slots[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorMainTemplate", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorMainTemplate");
       		slots[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorPropFlags", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorPropFlags");
       		slots[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorPropTemplate", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorPropTemplate");
       		slots[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorTSFlags", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorTSFlags");
       		slots[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_doorTSTemplate", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "DoorTSTemplate");
       		slots[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_held", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Held");
       		slots[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_homePage", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "HomePage");
       		slots[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_macroID", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "MacroID");
       		slots[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_macros", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Macros");
       		slots[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_mainDoorType", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "MainDoorType");
       		slots[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_noLoad", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "NoLoad");
       		slots[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_readerDefaultMode", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ReaderDefaultMode");
       		slots[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_readerOfflineMode", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ReaderOfflineMode");
       		slots[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_readerType", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ReaderType");
       		slots[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_reset", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Reset");
       		slots[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_rex2Point", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Rex2Point");
       		slots[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_rex2SIO", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Rex2SIO");
       		slots[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_sSP", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "SSP");
       		slots[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_securityLevel", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "SecurityLevel");
       		slots[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_site", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Site");
       		slots[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_strikeMax", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "StrikeMax");
       		slots[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_strikeMin", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "StrikeMin");
       		slots[48] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_strikeMode", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "StrikeMode");
       		slots[49] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_templateName", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TemplateName");
       		slots[50] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_threatSettings", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ThreatSettings");
       		slots[51] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_timeScheduleNum", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TimeScheduleNum");
       		slots[52] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_timeSchedules", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "TimeSchedules");
       		// This is the only entry with the flag pattern true, false, false; all 54 other slots
       		// use false, true, false. It registers _uniqueKey, the field that the identity methods
       		// below read and write, so changing this flag pattern or the slot's position affects
       		// how the key is tracked.
       		slots[53] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_uniqueKey", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "UniqueKey");
       		slots[54] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PrilaRio.dnaFusion.DoorTemplate).GetField("_violations", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Violations");
      
            // A null base type registers DoorTemplate with no persistent parent, so all of its
            // managed fields come from the slots array above.
            Type baseType = null;
            // IntIdentity is the id type used throughout this file. The casts and constructors
            // below depend on this choice, and changing it here without changing them would make
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId throw InvalidCastException.
            Type oidType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registration passes the type, the id type, the slot table, the base type and a
            // CreateInstance delegate bound to OpenAccessEnhancedCreateInstance, so the runtime
            // can later create DoorTemplate objects through that delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PrilaRio.dnaFusion.DoorTemplate), oidType, slots, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Reports how many fields the runtime manages for a DoorTemplate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds the 55 slots registered here to the inherited field count. For example, if
            // OpenAccessEnhancedInheritedFieldCount is 0, the result is 55 + 0 = 55.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Meant to write the object's key fields into an existing id. Because the identity is a
        /// single-field IntIdentity, the key travels the other way here, through
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Every call throws, whatever id is passed. Callers that need an id for this object
            // must build a new one instead of filling an existing one.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Loads this object's key from an id supplied by the runtime.
        /// OpenAccessEnhancedNewInstance(stateManager, id) calls it as its last step before
        /// returning.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // This cast is unchecked. Any IObjectId that is not an IntIdentity throws
            // InvalidCastException. A null id passes the cast, then fails with
            // NullReferenceException on getKey in the next statement.
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
      		// Overwrites _uniqueKey with the id's key, so later calls to
      		// OpenAccessEnhancedNewObjectIdInstance() rebuild an id equal in key to the one passed
      		// in here.
      		_uniqueKey = oid.getKey();
        }
        
        /// <summary>
        /// Builds a fresh id from the object's current state rather than returning a stored one.
        /// Each call returns a new IntIdentity object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Reads _uniqueKey at the moment of the call. An object whose key has not been
            // assigned or loaded yet gets an id built from whatever value _uniqueKey holds by
            // default.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.DoorTemplate), _uniqueKey);
        }
        
        /// <summary>
        /// Creates an id from its text form without touching this instance's fields. It works the
        /// same on any DoorTemplate object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing of idString, and what happens when the text is empty or malformed, is left
            // to the IntIdentity constructor. Nothing is checked before the call.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(PrilaRio.dnaFusion.DoorTemplate), idString);
        }
        
		/// <summary>
		/// Factory used when the runtime has both a state manager and a known id, for example when
		/// it materialises a stored object. It returns a new DoorTemplate and leaves this instance
		/// unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
        {
			// Starts from the parameterless constructor, so the new object holds only that
			// constructor's defaults until the steps below run.
			PrilaRio.dnaFusion.DoorTemplate temp = new PrilaRio.dnaFusion.DoorTemplate(); 
            // The state manager is attached first, and the flag reset on the next line comes after
            // it, so the flags are set on an object that already has its manager.
            temp.OpenAccessEnhancedReplaceStateManager(stateManager);
            // This step runs before the key copy, so the flags are reset whether or not the later
            // cast of id succeeds.
            temp.OpenAccessEnhancedReplaceFlags();
            // The key is loaded last. If id is not an IntIdentity, the exception escapes here and
            // the partly set up object is never returned.
            temp.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return temp;
        }
        
        /// <summary>
        /// Same as the overload above but without an id, so _uniqueKey keeps the parameterless
        /// constructor's default until something assigns it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        {
			// A separate object is built for every call; no instance is reused between calls.
			PrilaRio.dnaFusion.DoorTemplate temp = new PrilaRio.dnaFusion.DoorTemplate(); 
            temp.OpenAccessEnhancedReplaceStateManager(stateManager);
            temp.OpenAccessEnhancedReplaceFlags();
            // Returns an object with its state manager attached and its flags reset but no key
            // loaded. An id taken from it right away is built from the default key.
            return temp;
        }
	}
}
#pragma warning restore 1591
