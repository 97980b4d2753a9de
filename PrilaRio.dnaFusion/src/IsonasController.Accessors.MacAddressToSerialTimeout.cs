/*
 * Static accessor methods read and write IsonasController's persistent backing fields, either
 * directly or through the object's OpenAccess StateManager. Each getter asks the manager for a
 * value only when OpenAccessEnhancedFlags is positive, a manager is attached, and the manager
 * reports the field as not loaded. In every other case the getter returns the backing field. Each
 * setter hands the old and new value to the manager when the flags are non-zero and a manager
 * exists, and assigns the backing field itself only otherwise. Every field is addressed by a fixed
 * class-local position from 51 to 70, offset by OpenAccessEnhancedInheritedFieldCount, and a
 * field's getter and setter share the same position.
 */
using System;
using System.Xml.XPath;
using Telerik.OpenAccess.SPI.dataobjects;
using PrilaRio.Messaging;
using Telerik.OpenAccess;
using System.ComponentModel;
namespace PrilaRio.dnaFusion {
/// <summary>
/// Provides a class for handling all controller type objects.
/// </summary>
    public partial class IsonasController : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable {
        /// <summary>
        /// Reads the MAC address string for owner. The method is static and takes the instance as a
        /// parameter, so owner must be non-null because its flags are read first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_mac_address(IsonasController owner)
        {
            // The manager is consulted only when the flag value is positive. A zero or negative
            // value makes the getter return _mac_address directly.
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                // The manager is read once into a local, so the null check and the later calls use
                // the same instance.
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                // With no manager attached, the backing field is the only source, and control
                // falls through to the direct return.
                if (manager != null)
                {
                    // The absolute position is the class-local position 51 shifted by
                    // OpenAccessEnhancedInheritedFieldCount. For example, an inherited count of 4
                    // gives index 55; a count of 0 gives 51.
                    int fieldIndex = 51 + OpenAccessEnhancedInheritedFieldCount;
                    // Only a field the manager reports as not loaded goes through the manager. A
                    // loaded field skips the manager call and is read straight from _mac_address
                    // below.
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        // The current backing value is passed along with the index, and whatever
                        // string the manager returns becomes the result instead of _mac_address.
                        return manager.GetStringField(owner, fieldIndex, owner._mac_address);
                    }
                }
            }
            // Reached when the flags are not positive, no manager exists, or the field is already
            // loaded.
            return owner._mac_address;
        }
        
        /// <summary>
        /// Writes the MAC address for owner. The setter tests for non-zero flags, whereas the
        /// getter tests for positive flags, so a negative flag value sends writes through the
        /// manager while reads bypass it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mac_address(IsonasController owner, System.String value)
        {
            // Any non-zero flag value, including a negative one, routes the write to the manager
            // when one is present.
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // Uses the same position as the getter (51 plus the inherited count). It
                    // passes the old value, taken from the backing field rather than through the
                    // getter, together with the new value.
                    manager.SetStringField(owner, (51 + OpenAccessEnhancedInheritedFieldCount), owner._mac_address, value);
                    // Returning here means this method does not assign _mac_address itself; the
                    // manager call is the only write on this path.
                    return;
                }
            }
            // Direct assignment is the fallback when the flags are zero or no manager is attached.
            owner._mac_address = value;
        }
        
        /// <summary>
        /// Reads _name using the same path as the MAC address getter, at class-local position 52.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_name(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // With an inherited count of 0 this is 52, one past the MAC address, so
                    // neighbouring fields in this class keep consecutive positions.
                    int fieldIndex = 52 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        // Strings go through GetStringField, while the int fields further down use
                        // the generic GetField<int>.
                        return manager.GetStringField(owner, fieldIndex, owner._name);
                    }
                }
            }
            return owner._name;
        }
        
        /// <summary>
        /// Writes _name at position 52 through SetStringField when the flags are non-zero and a
        /// manager exists; otherwise it assigns the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(IsonasController owner, System.String value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // The position here must stay equal to the getter's 52. Both methods hard-code
                    // it, so a change to one must be made in the other.
                    manager.SetStringField(owner, (52 + OpenAccessEnhancedInheritedFieldCount), owner._name, value);
                    return;
                }
            }
            owner._name = value;
        }
        
        /// <summary>
        /// Reads the int network timeout with the same gating as the string getters, using
        /// GetField&lt;int&gt; to match the int backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_network_timeout(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // Position 53 plus the inherited count; with an inherited count of 10 the
                    // index is 63.
                    int fieldIndex = 53 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._network_timeout);
                    }
                }
            }
            // A backing int that was never assigned holds the default 0, and that is what this
            // path returns.
            return owner._network_timeout;
        }
        
        /// <summary>
        /// Writes the network timeout at position 53. No range check is applied, so zero or
        /// negative values reach the manager or the field unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_network_timeout(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // SetField<int> receives the previous _network_timeout as the old value and
                    // the caller's value as the new one.
                    manager.SetField<int>(owner, (53 + OpenAccessEnhancedInheritedFieldCount), owner._network_timeout, value);
                    return;
                }
            }
            owner._network_timeout = value;
        }
        
        /// <summary>
        /// Reads _noLoadHomePage at position 54. The int is returned as stored, without conversion
        /// to a boolean or any range check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_noLoadHomePage(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // Position 54 plus the inherited count; an inherited count of 2 gives 56.
                    int fieldIndex = 54 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._noLoadHomePage);
                    }
                }
            }
            return owner._noLoadHomePage;
        }
        
        /// <summary>
        /// Writes _noLoadHomePage at position 54. Any int is accepted, because nothing checks the
        /// value before the manager or the field receives it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_noLoadHomePage(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (54 + OpenAccessEnhancedInheritedFieldCount), owner._noLoadHomePage, value);
                    return;
                }
            }
            owner._noLoadHomePage = value;
        }
        
        /// <summary>
        /// Reads _priority at position 55 under the same three-part gate: positive flags, an
        /// attached manager, and a field not yet loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_priority(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 55 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        // The manager's int replaces the backing value only on this path;
                        // otherwise _priority is returned as stored.
                        return manager.GetField<int>(owner, fieldIndex, owner._priority);
                    }
                }
            }
            return owner._priority;
        }
        
        /// <summary>
        /// Writes _priority at position 55. The old value comes from the backing field, so the
        /// setter never triggers a manager read before the write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_priority(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (55 + OpenAccessEnhancedInheritedFieldCount), owner._priority, value);
                    return;
                }
            }
            owner._priority = value;
        }
        
        /// <summary>
        /// Reads _pulse_time_relay at position 56. The int is returned raw, with no unit conversion
        /// in this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_pulse_time_relay(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 56 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._pulse_time_relay);
                    }
                }
            }
            return owner._pulse_time_relay;
        }
        
        /// <summary>
        /// Writes _pulse_time_relay at position 56, using the same non-zero flag test as the other
        /// setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pulse_time_relay(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (56 + OpenAccessEnhancedInheritedFieldCount), owner._pulse_time_relay, value);
                    return;
                }
            }
            owner._pulse_time_relay = value;
        }
        
        /// <summary>
        /// Reads _pulse_time_ttl1 at position 57; ttl1 and ttl2 occupy the neighbouring positions
        /// 57 and 58.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_pulse_time_ttl1(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 57 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._pulse_time_ttl1);
                    }
                }
            }
            return owner._pulse_time_ttl1;
        }
        
        /// <summary>
        /// Writes _pulse_time_ttl1 at position 57, through the manager when the flags are non-zero
        /// and one is attached, and directly otherwise.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pulse_time_ttl1(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (57 + OpenAccessEnhancedInheritedFieldCount), owner._pulse_time_ttl1, value);
                    return;
                }
            }
            owner._pulse_time_ttl1 = value;
        }
        
        /// <summary>
        /// Reads _pulse_time_ttl2 at position 58, following the same load check as ttl1 but at the
        /// next index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_pulse_time_ttl2(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 58 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._pulse_time_ttl2);
                    }
                }
            }
            return owner._pulse_time_ttl2;
        }
        
        /// <summary>
        /// Writes _pulse_time_ttl2 at position 58. Keeping this index distinct from ttl1's 57 stops
        /// the two values from overwriting each other in the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pulse_time_ttl2(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (58 + OpenAccessEnhancedInheritedFieldCount), owner._pulse_time_ttl2, value);
                    return;
                }
            }
            owner._pulse_time_ttl2 = value;
        }
        
        /// <summary>
        /// Reads _reconnect_timeout at position 59. Like the network timeout, it is a plain int
        /// with no bounds applied here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_reconnect_timeout(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 59 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._reconnect_timeout);
                    }
                }
            }
            return owner._reconnect_timeout;
        }
        
        /// <summary>
        /// Writes _reconnect_timeout at position 59; with zero flags or no manager it is a direct
        /// field assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_reconnect_timeout(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // The previous backing value and the new value are both passed so the manager
                    // receives the change in a single call.
                    manager.SetField<int>(owner, (59 + OpenAccessEnhancedInheritedFieldCount), owner._reconnect_timeout, value);
                    return;
                }
            }
            owner._reconnect_timeout = value;
        }
        
        /// <summary>
        /// Reads _rex_alarm at position 60. The int is returned unchanged, whatever value was
        /// stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_rex_alarm(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 60 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._rex_alarm);
                    }
                }
            }
            return owner._rex_alarm;
        }
        
        /// <summary>
        /// Writes _rex_alarm at position 60, through SetField&lt;int&gt; or directly, depending on
        /// the flags and the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rex_alarm(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (60 + OpenAccessEnhancedInheritedFieldCount), owner._rex_alarm, value);
                    return;
                }
            }
            owner._rex_alarm = value;
        }
        
        /// <summary>
        /// Reads _rex_beep at position 61, going through the manager only when the field is not yet
        /// loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_rex_beep(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 61 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._rex_beep);
                    }
                }
            }
            return owner._rex_beep;
        }
        
        /// <summary>
        /// Writes _rex_beep at position 61; the early return after the manager call keeps the
        /// backing field from also being assigned here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rex_beep(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (61 + OpenAccessEnhancedInheritedFieldCount), owner._rex_beep, value);
                    return;
                }
            }
            owner._rex_beep = value;
        }
        
        /// <summary>
        /// Reads _rex_status_only at position 62. A positive flag value and an attached manager are
        /// both needed before IsLoaded is even asked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_rex_status_only(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 62 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._rex_status_only);
                    }
                }
            }
            return owner._rex_status_only;
        }
        
        /// <summary>
        /// Writes _rex_status_only at position 62, following the same routing as the other int
        /// setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rex_status_only(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (62 + OpenAccessEnhancedInheritedFieldCount), owner._rex_status_only, value);
                    return;
                }
            }
            owner._rex_status_only = value;
        }
        
        /// <summary>
        /// Reads _secLevel at position 63; the int is returned without mapping it to any named
        /// level.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_secLevel(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 63 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._secLevel);
                    }
                }
            }
            return owner._secLevel;
        }
        
        /// <summary>
        /// Writes _secLevel at position 63. Any int is passed on as given, including negatives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_secLevel(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (63 + OpenAccessEnhancedInheritedFieldCount), owner._secLevel, value);
                    return;
                }
            }
            owner._secLevel = value;
        }
        
        /// <summary>
        /// Reads _serial_end_byte1 at position 64. The value is held as an int, so nothing here
        /// restricts it to a byte's range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_serial_end_byte1(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 64 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._serial_end_byte1);
                    }
                }
            }
            return owner._serial_end_byte1;
        }
        
        /// <summary>
        /// Writes _serial_end_byte1 at position 64. A value above 255 is stored as given, because
        /// the field and the call are both int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_serial_end_byte1(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (64 + OpenAccessEnhancedInheritedFieldCount), owner._serial_end_byte1, value);
                    return;
                }
            }
            owner._serial_end_byte1 = value;
        }
        
        /// <summary>
        /// Reads _serial_end_byte2 at position 65, the position immediately after end_byte1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_serial_end_byte2(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 65 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._serial_end_byte2);
                    }
                }
            }
            return owner._serial_end_byte2;
        }
        
        /// <summary>
        /// Writes _serial_end_byte2 at position 65, through the manager when the flags are non-zero
        /// and one is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_serial_end_byte2(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (65 + OpenAccessEnhancedInheritedFieldCount), owner._serial_end_byte2, value);
                    return;
                }
            }
            owner._serial_end_byte2 = value;
        }
        
        /// <summary>
        /// Reads _serial_length at position 66; no check ties it to the start or end byte settings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_serial_length(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 66 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._serial_length);
                    }
                }
            }
            return owner._serial_length;
        }
        
        /// <summary>
        /// Writes _serial_length at position 66. Zero and negative values are accepted unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_serial_length(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (66 + OpenAccessEnhancedInheritedFieldCount), owner._serial_length, value);
                    return;
                }
            }
            owner._serial_length = value;
        }
        
        /// <summary>
        /// Reads _serial_mode at position 67 and returns the raw int without interpreting it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_serial_mode(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 67 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._serial_mode);
                    }
                }
            }
            return owner._serial_mode;
        }
        
        /// <summary>
        /// Writes _serial_mode at position 67, with the same fallback to direct assignment as every
        /// other setter here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_serial_mode(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (67 + OpenAccessEnhancedInheritedFieldCount), owner._serial_mode, value);
                    return;
                }
            }
            owner._serial_mode = value;
        }
        
        /// <summary>
        /// Reads _serial_start_byte1 at position 68. It is an int like the end bytes, with no
        /// byte-range check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_serial_start_byte1(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 68 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._serial_start_byte1);
                    }
                }
            }
            return owner._serial_start_byte1;
        }
        
        /// <summary>
        /// Writes _serial_start_byte1 at position 68, through SetField&lt;int&gt; or directly on
        /// the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_serial_start_byte1(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (68 + OpenAccessEnhancedInheritedFieldCount), owner._serial_start_byte1, value);
                    return;
                }
            }
            owner._serial_start_byte1 = value;
        }
        
        /// <summary>
        /// Reads _serial_start_byte2 at position 69, one past start_byte1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_serial_start_byte2(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    int fieldIndex = 69 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<int>(owner, fieldIndex, owner._serial_start_byte2);
                    }
                }
            }
            return owner._serial_start_byte2;
        }
        
        /// <summary>
        /// Writes _serial_start_byte2 at position 69; the old value comes straight from the backing
        /// field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_serial_start_byte2(IsonasController owner, System.Int32 value)
        {
            if ((owner.OpenAccessEnhancedFlags != (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, (69 + OpenAccessEnhancedInheritedFieldCount), owner._serial_start_byte2, value);
                    return;
                }
            }
            owner._serial_start_byte2 = value;
        }
        
        /// <summary>
        /// Reads _serial_timeout at position 70, the highest class-local position used in these
        /// accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_serial_timeout(IsonasController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > (short)0))
            {
                StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // With an inherited count of 5 this index is 75, following the same offset
                    // rule as positions 51 through 69.
                    int fieldIndex = 70 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        // The manager receives the current _serial_timeout together with the
                        // index, and its returned int becomes the result.
                        return manager.GetField<int>(owner, fieldIndex, owner._serial_timeout);
                    }
                }
            }
            // Returned directly when the flags are not positive, no manager is attached, or the
            // field is already loaded; an unassigned field yields 0.
            return owner._serial_timeout;
        }
    }
}
