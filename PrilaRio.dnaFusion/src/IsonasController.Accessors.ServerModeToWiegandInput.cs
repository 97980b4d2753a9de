/*
 * Static getters and setters for the controller's backing fields at offsets 70 through 85 read and
 * write through an attached StateManager when the instance's enhancement flags allow it, and
 * otherwise use the backing field directly. A field's number is its fixed offset plus
 * OpenAccessEnhancedInheritedFieldCount, so a field's getter and setter agree on one number.
 * Getters ask the state manager only for fields it reports as not loaded, passing it the current
 * backing value. Setters pass it both the old and the new value and return without assigning the
 * field. OpenAccessEnhancedReplaceStateManager installs or swaps the manager that all these
 * accessors read from the instance.
 */
namespace PrilaRio.dnaFusion
{
    using System.ComponentModel;

    using Telerik.OpenAccess.SPI.dataobjects;

    public partial class IsonasController
    {
        /// <summary>
        /// Offset 70 is the lowest in this group, and serial_timeout has only a setter here. With
        /// an inherited field count of 2, the state manager receives field number 72.
        /// EditorBrowsableState.Never hides the method from editor completion lists but does not
        /// restrict calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_serial_timeout(IsonasController owner, int value)
        {
            // Setters test for nonzero flags while getters test for positive flags. A negative
            // flags value therefore sends writes to the state manager, yet reads of the same field
            // return the backing field directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                // The manager is copied into a local once, so the null check and the call below
                // use the same instance even if the property changes in between.
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The current backing value goes in as the old value and the argument as the
                    // new value. The number must equal what the matching getter computes, or reads
                    // and writes would address different fields.
                    stateManager.SetField<int>(owner, 70 + OpenAccessEnhancedInheritedFieldCount, owner._serial_timeout, value);
                    // Returning here means this method does not assign _serial_timeout when a
                    // state manager takes the write.
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached. It is a plain store with
            // no tracking.
            owner._serial_timeout = value;
        }

        /// <summary>
        /// Offset 71, shared with the setter below. The offsets in this group run consecutively
        /// from 70 to 85, one per field, in the same order as the accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_server_mode(IsonasController owner)
        {
            // Only a positive flags value allows a read through the state manager. Zero or a
            // negative value falls through to the backing field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Example: with OpenAccessEnhancedInheritedFieldCount equal to 5, this yields
                    // 76, the same number the server_mode setter passes.
                    int fieldNumber = 71 + OpenAccessEnhancedInheritedFieldCount;
                    // A field already marked loaded skips the state manager entirely, and the
                    // final return supplies the backing field.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // The backing value is passed in with the number, but the value returned
                        // is whatever GetField gives back, not necessarily the field itself.
                        return stateManager.GetField<int>(owner, fieldNumber, owner._server_mode);
                    }
                }
            }
            // Common exit for three cases: flags not positive, no manager attached, or the field
            // already loaded.
            return owner._server_mode;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_server_mode(IsonasController owner, int value)
        {
            // Same write gate as every setter here: any nonzero flags value plus an attached
            // manager routes the write away from the direct store.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Uses offset 71, matching the getter above, so a tracked write and a later
                    // untracked read refer to the same field.
                    stateManager.SetField<int>(owner, 71 + OpenAccessEnhancedInheritedFieldCount, owner._server_mode, value);
                    return;
                }
            }
            owner._server_mode = value;
        }

        /// <summary>
        /// _site is an int?, so this pair uses the nullable overloads instead of
        /// GetField&lt;int&gt;. The backing value is handed over even when it is null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGet_site(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 72. With an inherited count of 0, this is simply field 72.
                    int fieldNumber = 72 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        // GetNullableField<int> returns int?, so a null result reaches the caller
                        // unchanged, with no conversion to zero.
                        return stateManager.GetNullableField<int>(owner, fieldNumber, owner._site);
                    }
                }
            }
            return owner._site;
        }

        /// <summary>
        /// Keeps the nullable pairing with the getter: SetNullableField&lt;int&gt; at the same
        /// offset 72, receiving the old and new int? values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_site(IsonasController owner, int? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 72 + OpenAccessEnhancedInheritedFieldCount, owner._site, value);
                    return;
                }
            }
            // Direct store. Assigning null clears the site with no state manager involved.
            owner._site = value;
        }

        /// <summary>
        /// String fields use GetStringField and SetStringField rather than the generic overloads,
        /// here at offset 73. The getter can return null when the backing field is null and the
        /// state manager is bypassed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_srvacs(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 73 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._srvacs);
                    }
                }
            }
            return owner._srvacs;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_srvacs(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Both the previous and the new string are passed, so a caller may pass null
                    // as the new value without a separate check here.
                    stateManager.SetStringField(owner, 73 + OpenAccessEnhancedInheritedFieldCount, owner._srvacs, value);
                    return;
                }
            }
            // Direct store. A null or empty string is kept exactly as given.
            owner._srvacs = value;
        }

        /// <summary>
        /// Offset 74. The same loaded check as the other int getters decides whether the state
        /// manager or the backing field supplies the value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_strike_mode(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 74 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._strike_mode);
                    }
                }
            }
            return owner._strike_mode;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_strike_mode(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 74 again, so strike_mode reads and writes stay aligned.
                    stateManager.SetField<int>(owner, 74 + OpenAccessEnhancedInheritedFieldCount, owner._strike_mode, value);
                    return;
                }
            }
            owner._strike_mode = value;
        }

        /// <summary>
        /// Offset 75. If the inherited count is 3, strike_time is field 78 for both this getter and
        /// its setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_strike_time(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 75 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._strike_time);
                    }
                }
            }
            return owner._strike_time;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_strike_time(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Passes the old _strike_time and the new value. No range check is applied, so
                    // any int value is accepted.
                    stateManager.SetField<int>(owner, 75 + OpenAccessEnhancedInheritedFieldCount, owner._strike_time, value);
                    return;
                }
            }
            owner._strike_time = value;
        }

        /// <summary>
        /// Offset 76 and a string field, so GetStringField and SetStringField are used and a null
        /// value flows through unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_subnet_mask(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 76 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._subnet_mask);
                    }
                }
            }
            return owner._subnet_mask;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_subnet_mask(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 76 + OpenAccessEnhancedInheritedFieldCount, owner._subnet_mask, value);
                    return;
                }
            }
            // Untracked path: the string reference is stored directly.
            owner._subnet_mask = value;
        }

        /// <summary>
        /// Offset 77. The getter and setter differ only in their direction and in the flags test
        /// (positive versus nonzero).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tamper_alarm(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 77 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._tamper_alarm);
                    }
                }
            }
            return owner._tamper_alarm;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tamper_alarm(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 77 must stay identical to the getter's computed fieldNumber.
                    stateManager.SetField<int>(owner, 77 + OpenAccessEnhancedInheritedFieldCount, owner._tamper_alarm, value);
                    return;
                }
            }
            owner._tamper_alarm = value;
        }

        /// <summary>
        /// Offset 78. The logic is the same as tamper_alarm, one field number higher.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tamper_beep(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 78 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._tamper_beep);
                    }
                }
            }
            return owner._tamper_beep;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tamper_beep(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old value comes from _tamper_beep at the moment of the call, before any
                    // change is made.
                    stateManager.SetField<int>(owner, 78 + OpenAccessEnhancedInheritedFieldCount, owner._tamper_beep, value);
                    return;
                }
            }
            owner._tamper_beep = value;
        }

        /// <summary>
        /// Offset 79, the last tamper-prefixed field in this group.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tamper_sensitivity(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 79 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._tamper_sensitivity);
                    }
                }
            }
            return owner._tamper_sensitivity;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tamper_sensitivity(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // A write with flags at zero skips this call, so no tracking occurs for that
                    // change.
                    stateManager.SetField<int>(owner, 79 + OpenAccessEnhancedInheritedFieldCount, owner._tamper_sensitivity, value);
                    return;
                }
            }
            owner._tamper_sensitivity = value;
        }

        /// <summary>
        /// Offset 80. The value is a plain int handled by GetField&lt;int&gt;, not a reference to
        /// another object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_timeScheduleSet(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 80 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._timeScheduleSet);
                    }
                }
            }
            return owner._timeScheduleSet;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeScheduleSet(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 80 matches the getter. Changing either number alone would split reads
                    // from writes.
                    stateManager.SetField<int>(owner, 80 + OpenAccessEnhancedInheritedFieldCount, owner._timeScheduleSet, value);
                    return;
                }
            }
            owner._timeScheduleSet = value;
        }

        /// <summary>
        /// Offset 81 and a string field, read with GetStringField only when the state manager
        /// reports it as not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_timeZoneName(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 81 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._timeZoneName);
                    }
                }
            }
            return owner._timeZoneName;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeZoneName(IsonasController owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Old and new names are both handed over. This method does not itself update
                    // _timeZoneName on this path.
                    stateManager.SetStringField(owner, 81 + OpenAccessEnhancedInheritedFieldCount, owner._timeZoneName, value);
                    return;
                }
            }
            owner._timeZoneName = value;
        }

        /// <summary>
        /// Offset 82. Int fields pass the backing value to GetField&lt;int&gt; just as they do in
        /// the other getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tz_enable(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 82 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._tz_enable);
                    }
                }
            }
            return owner._tz_enable;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tz_enable(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 82 pairs with the tz_enable getter.
                    stateManager.SetField<int>(owner, 82 + OpenAccessEnhancedInheritedFieldCount, owner._tz_enable, value);
                    return;
                }
            }
            owner._tz_enable = value;
        }

        /// <summary>
        /// Offset 83, directly after tz_enable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tz_unlock(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 83 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._tz_unlock);
                    }
                }
            }
            return owner._tz_unlock;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tz_unlock(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 83. With the flags not zero and a manager attached, the method
                    // returns right after this call.
                    stateManager.SetField<int>(owner, 83 + OpenAccessEnhancedInheritedFieldCount, owner._tz_unlock, value);
                    return;
                }
            }
            owner._tz_unlock = value;
        }

        /// <summary>
        /// Offset 84. The int is returned as stored; no conversion to a boolean happens here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_use_encryption(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 84 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._use_encryption);
                    }
                }
            }
            return owner._use_encryption;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_use_encryption(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 84. The backing field keeps its old value on this path unless
                    // something else updates it.
                    stateManager.SetField<int>(owner, 84 + OpenAccessEnhancedInheritedFieldCount, owner._use_encryption, value);
                    return;
                }
            }
            owner._use_encryption = value;
        }

        /// <summary>
        /// Offset 85, the highest in this group. With an inherited count of 10, wiegand_input is
        /// field 95.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_wiegand_input(IsonasController owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 85 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<int>(owner, fieldNumber, owner._wiegand_input);
                    }
                }
            }
            return owner._wiegand_input;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wiegand_input(IsonasController owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 85 matches the getter, closing the consecutive run that starts at 70
                    // with serial_timeout.
                    stateManager.SetField<int>(owner, 85 + OpenAccessEnhancedInheritedFieldCount, owner._wiegand_input, value);
                    return;
                }
            }
            owner._wiegand_input = value;
        }

        /// <summary>
        /// Sets the StateManager that every accessor above reads from
        /// OpenAccessEnhancedStateManager. Because the method is virtual, an override replaces this
        /// selection logic.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // With a manager already attached, that manager decides the outcome.
            // ReplacingStateManager receives this instance and the proposed manager, and its
            // return value becomes the attached manager, which need not be the argument.
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                // With no manager attached, the argument is installed directly. Passing null here
                // leaves none attached, so every accessor uses its backing field.
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
    }
}
