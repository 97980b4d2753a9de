/*
 * These static helpers sit behind the persistent fields of DoorTemplate and route each read and
 * write either to the Telerik OpenAccess state manager attached to the object or straight to the
 * backing field. Every getter asks the manager for the value only when the object's enhanced flags
 * are positive, a manager is present and the field's slot is not yet loaded; otherwise it returns
 * the backing field. Every setter hands the old and new value to the manager whenever the flags
 * are non-zero and a manager is present, and assigns the field itself only when neither holds.
 * Each field is addressed by a fixed offset plus
 * DoorTemplate.OpenAccessEnhancedInheritedFieldCount.
 */
using System.ComponentModel;
using PrilaRio.Messaging;
using Telerik.OpenAccess;

namespace PrilaRio.dnaFusion
{
	public partial class DoorTemplate
	{
		/// <summary>
		/// Hidden from IntelliSense by EditorBrowsableState.Never. The owner argument must not be
		/// null, because the first member access on it would throw NullReferenceException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorExtFlags(DoorTemplate owner)
		{
			// Only a strictly positive flag value sends the read toward the state manager. A zero
			// or negative value returns the backing field below with no manager call.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// The manager is read once into a local, so the null test and the later calls all
				// use the same instance.
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				// An object with flags set but no manager attached still falls back to the plain
				// field.
				if (openAccessEnhancedStateManager != null)
				{
					// The slot is the class-local offset shifted past the fields counted as
					// inherited. With an inherited count of 0 the slot for _doorExtFlags is 21;
					// with a count of 5 it would be 26.
					int num = 21 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					// Once the slot reports loaded, the method skips the manager and returns the
					// backing field directly, so repeat reads of a loaded field cost no manager
					// call.
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						// The current backing value goes along with the slot, and whatever the
						// manager returns, null included, becomes the result.
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorExtFlags);
					}
				}
			}
			// Reached for a detached or unmanaged object or an already loaded slot. A null here
			// means the field itself holds no value.
			return owner._doorExtFlags;
		}

		/// <summary>
		/// Writes take a different test from reads: any non-zero flag value, negative ones
		/// included, routes through the manager when one is present.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorExtFlags(DoorTemplate owner, int? value)
		{
			// Zero flags mean the write goes straight to the backing field, with no change
			// tracking by a manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					// Uses the same slot formula as the getter, offset 21, so reads and writes of
					// _doorExtFlags address one slot. Both the old field value and the new value
					// are passed.
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 21 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorExtFlags, value);
					// The early return means this method does not assign _doorExtFlags itself when
					// a manager is attached; the update is left to the SetNullableField call.
					return;
				}
			}
			// Direct assignment when no manager handles the write; null is stored as given.
			owner._doorExtFlags = value;
		}

		/// <summary>
		/// Same read path as the other nullable getters, for _doorDenyCountFlags at offset 20.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorDenyCountFlags(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					// Offset 20 places this field just before _doorExtFlags at 21. With an
					// inherited count of 2 the slot is 22.
					int num = 20 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						// Only an unloaded slot reaches the manager; the backing value is passed
						// along with the slot.
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorDenyCountFlags);
					}
				}
			}
			return owner._doorDenyCountFlags;
		}

		/// <summary>
		/// Pairs with the getter above. Both sides must keep offset 20, or the read and the write
		/// would address different slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorDenyCountFlags(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					// Non-zero flags plus a manager send old and new values through
					// SetNullableField, then the method returns without touching the field.
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 20 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorDenyCountFlags, value);
					return;
				}
			}
			owner._doorDenyCountFlags = value;
		}

		/// <summary>
		/// Read path for _doorAdvFlags at offset 18, the lowest offset among the door-prefixed
		/// fields shown.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorAdvFlags(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					// The shown offsets 16 to 35 follow the ordinal order of the backing field
					// names, from _defaultLEDMode at 16 to _mainDoorType at 35.
					int num = 18 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorAdvFlags);
					}
				}
			}
			return owner._doorAdvFlags;
		}

		/// <summary>
		/// Setter for _doorAdvFlags. It keeps offset 18, matching the getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorAdvFlags(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 18 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorAdvFlags, value);
					return;
				}
			}
			owner._doorAdvFlags = value;
		}

		/// <summary>
		/// Read path for _doorAdvTemplate at offset 19, between _doorAdvFlags at 18 and
		/// _doorDenyCountFlags at 20.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorAdvTemplate(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 19 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorAdvTemplate);
					}
				}
			}
			return owner._doorAdvTemplate;
		}

		/// <summary>
		/// Write path for _doorAdvTemplate at offset 19. With zero flags the value lands directly
		/// in the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorAdvTemplate(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 19 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorAdvTemplate, value);
					return;
				}
			}
			owner._doorAdvTemplate = value;
		}

		/// <summary>
		/// Read path for _doorPropFlags at offset 27.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorPropFlags(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					// With an inherited count of 0 the slot is 27; any inherited count shifts
					// every slot in this class by the same amount.
					int num = 27 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorPropFlags);
					}
				}
			}
			return owner._doorPropFlags;
		}

		/// <summary>
		/// Write path for _doorPropFlags at offset 27, same shape as the other nullable setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorPropFlags(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 27 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorPropFlags, value);
					return;
				}
			}
			owner._doorPropFlags = value;
		}

		/// <summary>
		/// Read path for _doorPropTemplate at offset 28.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorPropTemplate(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 28 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorPropTemplate);
					}
				}
			}
			return owner._doorPropTemplate;
		}

		/// <summary>
		/// Write path for _doorPropTemplate. A null value is passed through unchanged to the
		/// manager or to the field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorPropTemplate(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 28 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorPropTemplate, value);
					return;
				}
			}
			owner._doorPropTemplate = value;
		}

		/// <summary>
		/// Read path for _doorMacrosFlags at offset 23, right after _doorID at 22.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorMacrosFlags(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 23 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorMacrosFlags);
					}
				}
			}
			return owner._doorMacrosFlags;
		}

		/// <summary>
		/// Write path for _doorMacrosFlags at offset 23.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorMacrosFlags(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 23 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorMacrosFlags, value);
					return;
				}
			}
			owner._doorMacrosFlags = value;
		}

		/// <summary>
		/// Read path for _doorMacrosTemplate at offset 24.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorMacrosTemplate(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 24 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorMacrosTemplate);
					}
				}
			}
			return owner._doorMacrosTemplate;
		}

		/// <summary>
		/// Write path for _doorMacrosTemplate at offset 24.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorMacrosTemplate(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 24 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorMacrosTemplate, value);
					return;
				}
			}
			owner._doorMacrosTemplate = value;
		}

		/// <summary>
		/// Read path for _doorMainFlags at offset 25.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorMainFlags(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 25 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorMainFlags);
					}
				}
			}
			return owner._doorMainFlags;
		}

		/// <summary>
		/// Write path for _doorMainFlags. Negative flags still route the write to the manager,
		/// while the matching getter treats negative flags like zero.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorMainFlags(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 25 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorMainFlags, value);
					return;
				}
			}
			owner._doorMainFlags = value;
		}

		/// <summary>
		/// Read path for _doorMainTemplate at offset 26.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorMainTemplate(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 26 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorMainTemplate);
					}
				}
			}
			return owner._doorMainTemplate;
		}

		/// <summary>
		/// Write path for _doorMainTemplate at offset 26.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorMainTemplate(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 26 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorMainTemplate, value);
					return;
				}
			}
			owner._doorMainTemplate = value;
		}

		/// <summary>
		/// Read path for _doorTSFlags at offset 29.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorTSFlags(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 29 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorTSFlags);
					}
				}
			}
			return owner._doorTSFlags;
		}

		/// <summary>
		/// Write path for _doorTSFlags at offset 29.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorTSFlags(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 29 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorTSFlags, value);
					return;
				}
			}
			owner._doorTSFlags = value;
		}

		/// <summary>
		/// Read path for _doorTSTemplate at offset 30.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorTSTemplate(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 30 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorTSTemplate);
					}
				}
			}
			return owner._doorTSTemplate;
		}

		/// <summary>
		/// Write path for _doorTSTemplate at offset 30.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorTSTemplate(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 30 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorTSTemplate, value);
					return;
				}
			}
			owner._doorTSTemplate = value;
		}

		/// <summary>
		/// Read path for _doorID at offset 22. It is nullable like the other integer fields, so an
		/// unset value reads back as null rather than 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_doorID(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 22 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._doorID);
					}
				}
			}
			return owner._doorID;
		}

		/// <summary>
		/// Write path for _doorID at offset 22. It follows the same manager-or-field rule as every
		/// other setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_doorID(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 22 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._doorID, value);
					return;
				}
			}
			owner._doorID = value;
		}

		/// <summary>
		/// Write-only accessor for _defaultLEDMode at offset 16, the lowest offset used here. No
		/// getter for this field appears among these helpers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_defaultLEDMode(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					// Old and new values go to the manager under slot 16 plus the inherited count.
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 16 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._defaultLEDMode, value);
					return;
				}
			}
			owner._defaultLEDMode = value;
		}

		/// <summary>
		/// Read path for _held at offset 31.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_held(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 31 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._held);
					}
				}
			}
			return owner._held;
		}

		/// <summary>
		/// Write path for _held at offset 31.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_held(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 31 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._held, value);
					return;
				}
			}
			owner._held = value;
		}

		/// <summary>
		/// Read path for _macroID at offset 33.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_macroID(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 33 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._macroID);
					}
				}
			}
			return owner._macroID;
		}

		/// <summary>
		/// Write path for _macroID at offset 33.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_macroID(DoorTemplate owner, int? value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetNullableField<int>(owner, 33 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._macroID, value);
					return;
				}
			}
			owner._macroID = value;
		}

		/// <summary>
		/// String variant of the read path for _macros at offset 34. It calls GetStringField
		/// instead of the generic nullable call, but the load test and fallback are the same.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_macros(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 34 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						// The manager receives the current string reference with the slot. A null
						// or empty string is returned as the manager gives it.
						return openAccessEnhancedStateManager.GetStringField(owner, num, owner._macros);
					}
				}
			}
			return owner._macros;
		}

		/// <summary>
		/// String write path for _macros. SetStringField takes the old and new references, and null
		/// is a valid new value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_macros(DoorTemplate owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetStringField(owner, 34 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._macros, value);
					return;
				}
			}
			owner._macros = value;
		}

		/// <summary>
		/// Read path for _mainDoorType at offset 35, the highest offset here. Only a getter for
		/// this field appears among these helpers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGet_mainDoorType(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 35 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetNullableField<int>(owner, num, owner._mainDoorType);
					}
				}
			}
			return owner._mainDoorType;
		}

		/// <summary>
		/// String read path for _description at offset 17, just after _defaultLEDMode at 16.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 17 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetStringField(owner, num, owner._description);
					}
				}
			}
			return owner._description;
		}

		/// <summary>
		/// String write path for _description at offset 17. With zero flags or no manager, the
		/// reference is stored directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(DoorTemplate owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetStringField(owner, 17 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._description, value);
					return;
				}
			}
			owner._description = value;
		}

		/// <summary>
		/// String read path for _homePage at offset 32, between _held at 31 and _macroID at 33.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_homePage(DoorTemplate owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					int num = 32 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
					if (!openAccessEnhancedStateManager.IsLoaded(owner, num))
					{
						return openAccessEnhancedStateManager.GetStringField(owner, num, owner._homePage);
					}
				}
			}
			return owner._homePage;
		}

		/// <summary>
		/// String write path for _homePage at offset 32. As with every setter, the backing field is
		/// assigned here only when no manager takes the write.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_homePage(DoorTemplate owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
				if (openAccessEnhancedStateManager != null)
				{
					openAccessEnhancedStateManager.SetStringField(owner, 32 + DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._homePage, value);
					return;
				}
			}
			owner._homePage = value;
		}
	}
}
