/*
 * Routes reads and writes of nineteen persisted IsonasController columns through the object's
 * Telerik OpenAccess state manager when one is attached, and uses plain backing fields otherwise.
 * Each getter checks the instance's enhanced flags and then asks the state manager whether the
 * column's slot is loaded, fetching the value only when it is not. Each setter hands the old and
 * new values to the state manager and skips the direct field write. Slots are fixed local offsets
 * 32 through 50 plus the inherited field count, and the two string columns use string-specific
 * calls instead of the generic integer ones.
 */
using System.Data;
using System.Reflection;
using System.ComponentModel;
using Telerik;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
#pragma warning disable 1591
namespace PrilaRio.dnaFusion
{
	public partial class IsonasController : INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, IDataErrorInfo
	{
		#region Property Delegates
		/// <summary>
		/// Static helper that takes the instance as owner and is hidden from IntelliSense by
		/// EditorBrowsableState.Never. Nothing checks owner, so a null owner throws
		/// NullReferenceException at the first flags read.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_invert_ttl_outputs(IsonasController owner)
		{
			// Only a positive flags value brings the state manager into a read; zero or a negative
			// value reads the backing field directly. The matching setter tests for nonzero
			// instead, so a negative flags value routes writes through the manager but not reads.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				// The manager is read once into a local, so the null test and the later calls use
				// the same instance.
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// When flags are set but no manager is attached, this test fails and control falls
				// through to the backing field.
				if (stateManager != null)
				{
					// The slot number is the local offset plus the count of persistent fields
					// declared by base types. With an inherited count of 0 this column is slot 32,
					// and with 4 it is slot 36. If this offset changes without the setter's, reads
					// and writes would address different columns.
					int index = 32 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					// A loaded slot means the backing field already holds the value, so the final
					// return serves it without a manager call.
					if (!stateManager.IsLoaded(owner, index))
					{
						// For an unloaded slot the manager supplies the value and gets the current
						// field value as well; the caller receives the call's result, not the
						// field.
						return stateManager.GetField<int>(owner, index, owner._invert_ttl_outputs);
					}
				}
			}
			// Reached when flags are not positive, when no manager is attached, or when the slot
			// is already loaded.
			return owner._invert_ttl_outputs;
		}
		/// <summary>
		/// Pairs with the getter above and must keep the same local offset, 32, for this column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_invert_ttl_outputs(IsonasController owner, int value)
		{
			// Any nonzero flags value, negative included, sends the write through the manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Passes the field's present value as the old value and the argument as the
					// new one, both for the same slot the getter reads.
					stateManager.SetField<int>(owner, 32 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._invert_ttl_outputs, value);
					// Returning here skips the direct assignment below; whether the backing field
					// changes on this path is left to the manager.
					return;
				}
			}
			// Plain assignment when no manager is involved; nothing in this method raises a
			// property-change notification on this path.
			owner._invert_ttl_outputs = value;
		}
		/// <summary>
		/// String column at local offset 33, one past invert_ttl_outputs. It goes through the same
		/// flag, null and load checks as the integer getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_ip_address(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 33 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						// Strings use GetStringField rather than the generic GetField<int> used by
						// the integer columns, so a type change for this column means switching
						// the call as well.
						return stateManager.GetStringField(owner, index, owner._ip_address);
					}
				}
			}
			return owner._ip_address;
		}
		/// <summary>
		/// Must share offset 33 with the getter above; with an inherited count of 3 both resolve to
		/// slot 36.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_ip_address(IsonasController owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// SetStringField mirrors the getter's string-specific call, and a null value
					// is passed on to the manager as it is.
					stateManager.SetStringField(owner, 33 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._ip_address, value);
					return;
				}
			}
			// Without a manager the reference is stored as given, null included.
			owner._ip_address = value;
		}
		/// <summary>
		/// Integer column at local offset 34; with an inherited count of 2 it resolves to slot 36.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_ip_packet_timeout(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 34 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						// The same unloaded-slot path as the other integer getters, keyed by
						// offset 34.
						return stateManager.GetField<int>(owner, index, owner._ip_packet_timeout);
					}
				}
			}
			return owner._ip_packet_timeout;
		}
		/// <summary>
		/// Writes slot 34 plus the inherited count, matching the getter's index.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_ip_packet_timeout(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Old and new values are both handed over, and the return that follows leaves
					// the field assignment to the manager.
					stateManager.SetField<int>(owner, 34 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._ip_packet_timeout, value);
					return;
				}
			}
			owner._ip_packet_timeout = value;
		}
		/// <summary>
		/// Integer column at local offset 35, following ip_packet_timeout.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_ip_port(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 35 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						// Only an unloaded slot reaches the manager; a loaded one returns the
						// cached field below.
						return stateManager.GetField<int>(owner, index, owner._ip_port);
					}
				}
			}
			return owner._ip_port;
		}
		/// <summary>
		/// Setter for offset 35, kept equal to the getter's offset so both address one slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_ip_port(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetField<int>(owner, 35 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._ip_port, value);
					return;
				}
			}
			// The direct write stores any int, zero or negative included; neither path here checks
			// a range.
			owner._ip_port = value;
		}
		/// <summary>
		/// Integer column at local offset 36; with an inherited count of 0 it is slot 36.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_keep_alive(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 36 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._keep_alive);
					}
				}
			}
			return owner._keep_alive;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_keep_alive(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes go to offset 36, the same slot the getter above reads.
					stateManager.SetField<int>(owner, 36 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._keep_alive, value);
					return;
				}
			}
			owner._keep_alive = value;
		}
		/// <summary>
		/// Integer column at local offset 37.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_keypad_req_relay(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 37 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._keypad_req_relay);
					}
				}
			}
			return owner._keypad_req_relay;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_keypad_req_relay(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Offset 37 here must stay equal to the getter's so reads and writes share the
					// slot.
					stateManager.SetField<int>(owner, 37 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._keypad_req_relay, value);
					return;
				}
			}
			owner._keypad_req_relay = value;
		}
		/// <summary>
		/// Integer column at local offset 38. Offsets follow the ordinal order of the column names,
		/// which puts keypad_req_ttl1 at 38, keypad_req_ttl12 at 39 and keypad_req_ttl2 at 40.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_keypad_req_ttl1(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 38 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._keypad_req_ttl1);
					}
				}
			}
			return owner._keypad_req_ttl1;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_keypad_req_ttl1(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes slot 38 plus the inherited count, matching the getter.
					stateManager.SetField<int>(owner, 38 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._keypad_req_ttl1, value);
					return;
				}
			}
			owner._keypad_req_ttl1 = value;
		}
		/// <summary>
		/// Offset 39 sits between keypad_req_ttl1 and keypad_req_ttl2 because the name "ttl12"
		/// sorts before "ttl2" character by character.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_keypad_req_ttl12(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 39 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._keypad_req_ttl12);
					}
				}
			}
			return owner._keypad_req_ttl12;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_keypad_req_ttl12(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Same offset 39 as the getter; swapping it with the ttl2 offset of 40 would
					// cross the two columns.
					stateManager.SetField<int>(owner, 39 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._keypad_req_ttl12, value);
					return;
				}
			}
			owner._keypad_req_ttl12 = value;
		}
		/// <summary>
		/// Integer column at local offset 40, after keypad_req_ttl12.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_keypad_req_ttl2(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 40 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._keypad_req_ttl2);
					}
				}
			}
			return owner._keypad_req_ttl2;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_keypad_req_ttl2(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes offset 40, matching the getter's index.
					stateManager.SetField<int>(owner, 40 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._keypad_req_ttl2, value);
					return;
				}
			}
			owner._keypad_req_ttl2 = value;
		}
		/// <summary>
		/// Integer column at local offset 41.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_keypad_timeout(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 41 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._keypad_timeout);
					}
				}
			}
			return owner._keypad_timeout;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_keypad_timeout(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Offset 41 for the write, the same slot the getter reads.
					stateManager.SetField<int>(owner, 41 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._keypad_timeout, value);
					return;
				}
			}
			owner._keypad_timeout = value;
		}
		/// <summary>
		/// Integer column at local offset 42.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_kp_accept_first_key(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 42 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._kp_accept_first_key);
					}
				}
			}
			return owner._kp_accept_first_key;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_kp_accept_first_key(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes slot 42 plus the inherited count.
					stateManager.SetField<int>(owner, 42 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._kp_accept_first_key, value);
					return;
				}
			}
			owner._kp_accept_first_key = value;
		}
		/// <summary>
		/// Integer column at local offset 43, held as an int rather than a bool like every integer
		/// column here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_kp_backlight_disabled(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 43 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._kp_backlight_disabled);
					}
				}
			}
			return owner._kp_backlight_disabled;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_kp_backlight_disabled(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Offset 43 for the write, matching the getter.
					stateManager.SetField<int>(owner, 43 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._kp_backlight_disabled, value);
					return;
				}
			}
			owner._kp_backlight_disabled = value;
		}
		/// <summary>
		/// Integer column at local offset 44.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_kp_backlight_on(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 44 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._kp_backlight_on);
					}
				}
			}
			return owner._kp_backlight_on;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_kp_backlight_on(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes slot 44 plus the inherited count.
					stateManager.SetField<int>(owner, 44 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._kp_backlight_on, value);
					return;
				}
			}
			owner._kp_backlight_on = value;
		}
		/// <summary>
		/// Integer column at local offset 45; with an inherited count of 1 it resolves to slot 46.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_kp_light_timeout(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 45 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._kp_light_timeout);
					}
				}
			}
			return owner._kp_light_timeout;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_kp_light_timeout(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Offset 45 for the write, matching the getter's index.
					stateManager.SetField<int>(owner, 45 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._kp_light_timeout, value);
					return;
				}
			}
			owner._kp_light_timeout = value;
		}
		/// <summary>
		/// Second string column, at local offset 46; like ip_address it uses the string-specific
		/// manager calls.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_lock_isolator_code(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 46 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						// GetStringField is keyed by slot 46 plus the inherited count and receives
						// the current field value with it.
						return stateManager.GetStringField(owner, index, owner._lock_isolator_code);
					}
				}
			}
			return owner._lock_isolator_code;
		}
		/// <summary>
		/// String setter sharing offset 46 with the getter above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_lock_isolator_code(IsonasController owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// A null value goes to SetStringField as it is, and the return skips the
					// direct assignment.
					stateManager.SetStringField(owner, 46 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._lock_isolator_code, value);
					return;
				}
			}
			// Without a manager the reference is stored directly, null included.
			owner._lock_isolator_code = value;
		}
		/// <summary>
		/// Integer column at local offset 47, right after the string at 46.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_lock_isolator_enabled(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 47 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._lock_isolator_enabled);
					}
				}
			}
			return owner._lock_isolator_enabled;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_lock_isolator_enabled(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes slot 47 plus the inherited count.
					stateManager.SetField<int>(owner, 47 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._lock_isolator_enabled, value);
					return;
				}
			}
			owner._lock_isolator_enabled = value;
		}
		/// <summary>
		/// Integer column at local offset 48.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_lockdown_disable_aux(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 48 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._lockdown_disable_aux);
					}
				}
			}
			return owner._lockdown_disable_aux;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_lockdown_disable_aux(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Offset 48 for the write, matching the getter.
					stateManager.SetField<int>(owner, 48 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._lockdown_disable_aux, value);
					return;
				}
			}
			owner._lockdown_disable_aux = value;
		}
		/// <summary>
		/// Integer column at local offset 49.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_lockdown_disable_reader(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 49 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._lockdown_disable_reader);
					}
				}
			}
			return owner._lockdown_disable_reader;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_lockdown_disable_reader(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Writes slot 49 plus the inherited count.
					stateManager.SetField<int>(owner, 49 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._lockdown_disable_reader, value);
					return;
				}
			}
			owner._lockdown_disable_reader = value;
		}
		/// <summary>
		/// Integer column at local offset 50, the highest offset here; with an inherited count of 0
		/// it is slot 50.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_lockdown_disable_rex(IsonasController owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int index = 50 + IsonasController.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, index))
					{
						return stateManager.GetField<int>(owner, index, owner._lockdown_disable_rex);
					}
				}
			}
			return owner._lockdown_disable_rex;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public static void OpenAccessEnhancedSet_lockdown_disable_rex(IsonasController owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Offset 50 must match the getter's index; like every setter, it returns after
					// the manager call instead of assigning the field.
					stateManager.SetField<int>(owner, 50 + IsonasController.OpenAccessEnhancedInheritedFieldCount, owner._lockdown_disable_rex, value);
					return;
				}
			}
			owner._lockdown_disable_rex = value;
		}
		#endregion Property Delegates
	}
}
