/*
 * Holds one persistent record of eighteen fields for the Telerik OpenAccess runtime and routes the
 * reads and writes of those fields through that runtime. Each public property calls a static
 * Get/Set helper. The helper consults the attached StateManager when one is present and the
 * object's flags allow it; otherwise it uses the private backing field directly. The runtime
 * pushes values into the object through ReplaceField and pulls them out through ProvideField, both
 * keyed by a slot number whose order is fixed by the registry array built in the static
 * constructor. Identity is a single int key kept in _cardFormatID and wrapped in an IntIdentity,
 * and property setters raise PropertyChanging and PropertyChanged around a write only when the
 * value actually differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;

namespace PrilaRio.dnaFusion
{
	#region Class dboCardFormat ...

	/// <summary>
	/// Implements INotifyPropertyChanging and INotifyPropertyChanged for data binding, and
	/// PersistenceCapable so the OpenAccess runtime can attach a StateManager and drive the
	/// eighteen managed slots through the members below.
	/// </summary>
	public class dboCardFormat : INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Persistence friend methods
		/// <summary>
		/// Reports whether the object is persistent; an object with no StateManager attached (never
		/// handed to the runtime, or just deserialized) always answers false instead of throwing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Same detached-means-false rule as the other state queries; only an attached manager can
		/// report transactional state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// Returns false while detached, so a freshly constructed object is not reported as new
		/// until a StateManager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// Asks the manager whether the named field has pending changes; the name is passed through
		/// unchanged, and a detached object reports every field clean.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// Delegates the deleted check to the manager, with false for a detached object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Marking a field dirty is silently skipped while detached, because there is no manager to
		/// record it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null rather than throwing when detached, so callers must null-check before using
		/// the persistence manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// The object id comes from the manager; a detached object yields null, even though
		/// _cardFormatID may already hold a key value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Slot 0 reader. When the object is managed and slot 0 is not marked loaded, the manager
		/// is asked for the value and given the current field as the fallback argument. Otherwise
		/// the backing field is returned as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_bitsorMinDigits(dboCardFormat owner)
		{
			// The getters test flags > 0 while the setters test != 0, so a negative flags value
			// makes a read use the field directly, while a write still goes through the manager.
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				// The slot number is the local index plus the inherited count. With the inherited
				// count at 0, slot 0 here must match fields[0] in the static constructor and case
				// 0 in ReplaceField/ProvideField.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._bitsorMinDigits);
			}
			return owner._bitsorMinDigits;
		}
		/// <summary>
		/// Slot 0 writer. When managed, it hands the old and new values to the manager and does not
		/// assign the field itself; the field is written directly only in the detached branch.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bitsorMinDigits(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._bitsorMinDigits, value);
			}
			else
			{
				owner._bitsorMinDigits = value;
			}
		}

		/// <summary>
		/// Slot 1 (_cHLen) reader, following the same loaded-check pattern as slot 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_cHLen(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._cHLen);
			}
			return owner._cHLen;
		}
		/// <summary>
		/// Slot 1 writer: a managed write goes to the manager with the old and new values, and a
		/// detached write goes straight to _cHLen.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHLen(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._cHLen, value);
			}
			else
			{
				owner._cHLen = value;
			}
		}

		/// <summary>
		/// Slot 2 (_cHLoc) reader; the slot index 2 must agree with fields[2] and case 2 below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_cHLoc(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._cHLoc);
			}
			return owner._cHLoc;
		}
		/// <summary>
		/// Slot 2 writer, following the same managed/detached split as the other nullable slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cHLoc(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._cHLoc, value);
			}
			else
			{
				owner._cHLoc = value;
			}
		}

		/// <summary>
		/// The key getter returns the field directly, with no flags or loaded check, unlike every
		/// other slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_cardFormatID(dboCardFormat owner)
		{
			return owner._cardFormatID;
		}
		/// <summary>
		/// The key setter ignores the flags and only checks for a manager, so any attached object
		/// sends key writes through SetField.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cardFormatID(dboCardFormat owner, int value)
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			{
				// Written as 0 + inherited + 3, which evaluates to slot 3 here; this matches
				// fields[3], the registry entry for _cardFormatID, and case 3 in both dispatch
				// switches.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount  + 3 ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetField<Int32>(owner, fieldNo, owner._cardFormatID, value);
			}
			else
			{
				owner._cardFormatID = value;
			}
		}

		/// <summary>
		/// Slot 4 reader for the only string field; it uses the string-specific manager call
		/// instead of the nullable generic.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetStringField(owner, fieldNo, owner._description);
			}
			return owner._description;
		}
		/// <summary>
		/// Slot 4 writer; a null value is passed through to the manager or the field like any other
		/// string.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(dboCardFormat owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetStringField(owner, fieldNo, owner._description, value);
			}
			else
			{
				owner._description = value;
			}
		}

		/// <summary>
		/// Slot 5 (_fCLen) reader, using the same pattern as slot 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_fCLen(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._fCLen);
			}
			return owner._fCLen;
		}
		/// <summary>
		/// Slot 5 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fCLen(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._fCLen, value);
			}
			else
			{
				owner._fCLen = value;
			}
		}

		/// <summary>
		/// Slot 6 (_fCLoc) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_fCLoc(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._fCLoc);
			}
			return owner._fCLoc;
		}
		/// <summary>
		/// Slot 6 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fCLoc(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._fCLoc, value);
			}
			else
			{
				owner._fCLoc = value;
			}
		}

		/// <summary>
		/// Slot 7 reader. _facilityCode is int? rather than short?, so the manager calls use the
		/// int/Int32 instantiation, and ReplaceField/ProvideField must use Int32 for this slot too.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_facilityCode(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<int>(owner, fieldNo, owner._facilityCode);
			}
			return owner._facilityCode;
		}
		/// <summary>
		/// Slot 7 writer, using the Int32 generic to match the field type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_facilityCode(dboCardFormat owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int32>(owner, fieldNo, owner._facilityCode, value);
			}
			else
			{
				owner._facilityCode = value;
			}
		}

		/// <summary>
		/// Slot 8 (_flags) reader. This persisted field is separate from OpenAccessEnhancedFlags,
		/// which is the runtime's own transient state.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_flags(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._flags);
			}
			return owner._flags;
		}
		/// <summary>
		/// Slot 8 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_flags(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._flags, value);
			}
			else
			{
				owner._flags = value;
			}
		}

		/// <summary>
		/// Slot 9 (_functionID) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_functionID(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._functionID);
			}
			return owner._functionID;
		}
		/// <summary>
		/// Slot 9 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_functionID(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._functionID, value);
			}
			else
			{
				owner._functionID = value;
			}
		}

		/// <summary>
		/// Slot 10 (_iCLen) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_iCLen(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 10 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._iCLen);
			}
			return owner._iCLen;
		}
		/// <summary>
		/// Slot 10 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iCLen(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 10 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._iCLen, value);
			}
			else
			{
				owner._iCLen = value;
			}
		}

		/// <summary>
		/// Slot 11 (_iCLoc) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_iCLoc(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 11 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._iCLoc);
			}
			return owner._iCLoc;
		}
		/// <summary>
		/// Slot 11 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iCLoc(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 11 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._iCLoc, value);
			}
			else
			{
				owner._iCLoc = value;
			}
		}

		/// <summary>
		/// Slot 12 reader; _offset is int?, so it uses the int/Int32 generic like slot 7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_offset(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 12 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<int>(owner, fieldNo, owner._offset);
			}
			return owner._offset;
		}
		/// <summary>
		/// Slot 12 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_offset(dboCardFormat owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 12 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int32>(owner, fieldNo, owner._offset, value);
			}
			else
			{
				owner._offset = value;
			}
		}

		/// <summary>
		/// Slot 13 (_pELenorMaxDigits) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_pELenorMaxDigits(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 13 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._pELenorMaxDigits);
			}
			return owner._pELenorMaxDigits;
		}
		/// <summary>
		/// Slot 13 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pELenorMaxDigits(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 13 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._pELenorMaxDigits, value);
			}
			else
			{
				owner._pELenorMaxDigits = value;
			}
		}

		/// <summary>
		/// Slot 14 (_pELoc) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_pELoc(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 14 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._pELoc);
			}
			return owner._pELoc;
		}
		/// <summary>
		/// Slot 14 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pELoc(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 14 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._pELoc, value);
			}
			else
			{
				owner._pELoc = value;
			}
		}

		/// <summary>
		/// Slot 15 (_pOLen) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_pOLen(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 15 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._pOLen);
			}
			return owner._pOLen;
		}
		/// <summary>
		/// Slot 15 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOLen(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 15 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._pOLen, value);
			}
			else
			{
				owner._pOLen = value;
			}
		}

		/// <summary>
		/// Slot 16 (_pOLoc) reader.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_pOLoc(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 16 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._pOLoc);
			}
			return owner._pOLoc;
		}
		/// <summary>
		/// Slot 16 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOLoc(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 16 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._pOLoc, value);
			}
			else
			{
				owner._pOLoc = value;
			}
		}

		/// <summary>
		/// Slot 17 (_tableNumber) reader; this is the last slot, so local indices run 0 to 17.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static short? OpenAccessEnhancedGet_tableNumber(dboCardFormat owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 17 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (!stateManager.IsLoaded(owner, fieldNo))
					return stateManager.GetNullableField<short>(owner, fieldNo, owner._tableNumber);
			}
			return owner._tableNumber;
		}
		/// <summary>
		/// Slot 17 writer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tableNumber(dboCardFormat owner, short? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			{
				int fieldNo = 17 + OpenAccessEnhancedInheritedFieldCount ;
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				stateManager.SetNullableField<Int16>(owner, fieldNo, owner._tableNumber, value);
			}
			else
			{
				owner._tableNumber = value;
			}
		}

		/// <summary>
		/// Called by the manager to push a value into one slot. The global number has the inherited
		/// count subtracted, and the matching Replacing* call supplies the value that is assigned
		/// to the backing field. For example, fieldNumber 4 reaches case 4 and sets _description
		/// from ReplacingStringField. There is no null guard on the manager, so this is only valid
		/// while one is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The subtraction turns a global slot number into a local one; with no persistent base
			// class the two are equal.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._bitsorMinDigits = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 1:
					this._cHLen = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 2:
					this._cHLoc = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 3:
					this._cardFormatID = this.OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
					break;
				case 4:
					this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 5:
					this._fCLen = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 6:
					this._fCLoc = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 7:
					this._facilityCode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
					break;
				case 8:
					this._flags = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 9:
					this._functionID = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 10:
					this._iCLen = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 11:
					this._iCLoc = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 12:
					this._offset = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
					break;
				case 13:
					this._pELenorMaxDigits = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 14:
					this._pELoc = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 15:
					this._pOLen = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 16:
					this._pOLoc = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				case 17:
					this._tableNumber = this.OpenAccessEnhancedStateManager.ReplacingNullableField<Int16>(this, fieldNumber);
					break;
				// Any number outside 0 to 17 (for example 18 or -1) throws MemberAccessException,
				// so adding a field means extending both switches, the registry array and the
				// counts together.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it reads the backing field for the given slot and hands it
		/// to the manager through the matching Provided* call. The field is read directly, not
		/// through the Get helpers, so no loaded check happens here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// The case order and generic types must stay aligned with ReplaceField, or a slot
				// would be provided as one type and replaced as another.
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._bitsorMinDigits);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._cHLen);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._cHLoc);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, this._cardFormatID);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._fCLen);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._fCLoc);
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, this._facilityCode);
					break;
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._flags);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._functionID);
					break;
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._iCLen);
					break;
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._iCLoc);
					break;
				case 12:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, this._offset);
					break;
				case 13:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._pELenorMaxDigits);
					break;
				case 14:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._pELoc);
					break;
				case 15:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._pOLen);
					break;
				case 16:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._pOLoc);
					break;
				case 17:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<Int16>(this, fieldNumber, this._tableNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Lets the manager prepare the object before serialization; it does nothing when the
		/// object is detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// When a manager is already attached, that manager decides what the new one becomes
		/// through ReplacingStateManager. Only a detached object takes the passed manager directly,
		/// which can also be null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Refreshes the cached flags from the manager. While detached the flags keep their value,
		/// which is 0 for a new object, so the accessors bypass the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replaces each listed slot in array order. An empty array does nothing, a null array
		/// throws NullReferenceException, and an invalid entry throws partway through, after
		/// earlier slots have already been replaced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Provides each listed slot in array order, with the same empty, null and invalid-entry
		/// behaviour as ReplaceFields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Parameterless factory handed to the registry as a CreateInstance delegate, so the
		/// runtime can build instances without reflection on the constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new dboCardFormat();
		}

		/// <summary>
		/// Zero because persistentBaseClass is null in the static constructor; every slot number in
		/// this class is therefore its local index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private readonly static int OpenAccessEnhancedInheritedFieldCount = 0;
		/// <summary>
		/// Marked NonSerialized, so a serialized copy arrives without a manager and behaves as
		/// detached until one is attached again.
		/// </summary>
		[NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Transient runtime state. It starts at 0, which makes every nullable and string accessor
		/// use the backing field until ReplaceFlags loads a nonzero value.
		/// </summary>
		[NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags = 0;
		/// <summary>
		/// Set to 18 in the static constructor, matching the registry array length and
		/// GetManagedFieldCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private readonly static int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Runs once per application domain before the type is first used. It describes the
		/// eighteen backing fields to PersistentClassesRegistry and registers the type, its id
		/// class and its factory.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static dboCardFormat()
		{
			OpenAccessEnhancedSlotCount = 18;
			// The array index is the slot number used by the accessors and both switches, so
			// entries must stay in this order.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[18];
			// Private backing fields are found by exact name with NonPublic|Instance. Renaming a
			// field without updating the string makes GetField return null. The last argument is
			// the property name tied to that slot.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_bitsorMinDigits", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BitsorMinDigits");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_cHLen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CHLen");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_cHLoc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CHLoc");
			// The key slot. It is the only entry whose three flags read true, false, false instead
			// of false, true, false, and its name matches the single-field IntIdentity used as the
			// id class.
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_cardFormatID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "CardFormatID");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_description", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Description");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_fCLen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FCLen");
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_fCLoc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FCLoc");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_facilityCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FacilityCode");
			fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_flags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Flags");
			fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_functionID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FunctionID");
			fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_iCLen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ICLen");
			fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_iCLoc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ICLoc");
			fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_offset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Offset");
			fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_pELenorMaxDigits", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PELenorMaxDigits");
			fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_pELoc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PELoc");
			fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_pOLen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "POLen");
			fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_pOLoc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "POLoc");
			fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo)typeof(dboCardFormat).GetField("_tableNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TableNumber");
			// Null marks this type as having no persistent base, which is consistent with the
			// inherited count of 0.
			Type persistentBaseClass = null;
			// The identity is a single int, which is why the key-copy methods below cast to
			// IntIdentity and use only _cardFormatID.
			Type idClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// Registers the type, id class, slot metadata, base and factory delegate in one call;
			// the runtime relies on this before it can manage any instance.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboCardFormat), idClass, fields, persistentBaseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Reports 18 local slots plus the inherited count, which is 18 in total here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 18 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws. With a single-field IntIdentity the key is never copied into an existing
		/// id object; NewObjectIdInstance builds a fresh one instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Copies the id's int key into _cardFormatID. An id of any other type throws
		/// InvalidCastException. The field is assigned directly, so no change events fire and no
		/// manager call is made.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			_cardFormatID = oid.getKey();
		}

		/// <summary>
		/// Builds an id from the current key; for example, _cardFormatID 7 gives
		/// IntIdentity(typeof(dboCardFormat), 7).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboCardFormat), _cardFormatID);
		}

		/// <summary>
		/// Builds an id from its string form; IntIdentity does the conversion of idString.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboCardFormat), idString);
		}

		/// <summary>
		/// Creates an instance bound to a manager with a known key. The manager must be attached
		/// before ReplaceFlags, which does nothing while detached, and the key is copied last
		/// straight into the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
		{
			dboCardFormat instance = new dboCardFormat();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>
		/// Same as the overload above without a key, so _cardFormatID stays at its default of 0
		/// until set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			dboCardFormat instance = new dboCardFormat();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Holds the combined PropertyChanging handlers; the event accessors below update it
		/// without a lock.
		/// </summary>
		private PropertyChangingEventHandler eh;
		/// <summary>
		/// Raises PropertyChanging with the given name when any handler is subscribed; no handlers
		/// means no allocation and no call.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName)
		{
			if (eh != null)
				eh(this, new PropertyChangingEventArgs(propertyName));
		}

		/// <summary>
		/// Lock-free subscription. It builds a combined delegate from a snapshot and swaps it in
		/// only if the field still equals that snapshot. If another thread changed the field in
		/// between, CompareExchange returns the newer value and the loop retries with it.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler vsEh;
				PropertyChangingEventHandler tEh = this.eh;
				do
				{
					vsEh = tEh;
					PropertyChangingEventHandler rEh = (PropertyChangingEventHandler)Delegate.Combine(vsEh, value);
					tEh = System.Threading.Interlocked.CompareExchange(ref this.eh, rEh, vsEh);
				} while(tEh != vsEh);
			}
			// Lock-free unsubscription using the same compare-and-swap loop. Removing a handler
			// that is not subscribed leaves the list unchanged, and the loop ends after one pass.
			remove
			{
				PropertyChangingEventHandler vsEh;
				PropertyChangingEventHandler tEh = this.eh;
				do
				{
					vsEh = tEh;
					PropertyChangingEventHandler rEh = (PropertyChangingEventHandler)Delegate.Remove(vsEh, value);
					tEh = System.Threading.Interlocked.CompareExchange(ref this.eh, rEh, vsEh);
				} while(tEh != vsEh);
			}
		}
		/// <summary>
		/// Holds the combined PropertyChanged handlers, updated the same way as eh.
		/// </summary>
		private PropertyChangedEventHandler ei;
		/// <summary>
		/// Raises PropertyChanged after a value has been written; a property setter calls it only
		/// after the Set helper returns.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (ei != null)
				ei(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Same compare-and-swap add and remove as PropertyChanging, applied to ei.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler vsEh;
				PropertyChangedEventHandler tEh = this.ei;
				do
				{
					vsEh = tEh;
					PropertyChangedEventHandler rEh = (PropertyChangedEventHandler)Delegate.Combine(vsEh, value);
					tEh = System.Threading.Interlocked.CompareExchange(ref this.ei, rEh, vsEh);
				} while(tEh != vsEh);
			}
			remove
			{
				PropertyChangedEventHandler vsEh;
				PropertyChangedEventHandler tEh = this.ei;
				do
				{
					vsEh = tEh;
					PropertyChangedEventHandler rEh = (PropertyChangedEventHandler)Delegate.Remove(vsEh, value);
					tEh = System.Threading.Interlocked.CompareExchange(ref this.ei, rEh, vsEh);
				} while(tEh != vsEh);
			}
		}
		#endregion

		#region Properties ...
		/// <summary>
		/// Backing field for the key slot 3. It is read and written directly by the key-copy and id
		/// methods.
		/// </summary>
		private int _cardFormatID;
		/// <summary>
		/// The public key property; its getter never consults the manager, because
		/// OpenAccessEnhancedGet_cardFormatID returns the field as is.
		/// </summary>
		public virtual int CardFormatID
		{
			get { return OpenAccessEnhancedGet_cardFormatID(this); }
			set
			{
				// Compares with the current value first, so setting the same key (for example 5
				// over 5) raises no events and makes no manager call.
				if (OpenAccessEnhancedGet_cardFormatID(this) != value)
				{
					OnPropertyChanging("CardFormatID");
					OpenAccessEnhancedSet_cardFormatID(this, value);
					OnPropertyChanged("CardFormatID");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 4, the only reference-typed slot.
		/// </summary>
		private string _description;
		public virtual string Description
		{
			get { return OpenAccessEnhancedGet_description(this); }
			set
			{
				// String != compares contents, so assigning an equal but separate string does
				// nothing, while null and "" count as different and raise events.
				if (OpenAccessEnhancedGet_description(this) != value)
				{
					OnPropertyChanging("Description");
					OpenAccessEnhancedSet_description(this, value);
					OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 17.
		/// </summary>
		private short? _tableNumber;
		public virtual short? TableNumber
		{
			get { return OpenAccessEnhancedGet_tableNumber(this); }
			set
			{
				// Lifted nullable comparison: null and 0 are unequal, so changing null to 0 raises
				// both events, while null to null does not.
				if (OpenAccessEnhancedGet_tableNumber(this) != value)
				{
					OnPropertyChanging("TableNumber");
					OpenAccessEnhancedSet_tableNumber(this, value);
					OnPropertyChanged("TableNumber");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 7, an int? unlike most of the short? slots.
		/// </summary>
		private int? _facilityCode;
		public virtual int? FacilityCode
		{
			get { return OpenAccessEnhancedGet_facilityCode(this); }
			set
			{
				if (OpenAccessEnhancedGet_facilityCode(this) != value)
				{
					OnPropertyChanging("FacilityCode");
					OpenAccessEnhancedSet_facilityCode(this, value);
					OnPropertyChanged("FacilityCode");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 12, also int?.
		/// </summary>
		private int? _offset;
		public virtual int? Offset
		{
			get { return OpenAccessEnhancedGet_offset(this); }
			set
			{
				if (OpenAccessEnhancedGet_offset(this) != value)
				{
					OnPropertyChanging("Offset");
					OpenAccessEnhancedSet_offset(this, value);
					OnPropertyChanged("Offset");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 9.
		/// </summary>
		private short? _functionID;
		public virtual short? FunctionID
		{
			get { return OpenAccessEnhancedGet_functionID(this); }
			set
			{
				if (OpenAccessEnhancedGet_functionID(this) != value)
				{
					OnPropertyChanging("FunctionID");
					OpenAccessEnhancedSet_functionID(this, value);
					OnPropertyChanged("FunctionID");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 8. Its value is persisted data and has no effect on the accessor
		/// checks, which read OpenAccessEnhancedFlags instead.
		/// </summary>
		private short? _flags;
		public virtual short? Flags
		{
			get { return OpenAccessEnhancedGet_flags(this); }
			set
			{
				if (OpenAccessEnhancedGet_flags(this) != value)
				{
					OnPropertyChanging("Flags");
					OpenAccessEnhancedSet_flags(this, value);
					OnPropertyChanged("Flags");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 5; each property from here on follows the same compare,
		/// raise-changing, set, raise-changed sequence.
		/// </summary>
		private short? _fCLen;
		public virtual short? FCLen
		{
			get { return OpenAccessEnhancedGet_fCLen(this); }
			set
			{
				if (OpenAccessEnhancedGet_fCLen(this) != value)
				{
					OnPropertyChanging("FCLen");
					OpenAccessEnhancedSet_fCLen(this, value);
					OnPropertyChanged("FCLen");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 6.
		/// </summary>
		private short? _fCLoc;
		public virtual short? FCLoc
		{
			get { return OpenAccessEnhancedGet_fCLoc(this); }
			set
			{
				if (OpenAccessEnhancedGet_fCLoc(this) != value)
				{
					OnPropertyChanging("FCLoc");
					OpenAccessEnhancedSet_fCLoc(this, value);
					OnPropertyChanged("FCLoc");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 1.
		/// </summary>
		private short? _cHLen;
		public virtual short? CHLen
		{
			get { return OpenAccessEnhancedGet_cHLen(this); }
			set
			{
				if (OpenAccessEnhancedGet_cHLen(this) != value)
				{
					OnPropertyChanging("CHLen");
					OpenAccessEnhancedSet_cHLen(this, value);
					OnPropertyChanged("CHLen");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 2.
		/// </summary>
		private short? _cHLoc;
		public virtual short? CHLoc
		{
			get { return OpenAccessEnhancedGet_cHLoc(this); }
			set
			{
				if (OpenAccessEnhancedGet_cHLoc(this) != value)
				{
					OnPropertyChanging("CHLoc");
					OpenAccessEnhancedSet_cHLoc(this, value);
					OnPropertyChanged("CHLoc");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 10.
		/// </summary>
		private short? _iCLen;
		public virtual short? ICLen
		{
			get { return OpenAccessEnhancedGet_iCLen(this); }
			set
			{
				if (OpenAccessEnhancedGet_iCLen(this) != value)
				{
					OnPropertyChanging("ICLen");
					OpenAccessEnhancedSet_iCLen(this, value);
					OnPropertyChanged("ICLen");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 11.
		/// </summary>
		private short? _iCLoc;
		public virtual short? ICLoc
		{
			get { return OpenAccessEnhancedGet_iCLoc(this); }
			set
			{
				if (OpenAccessEnhancedGet_iCLoc(this) != value)
				{
					OnPropertyChanging("ICLoc");
					OpenAccessEnhancedSet_iCLoc(this, value);
					OnPropertyChanged("ICLoc");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 0, the first entry in the registry array.
		/// </summary>
		private short? _bitsorMinDigits;
		public virtual short? BitsorMinDigits
		{
			get { return OpenAccessEnhancedGet_bitsorMinDigits(this); }
			set
			{
				if (OpenAccessEnhancedGet_bitsorMinDigits(this) != value)
				{
					OnPropertyChanging("BitsorMinDigits");
					OpenAccessEnhancedSet_bitsorMinDigits(this, value);
					OnPropertyChanged("BitsorMinDigits");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 13.
		/// </summary>
		private short? _pELenorMaxDigits;
		public virtual short? PELenorMaxDigits
		{
			get { return OpenAccessEnhancedGet_pELenorMaxDigits(this); }
			set
			{
				if (OpenAccessEnhancedGet_pELenorMaxDigits(this) != value)
				{
					OnPropertyChanging("PELenorMaxDigits");
					OpenAccessEnhancedSet_pELenorMaxDigits(this, value);
					OnPropertyChanged("PELenorMaxDigits");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 14.
		/// </summary>
		private short? _pELoc;
		public virtual short? PELoc
		{
			get { return OpenAccessEnhancedGet_pELoc(this); }
			set
			{
				if (OpenAccessEnhancedGet_pELoc(this) != value)
				{
					OnPropertyChanging("PELoc");
					OpenAccessEnhancedSet_pELoc(this, value);
					OnPropertyChanged("PELoc");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 15.
		/// </summary>
		private short? _pOLen;
		public virtual short? POLen
		{
			get { return OpenAccessEnhancedGet_pOLen(this); }
			set
			{
				if (OpenAccessEnhancedGet_pOLen(this) != value)
				{
					OnPropertyChanging("POLen");
					OpenAccessEnhancedSet_pOLen(this, value);
					OnPropertyChanged("POLen");
				}
			}
		}

		/// <summary>
		/// Backing field for slot 16.
		/// </summary>
		private short? _pOLoc;
		public virtual short? POLoc
		{
			get { return OpenAccessEnhancedGet_pOLoc(this); }
			set
			{
				// The event pair brackets the Set helper, so PropertyChanging handlers still see
				// the old value through the getter and PropertyChanged handlers see the new one.
				if (OpenAccessEnhancedGet_pOLoc(this) != value)
				{
					OnPropertyChanging("POLoc");
					OpenAccessEnhancedSet_pOLoc(this, value);
					OnPropertyChanged("POLoc");
				}
			}
		}

		#endregion
	}

	#endregion
}
