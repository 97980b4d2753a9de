/*
 * Replaces one persistent field of an IsonasController with a value supplied by the persistence
 * runtime, as part of the PersistenceCapable contract from Telerik OpenAccess. The caller passes a
 * field number. The method subtracts the count of inherited fields to get a slot local to this
 * class. A switch then picks the single backing field for that slot and asks
 * OpenAccessEnhancedStateManager for its new value, using a call that matches the field's type:
 * plain int, nullable int or string. Each call writes at most one field, and a slot with no case
 * ends in an exception.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace PrilaRio.dnaFusion
{
    public partial class IsonasController : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The attribute hides the method from editor completion lists, but it stays public and
        /// virtual, so code outside the class can call it and a subclass can override it. The
        /// result is a side effect: the chosen backing field is overwritten, and the method returns
        /// as soon as that one assignment is done.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers count across the class hierarchy, so subtracting
            // OpenAccessEnhancedInheritedFieldCount maps them to slots starting at 0 for this
            // class's own fields. For example, if that count were 3, field number 3 gives slot 0
            // and writes _access_beep, while field number 34 gives slot 31 and writes _iD. A
            // number below the inherited count gives a negative slot and reaches the default
            // branch.
            switch (fieldNumber - (IsonasController.OpenAccessEnhancedInheritedFieldCount + 0))
            {
                // Slots run from 0 to 85 with no gaps, and the cases are sorted by backing field
                // name. Adding or removing a persistent field therefore renumbers every later
                // slot, and this numbering has to stay in step with the field numbers the state
                // manager passes in.
                case 0:
                    // Int fields use the generic ReplacingField<int>. The call receives this
                    // instance and the absolute fieldNumber, not the local slot computed for the
                    // switch.
                    this._access_beep = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    // Each case returns directly, so exactly one field is written per call and no
                    // case falls through to the next.
                    return;
                case 1:
                    this._address_mode = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 2:
                    this._advio_so_aux = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 3:
                    this._advio_so_dpos = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._advio_so_rex = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 5:
                    // String fields go through ReplacingStringField instead of the generic call.
                    // Because the result is assigned to a typed field, picking the int call for a
                    // string field, or the reverse, would not compile.
                    this._alarmMedia = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6:
                    this._alarmText = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 7:
                    this._aux_mode = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 8:
                    this._camera = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 9:
                    // _card_fmt_id is one of two fields read with ReplacingNullableField<int>; the
                    // other is _site in slot 72. These can hold null, while the plain int slots
                    // always receive a number.
                    this._card_fmt_id = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 10:
                    this._config_password = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 11:
                    this._confirmed = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 12:
                    this._controller_type = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 13:
                    this._denied_beep = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 14:
                    this._description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 15:
                    this._disable_on_tamper = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 16:
                    this._dns_address = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 17:
                    this._door_alarm = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 18:
                    this._door_number = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 19:
                    this._edk_code = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 20:
                    this._enable_advanced_io = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 21:
                    this._encryption_key = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 22:
                    this._excludeFromAlarm = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 23:
                    this._fail_secure = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 24:
                    this._fips_date_check = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 25:
                    this._firmware = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 26:
                    this._gateway_address = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 27:
                    this._hid_mode = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 28:
                    this._homePage = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 29:
                    this._hostMacro = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 30:
                    this._host_ip_address = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 31:
                    // _iD sits at slot 31 only because of where its name falls in the order.
                    // Nothing in this switch treats it differently from the other int fields.
                    this._iD = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 32:
                    this._invert_ttl_outputs = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 33:
                    this._ip_address = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 34:
                    this._ip_packet_timeout = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 35:
                    this._ip_port = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 36:
                    this._keep_alive = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 37:
                    this._keypad_req_relay = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 38:
                    this._keypad_req_ttl1 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 39:
                    // _keypad_req_ttl12 falls between the ttl1 and ttl2 slots because names are
                    // ordered character by character, not by the number inside them.
                    this._keypad_req_ttl12 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 40:
                    this._keypad_req_ttl2 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 41:
                    this._keypad_timeout = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 42:
                    this._kp_accept_first_key = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 43:
                    this._kp_backlight_disabled = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 44:
                    this._kp_backlight_on = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 45:
                    this._kp_light_timeout = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 46:
                    // _lock_isolator_code and _lock_isolator_enabled come before the _lockdown_
                    // slots because the underscore sorts before the letter d.
                    this._lock_isolator_code = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 47:
                    this._lock_isolator_enabled = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 48:
                    this._lockdown_disable_aux = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 49:
                    this._lockdown_disable_reader = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 50:
                    this._lockdown_disable_rex = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 51:
                    this._mac_address = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 52:
                    this._name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 53:
                    this._network_timeout = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 54:
                    this._noLoadHomePage = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 55:
                    this._priority = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 56:
                    this._pulse_time_relay = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 57:
                    this._pulse_time_ttl1 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 58:
                    this._pulse_time_ttl2 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 59:
                    this._reconnect_timeout = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 60:
                    this._rex_alarm = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 61:
                    this._rex_beep = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 62:
                    this._rex_status_only = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 63:
                    // _secLevel precedes the _serial_ group because c sorts before r.
                    this._secLevel = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 64:
                    this._serial_end_byte1 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 65:
                    this._serial_end_byte2 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 66:
                    this._serial_length = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 67:
                    this._serial_mode = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 68:
                    this._serial_start_byte1 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 69:
                    this._serial_start_byte2 = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 70:
                    this._serial_timeout = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 71:
                    // _server_mode follows the _serial_ group because v sorts after i.
                    this._server_mode = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 72:
                    // _site uses the nullable call like _card_fmt_id, so it may come back without
                    // a value.
                    this._site = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 73:
                    this._srvacs = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 74:
                    this._strike_mode = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 75:
                    this._strike_time = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 76:
                    this._subnet_mask = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 77:
                    this._tamper_alarm = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 78:
                    this._tamper_beep = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 79:
                    this._tamper_sensitivity = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 80:
                    // _timeScheduleSet precedes _timeZoneName because uppercase S sorts before Z.
                    // The _tz_ slots follow, since lowercase z comes after the uppercase letters.
                    this._timeScheduleSet = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 81:
                    this._timeZoneName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 82:
                    this._tz_enable = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 83:
                    this._tz_unlock = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 84:
                    this._use_encryption = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 85:
                    // Slot 85 is the last one. A field number one past it, such as the inherited
                    // count plus 86, reaches the default branch.
                    this._wiegand_input = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                // Any slot outside 0 to 85 ends here. That covers negative slots from field
                // numbers belonging to inherited fields and numbers beyond this class's own
                // fields.
                default:
                    // The exception is thrown before any field is assigned, so the object keeps
                    // every value it had before the call.
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
    }
}
