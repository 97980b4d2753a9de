/*
 * Registers IsonasController as a persistent class with Telerik OpenAccess and supplies the hooks
 * its runtime calls to count managed fields, move the integer key between objects and object ids,
 * and build fresh instances. The static constructor runs once and hands the registry an 86-entry
 * table that pairs each private backing field, found by reflection, with a persistent name, along
 * with IntIdentity as the id type and a creation delegate. At run time the key moves one way per
 * call: an IntIdentity is unpacked into _iD when an instance is built, and a new IntIdentity is
 * built from _iD when one is requested. Copying the key from an object into an existing id is
 * refused outright. The class declaration also lists the change-notification, error-info and
 * PersistenceCapable interfaces.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
namespace PrilaRio.dnaFusion
{
    public partial class IsonasController : INotifyPropertyChanged, INotifyPropertyChanging, IDataErrorInfo, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// EditorBrowsable(Never) only hides this member from IntelliSense in other projects; it
        /// has no effect at run time or through reflection. The same holds for every member marked
        /// this way below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static IsonasController() {
            // 86 appears in three places: here, as the array length below, and in
            // OpenAccessEnhancedGetManagedFieldCount. The array fills exactly the indices 0
            // through 85. Adding or removing a persistent field therefore means changing all three
            // numbers and the table entries together.
            OpenAccessEnhancedSlotCount = 86;
            // Each slot describes one persistent field. Every index from 0 to 85 is assigned
            // below, so no slot is left null when the table is passed to RegisterType.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[86];
            // Each entry takes the FieldInfo of a private instance field, three flags and a
            // persistent name. Every entry except the ID entry uses the flags false, true, false.
            // The name is usually the field name without its leading underscore and with the first
            // letter capitalised, so _access_beep becomes Access_beep. GetField looks the field up
            // by its exact string, so renaming a backing field without updating this string gives
            // this entry a null FieldInfo.
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_access_beep", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Access_beep");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_address_mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Address_mode");
            registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_advio_so_aux", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Advio_so_aux");
            registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_advio_so_dpos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Advio_so_dpos");
            registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_advio_so_rex", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Advio_so_rex");
            registryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_alarmMedia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AlarmMedia");
            registryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_alarmText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AlarmText");
            registryFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_aux_mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Aux_mode");
            registryFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_camera", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Camera");
            registryFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_card_fmt_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Card_fmt_id");
            registryFields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_config_password", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Config_password");
            registryFields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_confirmed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Confirmed");
            registryFields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_controller_type", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Controller_type");
            registryFields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_denied_beep", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Denied_beep");
            registryFields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_description", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Description");
            registryFields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_disable_on_tamper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Disable_on_tamper");
            registryFields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_dns_address", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Dns_address");
            registryFields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_door_alarm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Door_alarm");
            registryFields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_door_number", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Door_number");
            registryFields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_edk_code", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Edk_code");
            registryFields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_enable_advanced_io", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Enable_advanced_io");
            registryFields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_encryption_key", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Encryption_key");
            registryFields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_excludeFromAlarm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ExcludeFromAlarm");
            // In this entry the name is not derived by that rule: _fail_secure maps to FailSecure,
            // with the underscores removed. The same happens for _rex_status_only to
            // RexStatusOnly, _strike_mode to StrikeMode and _wiegand_input to WiegandInput.
            // Changing either side of such a pair breaks the link between the field and its
            // persistent name.
            registryFields[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_fail_secure", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FailSecure");
            registryFields[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_fips_date_check", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Fips_date_check");
            registryFields[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_firmware", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Firmware");
            registryFields[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_gateway_address", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Gateway_address");
            registryFields[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_hid_mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Hid_mode");
            registryFields[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_homePage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HomePage");
            // The entries follow ordinal order of field names, where uppercase letters sort before
            // the underscore. That is why _hostMacro comes before _host_ip_address, because 'M'
            // sorts before '_'. Any entry added to the table follows the same order only if it is
            // inserted and the later indices are renumbered.
            registryFields[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_hostMacro", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HostMacro");
            registryFields[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_host_ip_address", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Host_ip_address");
            // This is the only entry whose flags are true, false, false, which sets it apart from
            // all 85 other fields. _iD is also the field that the object-id methods below read and
            // write. Its persistent name is ID.
            registryFields[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ID");
            registryFields[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_invert_ttl_outputs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Invert_ttl_outputs");
            registryFields[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_ip_address", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Ip_address");
            registryFields[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_ip_packet_timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Ip_packet_timeout");
            registryFields[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_ip_port", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Ip_port");
            registryFields[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_keep_alive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Keep_alive");
            registryFields[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_keypad_req_relay", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Keypad_req_relay");
            registryFields[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_keypad_req_ttl1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Keypad_req_ttl1");
            // Because the order is ordinal, _keypad_req_ttl12 falls between _keypad_req_ttl1 and
            // _keypad_req_ttl2 rather than after them.
            registryFields[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_keypad_req_ttl12", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Keypad_req_ttl12");
            registryFields[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_keypad_req_ttl2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Keypad_req_ttl2");
            registryFields[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_keypad_timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Keypad_timeout");
            registryFields[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_kp_accept_first_key", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Kp_accept_first_key");
            registryFields[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_kp_backlight_disabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Kp_backlight_disabled");
            registryFields[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_kp_backlight_on", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Kp_backlight_on");
            registryFields[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_kp_light_timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Kp_light_timeout");
            registryFields[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_lock_isolator_code", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Lock_isolator_code");
            registryFields[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_lock_isolator_enabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Lock_isolator_enabled");
            registryFields[48] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_lockdown_disable_aux", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Lockdown_disable_aux");
            registryFields[49] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_lockdown_disable_reader", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Lockdown_disable_reader");
            registryFields[50] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_lockdown_disable_rex", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Lockdown_disable_rex");
            registryFields[51] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_mac_address", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Mac_address");
            registryFields[52] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Name");
            registryFields[53] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_network_timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Network_timeout");
            registryFields[54] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_noLoadHomePage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NoLoadHomePage");
            registryFields[55] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_priority", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Priority");
            registryFields[56] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_pulse_time_relay", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Pulse_time_relay");
            registryFields[57] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_pulse_time_ttl1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Pulse_time_ttl1");
            registryFields[58] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_pulse_time_ttl2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Pulse_time_ttl2");
            registryFields[59] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_reconnect_timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Reconnect_timeout");
            registryFields[60] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_rex_alarm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Rex_alarm");
            registryFields[61] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_rex_beep", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Rex_beep");
            registryFields[62] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_rex_status_only", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RexStatusOnly");
            registryFields[63] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_secLevel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SecLevel");
            registryFields[64] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_serial_end_byte1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Serial_end_byte1");
            registryFields[65] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_serial_end_byte2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Serial_end_byte2");
            registryFields[66] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_serial_length", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Serial_length");
            registryFields[67] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_serial_mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Serial_mode");
            registryFields[68] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_serial_start_byte1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Serial_start_byte1");
            registryFields[69] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_serial_start_byte2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Serial_start_byte2");
            registryFields[70] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_serial_timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Serial_timeout");
            registryFields[71] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_server_mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Server_mode");
            registryFields[72] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_site", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Site");
            registryFields[73] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_srvacs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Srvacs");
            registryFields[74] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_strike_mode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "StrikeMode");
            registryFields[75] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_strike_time", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Strike_time");
            registryFields[76] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_subnet_mask", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Subnet_mask");
            registryFields[77] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_tamper_alarm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tamper_alarm");
            registryFields[78] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_tamper_beep", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tamper_beep");
            registryFields[79] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_tamper_sensitivity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tamper_sensitivity");
            registryFields[80] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_timeScheduleSet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TimeScheduleSet");
            registryFields[81] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_timeZoneName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TimeZoneName");
            registryFields[82] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_tz_enable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tz_enable");
            registryFields[83] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_tz_unlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tz_unlock");
            registryFields[84] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_use_encryption", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Use_encryption");
            // Index 85 is the last slot of the 86-element array, so the table is full when it is
            // registered.
            registryFields[85] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(IsonasController).GetField("_wiegand_input", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "WiegandInput");
            // Passed as the persistent base type to RegisterType, so this class is registered
            // without a persistent base class.
            Type persistentBase = null;
            // The id type given to the registry must agree with the identity methods below. Each
            // of them casts to IntIdentity or constructs one.
            Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            // Registers the class, its id type, the field table, the null base type and a
            // CreateInstance delegate bound to OpenAccessEnhancedCreateInstance, all in one call.
            // Because a static constructor runs at most once per application domain, before the
            // first use of the type, registration also happens only once.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(IsonasController), idType, registryFields, persistentBase, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Hidden from IntelliSense like the other OpenAccess hooks here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Adds this class's own 86 fields to OpenAccessEnhancedInheritedFieldCount. For
            // example, an inherited count of 0 gives 86 and an inherited count of 4 gives 90.
            return 86 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// The key is a single int, so moving it from the object into an existing id is not
        /// supported. Key values reach this object only from an id, through
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId, and new ids are built from _iD by
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // Throws on every call and ignores id completely, including a null id. A caller that
            // reaches this method gets a MemberAccessException and no id is changed.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Loads the key from an object id into this instance. OpenAccessEnhancedNewInstance calls
        /// it last, so a newly built object carries the identity it was created for.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // An explicit cast: an IObjectId of any other type throws InvalidCastException here. A
            // null id passes the cast and then fails on the getKey call on the next line.
            Telerik.OpenAccess.RT.OID.IntIdentity sid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // Overwrites _iD with the id's key. An id holding 42 leaves _iD equal to 42, which
            // later calls to OpenAccessEnhancedNewObjectIdInstance then return as an id for key
            // 42.
            _iD = sid.getKey();
        }
        
        /// <summary>
        /// Builds a new id from the current key, so calling it before _iD is set yields an id for
        /// the field's current value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Pairs the concrete type with the int key. With _iD equal to 7, the result is an
            // IntIdentity for IsonasController with key 7, and each call returns a new object.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(IsonasController), _iD);
        }
        
        /// <summary>
        /// Builds an id from text rather than from this instance's state. The string is handed to
        /// the IntIdentity constructor unchanged, and this method adds no checks of its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // The type passed here is always IsonasController, whatever the string holds.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(IsonasController), idString);
        }
        
        /// <summary>
        /// Works as a factory. It reads no state from the instance it is called on and returns a
        /// separate, new IsonasController bound to the given state manager and id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Uses the parameterless constructor, so any field values set there are in place
            // before the state manager is attached.
            IsonasController instance = new IsonasController();
            // Attaches the state manager first, and the next two steps then run on an instance
            // that is already bound to it.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Resets the instance's flags after the state manager is attached and before the key
            // is copied in.
            instance.OpenAccessEnhancedReplaceFlags();
            // Copies the key last, so the returned instance has _iD set from id. An id that is not
            // an IntIdentity fails here with an exception, and nothing is returned.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
    }
}
