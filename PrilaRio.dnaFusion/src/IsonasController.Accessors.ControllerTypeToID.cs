/*
 * Static read and write accessors for twenty persisted fields of IsonasController, routing each
 * access through the Telerik OpenAccess StateManager when the object is managed and using the
 * plain backing field otherwise. Every field has a fixed slot number: a local index from 12 to 31
 * plus OpenAccessEnhancedInheritedFieldCount. The getter and setter of a pair must use the same
 * slot. Most getters ask the state manager only while OpenAccessEnhancedFlags is positive and the
 * slot is not yet loaded, and most setters hand the write to it while the flags are nonzero.
 * Integer fields use GetField<int> and SetField<int>, string fields use GetStringField and
 * SetStringField, and the iD pair skips the flag checks as described at those methods.
 */
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;

namespace PrilaRio.dnaFusion
{
    public partial class IsonasController
    {
        /// <summary>
        /// Reads controller_type through local slot 12. The current backing value is passed to
        /// GetField along with the slot, and whatever GetField returns is what the caller gets, not
        /// the raw field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_controller_type(IsonasController owner)
        {
            // Only a positive flags value enables the managed path. Zero, and also any negative
            // value, makes this getter read the backing field directly, whereas the matching
            // setter tests for nonzero.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // Read once into a local so the null check and the calls that follow all use the
                // same reference.
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                // A null state manager means nothing is tracking this instance, so the backing
                // field is used as is.
                if (stateManager != null)
                {
                    // The inherited field count shifts this class's slots past those of its base
                    // types. For example, with an inherited count of 3, controller_type lands on
                    // slot 15. Changing the 12 here without changing the setter would make reads
                    // and writes use different slots.
                    int fieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
                    // A slot that is already loaded skips the state manager and falls through to
                    // the backing field. Only unloaded slots are resolved through GetField.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // Integer fields use the generic GetField<int>. String fields in this
                        // class call GetStringField instead.
                        return stateManager.GetField<int>(owner, fieldNumber, owner._controller_type);
                    }
                }
            }
            // Reached when the flags are not positive, no state manager is attached, or the slot
            // is already loaded.
            return owner._controller_type;
        }

        /// <summary>
        /// Writes controller_type through slot 12, the same slot its getter reads. A slot mismatch
        /// between the pair would corrupt which field the state manager sees changing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controller_type(IsonasController owner, int value)
        {
            // Any nonzero flags value, negative ones included, routes the write through the state
            // manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Passes both the old value (the current backing field) and the new one, then
                    // returns. This method does not assign _controller_type itself on this path,
                    // so the write takes effect only through SetField.
                    stateManager.SetField<int>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._controller_type, value);
                    return;
                }
            }
            // With zero flags or no state manager, the value goes straight into the backing field
            // and nothing else is informed of the change.
            owner._controller_type = value;
        }

        /// <summary>
        /// Same read pattern as controller_type, for denied_beep at local slot 13. With an
        /// inherited count of 3 this would be slot 16.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_denied_beep(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 13 must stay in step with the literal used by
                    // OpenAccessEnhancedSet_denied_beep.
                    int fieldNumber = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._denied_beep);
                    }
                }
            }
            return owner._denied_beep;
        }

        /// <summary>
        /// Writes denied_beep through slot 13. When the managed path is taken, the method returns
        /// before the direct assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_denied_beep(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old value passed here is read from _denied_beep before anything is
                    // changed.
                    stateManager.SetField<int>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._denied_beep, value);
                    return;
                }
            }
            owner._denied_beep = value;
        }

        /// <summary>
        /// Reads the string field description at local slot 14. It follows the same gating as the
        /// integer getters, but resolves unloaded values with GetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_description(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // The string-specific call receives the current _description, which may be
                        // null. Whatever comes back is returned unchanged.
                        return stateManager.GetStringField(owner, fieldNumber, owner._description);
                    }
                }
            }
            return owner._description;
        }

        /// <summary>
        /// Writes description through slot 14 with the string-specific setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // A null value is passed along as is. No check or conversion of the string
                    // happens in this method.
                    stateManager.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
                    return;
                }
            }
            owner._description = value;
        }

        /// <summary>
        /// Reads disable_on_tamper, an int at local slot 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_disable_on_tamper(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Slot 15 plus the inherited count. With an inherited count of 0, the absolute
                    // slot is simply 15.
                    int fieldNumber = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._disable_on_tamper);
                    }
                }
            }
            return owner._disable_on_tamper;
        }

        /// <summary>
        /// Writes disable_on_tamper through slot 15. Reads of a value set while flags are negative
        /// still go to the backing field, because the getter requires positive flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disable_on_tamper(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._disable_on_tamper, value);
                    return;
                }
            }
            owner._disable_on_tamper = value;
        }

        /// <summary>
        /// Reads the string dns_address at local slot 16.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_dns_address(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._dns_address);
                    }
                }
            }
            return owner._dns_address;
        }

        /// <summary>
        /// Writes dns_address through slot 16 using SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dns_address(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._dns_address, value);
                    return;
                }
            }
            owner._dns_address = value;
        }

        /// <summary>
        /// Reads door_alarm, an int at local slot 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_door_alarm(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 17 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._door_alarm);
                    }
                }
            }
            return owner._door_alarm;
        }

        /// <summary>
        /// Writes door_alarm through slot 17. It skips the direct assignment whenever the state
        /// manager handles the write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_door_alarm(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._door_alarm, value);
                    return;
                }
            }
            owner._door_alarm = value;
        }

        /// <summary>
        /// Reads door_number, an int at local slot 18.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_door_number(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._door_number);
                    }
                }
            }
            return owner._door_number;
        }

        /// <summary>
        /// Writes door_number through slot 18.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_door_number(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._door_number, value);
                    return;
                }
            }
            owner._door_number = value;
        }

        /// <summary>
        /// Reads the string edk_code at local slot 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_edk_code(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._edk_code);
                    }
                }
            }
            return owner._edk_code;
        }

        /// <summary>
        /// Writes edk_code through slot 19 with SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_edk_code(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._edk_code, value);
                    return;
                }
            }
            owner._edk_code = value;
        }

        /// <summary>
        /// Reads enable_advanced_io, an int at local slot 20. With an inherited count of 5 this
        /// would be slot 25.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_enable_advanced_io(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 20 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._enable_advanced_io);
                    }
                }
            }
            return owner._enable_advanced_io;
        }

        /// <summary>
        /// Writes enable_advanced_io through slot 20.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_enable_advanced_io(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._enable_advanced_io, value);
                    return;
                }
            }
            owner._enable_advanced_io = value;
        }

        /// <summary>
        /// Reads the string encryption_key at local slot 21, resolved through GetStringField when
        /// the slot is unloaded on a managed instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_encryption_key(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._encryption_key);
                    }
                }
            }
            return owner._encryption_key;
        }

        /// <summary>
        /// Writes encryption_key through slot 21. The old and new strings are both handed to
        /// SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_encryption_key(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._encryption_key, value);
                    return;
                }
            }
            owner._encryption_key = value;
        }

        /// <summary>
        /// Reads excludeFromAlarm, an int at local slot 22.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_excludeFromAlarm(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._excludeFromAlarm);
                    }
                }
            }
            return owner._excludeFromAlarm;
        }

        /// <summary>
        /// Writes excludeFromAlarm through slot 22.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_excludeFromAlarm(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._excludeFromAlarm, value);
                    return;
                }
            }
            owner._excludeFromAlarm = value;
        }

        /// <summary>
        /// Reads fail_secure, an int at local slot 23.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_fail_secure(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 23 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._fail_secure);
                    }
                }
            }
            return owner._fail_secure;
        }

        /// <summary>
        /// Writes fail_secure through slot 23.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fail_secure(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._fail_secure, value);
                    return;
                }
            }
            owner._fail_secure = value;
        }

        /// <summary>
        /// Reads fips_date_check, an int at local slot 24.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_fips_date_check(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 24 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._fips_date_check);
                    }
                }
            }
            return owner._fips_date_check;
        }

        /// <summary>
        /// Writes fips_date_check through slot 24.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fips_date_check(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._fips_date_check, value);
                    return;
                }
            }
            owner._fips_date_check = value;
        }

        /// <summary>
        /// Reads the string firmware at local slot 25.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_firmware(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 25 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._firmware);
                    }
                }
            }
            return owner._firmware;
        }

        /// <summary>
        /// Writes firmware through slot 25 using the string-specific setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_firmware(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._firmware, value);
                    return;
                }
            }
            owner._firmware = value;
        }

        /// <summary>
        /// Reads the string gateway_address at local slot 26.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_gateway_address(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 26 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._gateway_address);
                    }
                }
            }
            return owner._gateway_address;
        }

        /// <summary>
        /// Writes gateway_address through slot 26.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gateway_address(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._gateway_address, value);
                    return;
                }
            }
            owner._gateway_address = value;
        }

        /// <summary>
        /// Reads hid_mode, an int at local slot 27.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_hid_mode(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 27 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._hid_mode);
                    }
                }
            }
            return owner._hid_mode;
        }

        /// <summary>
        /// Writes hid_mode through slot 27.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hid_mode(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._hid_mode, value);
                    return;
                }
            }
            owner._hid_mode = value;
        }

        /// <summary>
        /// Reads the string homePage at local slot 28.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_homePage(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 28 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._homePage);
                    }
                }
            }
            return owner._homePage;
        }

        /// <summary>
        /// Writes homePage through slot 28.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_homePage(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._homePage, value);
                    return;
                }
            }
            owner._homePage = value;
        }

        /// <summary>
        /// Reads hostMacro, an int at local slot 29.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_hostMacro(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 29 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._hostMacro);
                    }
                }
            }
            return owner._hostMacro;
        }

        /// <summary>
        /// Writes hostMacro through slot 29.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hostMacro(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._hostMacro, value);
                    return;
                }
            }
            owner._hostMacro = value;
        }

        /// <summary>
        /// Reads the string host_ip_address at local slot 30, the last slot that has a gated,
        /// lazily resolved getter in this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_host_ip_address(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 30 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._host_ip_address);
                    }
                }
            }
            return owner._host_ip_address;
        }

        /// <summary>
        /// Writes host_ip_address through slot 30.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_host_ip_address(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._host_ip_address, value);
                    return;
                }
            }
            owner._host_ip_address = value;
        }

        /// <summary>
        /// Unlike every other getter here, this one returns _iD directly with no flag, state
        /// manager or loaded check. Reads of iD never go through slot 31.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_iD(IsonasController owner)
        {
            return owner._iD;
        }

        /// <summary>
        /// The write path ignores OpenAccessEnhancedFlags. Whenever a state manager is attached,
        /// even with zero flags, the change goes to slot 31 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iD(IsonasController owner, int value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The method returns right after SetField, so on this path it does not assign _iD
                // itself. The getter above reads _iD directly, so it reflects the new value only
                // if _iD itself gets updated.
                stateManager.SetField<int>(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._iD, value);
                return;
            }
            // Only an instance without a state manager has its iD assigned directly here.
            owner._iD = value;
        }
    }
}
