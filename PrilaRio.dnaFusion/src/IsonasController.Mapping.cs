/*
 * Maps the persistent properties of IsonasController onto the dbo "Isonas.Controller" table using
 * the Telerik OpenAccess fluent mapping API. PrepareMapping is the only member here: each call
 * builds a new MappingConfiguration, sets the table and concurrency strategy, then maps each
 * property in turn. Each mapping names the private backing field the runtime reads and writes, the
 * column, the SQL type, nullability and sizes. The method returns the finished configuration for
 * the caller to gather into the model's metadata. It keeps no state between calls, so repeated
 * calls give independent but equal configurations.
 */
using Telerik.OpenAccess.SPI;
using System.ComponentModel;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;

namespace PrilaRio.dnaFusion
{
    public partial class IsonasController : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Static and parameterless, so it can be called before any IsonasController instance
        /// exists; every call allocates a fresh configuration rather than sharing one.
        /// </summary>
        public static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<PrilaRio.dnaFusion.IsonasController> PrepareMapping()
        {
            // All property mappings below are added to this single object, and their order does
            // not matter. Each property must appear only once, because a second HasProperty for
            // the same member would describe the column twice.
            Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<PrilaRio.dnaFusion.IsonasController> res = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<PrilaRio.dnaFusion.IsonasController>();
            // The empty anonymous projection maps no members through MapType, so only the
            // HasProperty calls below decide which properties persist. A property left off this
            // list is not stored at all. The Changed concurrency strategy makes an update check
            // only the fields that were modified, so a concurrent write to other columns of the
            // same row does not fail it. The table name is passed with the schema as a separate
            // argument.
            res.MapType((x => new { })).WithConcurencyControl(Telerik.OpenAccess.OptimisticConcurrencyControlStrategy.Changed).ToTable(new Telerik.OpenAccess.Metadata.Fluent.TableName("Isonas.Controller", "dbo"));
            // This line sets the pattern most int columns follow: read-write access, not nullable,
            // precision and scale 0, and HasDefaultValue to mark that the column has a
            // database-side default. The string in HasFieldName must match the backing field's
            // exact name, so renaming that field without editing this string breaks the mapping.
            res.HasProperty(x => x.Controller_type).HasFieldName("_controller_type").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("controller_type").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Network_timeout).HasFieldName("_network_timeout").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("network_timeout").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // char is fixed-length, so SQL Server pads a value shorter than 4 characters with
            // trailing spaces. For example, "12" is read back as "12  ". This column is nullable,
            // so a null property value is stored as NULL rather than padded.
            res.HasProperty(x => x.Config_password).HasFieldName("_config_password").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("config_password").IsNullable().HasColumnType("char").HasLength(4);
            res.HasProperty(x => x.Lock_isolator_enabled).HasFieldName("_lock_isolator_enabled").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("lock_isolator_enabled").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // Same fixed-length char rule as above, here with a width of 8. A 3-character value
            // comes back followed by 5 spaces, and a value longer than 8 will not fit the column.
            res.HasProperty(x => x.Lock_isolator_code).HasFieldName("_lock_isolator_code").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("lock_isolator_code").IsNullable().HasColumnType("char").HasLength(8);
            res.HasProperty(x => x.Edk_code).HasFieldName("_edk_code").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("edk_code").IsNullable().HasColumnType("char").HasLength(8);
            // These two flags use the same non-null int pattern with a default; only the field and
            // column names differ from the line before.
            res.HasProperty(x => x.Tz_unlock).HasFieldName("_tz_unlock").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("tz_unlock").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Tz_enable).HasFieldName("_tz_enable").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("tz_enable").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The three lockdown columns are mapped the same way, each to its own backing field.
            // Keep them consistent if one of them changes type.
            res.HasProperty(x => x.Lockdown_disable_reader).HasFieldName("_lockdown_disable_reader").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("lockdown_disable_reader").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Lockdown_disable_rex).HasFieldName("_lockdown_disable_rex").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("lockdown_disable_rex").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Lockdown_disable_aux).HasFieldName("_lockdown_disable_aux").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("lockdown_disable_aux").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The timeout and time values here are plain ints. Nothing in the mapping records a
            // unit or a range, so any int the property holds is written unchanged.
            res.HasProperty(x => x.Keypad_timeout).HasFieldName("_keypad_timeout").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("keypad_timeout").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Strike_time).HasFieldName("_strike_time").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("strike_time").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Disable_on_tamper).HasFieldName("_disable_on_tamper").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("disable_on_tamper").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The serial settings that follow, from mode to the end bytes, are all non-null ints
            // with defaults. The byte-named columns are int rather than tinyint, so values outside
            // 0–255 are not rejected at this layer.
            res.HasProperty(x => x.Serial_mode).HasFieldName("_serial_mode").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("serial_mode").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Serial_length).HasFieldName("_serial_length").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("serial_length").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Serial_timeout).HasFieldName("_serial_timeout").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("serial_timeout").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The start and end byte pairs map independently, so nothing here ties byte1 to byte2.
            res.HasProperty(x => x.Serial_start_byte1).HasFieldName("_serial_start_byte1").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("serial_start_byte1").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Serial_start_byte2).HasFieldName("_serial_start_byte2").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("serial_start_byte2").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Serial_end_byte1).HasFieldName("_serial_end_byte1").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("serial_end_byte1").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Serial_end_byte2).HasFieldName("_serial_end_byte2").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("serial_end_byte2").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This column uses the same non-null int mapping with a default as its neighbours.
            res.HasProperty(x => x.Fips_date_check).HasFieldName("_fips_date_check").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("fips_date_check").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Invert_ttl_outputs).HasFieldName("_invert_ttl_outputs").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("invert_ttl_outputs").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Tamper_sensitivity).HasFieldName("_tamper_sensitivity").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("tamper_sensitivity").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Tamper_beep).HasFieldName("_tamper_beep").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("tamper_beep").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Tamper_alarm).HasFieldName("_tamper_alarm").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("tamper_alarm").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This column uses the same non-null int pattern. The address strings that follow it
            // are nullable and unconstrained in content.
            res.HasProperty(x => x.Address_mode).HasFieldName("_address_mode").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("address_mode").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // varchar(20) allows five more characters than the 15 given to the gateway, subnet,
            // DNS and host address columns. A dotted IPv4 address needs at most 15 characters, as
            // in 255.255.255.255.
            res.HasProperty(x => x.Ip_address).HasFieldName("_ip_address").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("ip_address").IsNullable().HasColumnType("varchar").HasLength(20);
            res.HasProperty(x => x.Gateway_address).HasFieldName("_gateway_address").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("gateway_address").IsNullable().HasColumnType("varchar").HasLength(15);
            res.HasProperty(x => x.Subnet_mask).HasFieldName("_subnet_mask").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("subnet_mask").IsNullable().HasColumnType("varchar").HasLength(15);
            // Twelve characters hold a 48-bit MAC address as 12 hex digits only without
            // separators. The colon-separated form is 17 characters long and would not fit.
            res.HasProperty(x => x.Mac_address).HasFieldName("_mac_address").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("mac_address").IsNullable().HasColumnType("varchar").HasLength(12);
            // A non-null int with a default, placed between nullable string columns. Swapping the
            // order of these lines has no effect on the mapping.
            res.HasProperty(x => x.Server_mode).HasFieldName("_server_mode").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("server_mode").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This is the widest varchar in the table at 80 characters. It is nullable, like the
            // other address-style strings.
            res.HasProperty(x => x.Srvacs).HasFieldName("_srvacs").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("srvacs").IsNullable().HasColumnType("varchar").HasLength(80);
            // The port is a non-null int with a default. The mapping does not limit it to the
            // 0–65535 port range, so any int value is stored.
            res.HasProperty(x => x.Ip_port).HasFieldName("_ip_port").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("ip_port").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Dns_address).HasFieldName("_dns_address").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("dns_address").IsNullable().HasColumnType("varchar").HasLength(15);
            // This column and the keypad lines after it follow the same non-null int pattern with
            // a default value.
            res.HasProperty(x => x.Door_number).HasFieldName("_door_number").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("door_number").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Kp_backlight_on).HasFieldName("_kp_backlight_on").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("kp_backlight_on").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Kp_backlight_disabled).HasFieldName("_kp_backlight_disabled").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("kp_backlight_disabled").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Kp_accept_first_key).HasFieldName("_kp_accept_first_key").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("kp_accept_first_key").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Kp_light_timeout).HasFieldName("_kp_light_timeout").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("kp_light_timeout").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The on/off value and the key that follows are separate columns, so nothing in the
            // mapping enforces their combination. A row can hold a key while this column is zero,
            // or the reverse.
            res.HasProperty(x => x.Use_encryption).HasFieldName("_use_encryption").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("use_encryption").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The key is stored as nullable varchar(32) text, with no transformation in this
            // mapping. The property value goes to the column exactly as the class holds it.
            res.HasProperty(x => x.Encryption_key).HasFieldName("_encryption_key").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("encryption_key").IsNullable().HasColumnType("varchar").HasLength(32);
            // These mode and beep/alarm columns repeat the non-null int mapping with a default
            // value.
            res.HasProperty(x => x.Hid_mode).HasFieldName("_hid_mode").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("hid_mode").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Aux_mode).HasFieldName("_aux_mode").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("aux_mode").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Access_beep).HasFieldName("_access_beep").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("access_beep").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Denied_beep).HasFieldName("_denied_beep").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("denied_beep").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Rex_beep).HasFieldName("_rex_beep").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("rex_beep").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Rex_alarm).HasFieldName("_rex_alarm").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("rex_alarm").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Door_alarm).HasFieldName("_door_alarm").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("door_alarm").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // Unlike most int columns here, Site is nullable while still flagged with a default.
            // Its property type must therefore be able to hold null, such as int?, for reads of
            // NULL rows to succeed.
            res.HasProperty(x => x.Site).HasFieldName("_site").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Site").IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // IsIdentity marks ID as the key that identifies each persisted object. Unlike the
            // other non-null ints, it carries no HasDefaultValue flag. Keep exactly one identity
            // mapping, or object identity for this table changes.
            res.HasProperty(x => x.ID).IsIdentity().HasFieldName("_iD").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("ID").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            // These text columns use nvarchar, so they store Unicode. The varchar columns
            // elsewhere in the table do not, which matters for non-ASCII names or descriptions.
            res.HasProperty(x => x.Description).HasFieldName("_description").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Description").IsNullable().HasColumnType("nvarchar").HasLength(255);
            res.HasProperty(x => x.Name).HasFieldName("_name").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Name").IsNullable().HasColumnType("nvarchar").HasLength(50);
            res.HasProperty(x => x.HomePage).HasFieldName("_homePage").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("HomePage").IsNullable().HasColumnType("nvarchar").HasLength(255);
            res.HasProperty(x => x.AlarmText).HasFieldName("_alarmText").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("AlarmText").IsNullable().HasColumnType("nvarchar").HasLength(255);
            res.HasProperty(x => x.AlarmMedia).HasFieldName("_alarmMedia").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("AlarmMedia").IsNullable().HasColumnType("nvarchar").HasLength(255);
            // SecLevel through TimeScheduleSet are non-null ints with defaults, including Camera
            // and HostMacro. Their int values are stored as given; the mapping declares no
            // relationship to another table.
            res.HasProperty(x => x.SecLevel).HasFieldName("_secLevel").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("SecLevel").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Priority).HasFieldName("_priority").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Priority").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.HostMacro).HasFieldName("_hostMacro").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("HostMacro").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Camera).HasFieldName("_camera").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Camera").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.ExcludeFromAlarm).HasFieldName("_excludeFromAlarm").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("ExcludeFromAlarm").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.NoLoadHomePage).HasFieldName("_noLoadHomePage").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("NoLoadHomePage").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.TimeScheduleSet).HasFieldName("_timeScheduleSet").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("TimeScheduleSet").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The reconnect and keep-alive values use the same non-null int pattern as the earlier
            // timeouts.
            res.HasProperty(x => x.Reconnect_timeout).HasFieldName("_reconnect_timeout").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("reconnect_timeout").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Keep_alive).HasFieldName("_keep_alive").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("keep_alive").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This is the one non-identity, non-null int column here without HasDefaultValue. The
            // mapping therefore does not mark a database-side default for it, and every insert
            // carries the property's value.
            res.HasProperty(x => x.Ip_packet_timeout).HasFieldName("_ip_packet_timeout").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("ip_packet_timeout").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
            // The enable flag and the three advio columns are mapped independently, so their
            // values are stored whatever the flag holds.
            res.HasProperty(x => x.Enable_advanced_io).HasFieldName("_enable_advanced_io").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("enable_advanced_io").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Advio_so_dpos).HasFieldName("_advio_so_dpos").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("advio_so_dpos").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Advio_so_rex).HasFieldName("_advio_so_rex").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("advio_so_rex").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Advio_so_aux).HasFieldName("_advio_so_aux").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("advio_so_aux").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The four keypad_req columns map one-to-one to their fields. The ttl12 column is its
            // own column, not derived from ttl1 and ttl2.
            res.HasProperty(x => x.Keypad_req_relay).HasFieldName("_keypad_req_relay").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("keypad_req_relay").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Keypad_req_ttl1).HasFieldName("_keypad_req_ttl1").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("keypad_req_ttl1").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Keypad_req_ttl2).HasFieldName("_keypad_req_ttl2").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("keypad_req_ttl2").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Keypad_req_ttl12).HasFieldName("_keypad_req_ttl12").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("keypad_req_ttl12").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // The pulse-time columns follow the same non-null int mapping with a default, one per
            // output named in the column.
            res.HasProperty(x => x.Pulse_time_relay).HasFieldName("_pulse_time_relay").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("pulse_time_relay").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Pulse_time_ttl1).HasFieldName("_pulse_time_ttl1").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("pulse_time_ttl1").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.Pulse_time_ttl2).HasFieldName("_pulse_time_ttl2").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("pulse_time_ttl2").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This is a nullable varchar(50) text column. Its value is stored as a plain string
            // and is not converted to or from any time-zone type by this mapping.
            res.HasProperty(x => x.TimeZoneName).HasFieldName("_timeZoneName").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("TimeZoneName").IsNullable().HasColumnType("varchar").HasLength(50);
            // This column uses the same varchar(15) width as the other address columns, which
            // holds a dotted IPv4 address at its longest.
            res.HasProperty(x => x.Host_ip_address).HasFieldName("_host_ip_address").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("host_ip_address").IsNullable().HasColumnType("varchar").HasLength(15);
            // Like Site, this int column is nullable yet flagged with a default. Its property must
            // accept null when rows hold NULL.
            res.HasProperty(x => x.Card_fmt_id).HasFieldName("_card_fmt_id").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("card_fmt_id").IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This column uses the same non-null int pattern with a default value.
            res.HasProperty(x => x.Confirmed).HasFieldName("_confirmed").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("confirmed").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // Firmware is a nullable varchar(10). A longer value will not fit this column.
            res.HasProperty(x => x.Firmware).HasFieldName("_firmware").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Firmware").IsNullable().HasColumnType("varchar").HasLength(10);
            // From here on, the property names use PascalCase while the field and column names
            // keep underscores. HasFieldName must therefore name the underscored backing field,
            // for example _wiegand_input for WiegandInput, not the property name.
            res.HasProperty(x => x.WiegandInput).HasFieldName("_wiegand_input").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("wiegand_input").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This follows the same naming split as the line above: StrikeMode maps to the
            // _strike_mode field and the strike_mode column.
            res.HasProperty(x => x.StrikeMode).HasFieldName("_strike_mode").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("strike_mode").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            res.HasProperty(x => x.FailSecure).HasFieldName("_fail_secure").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("fail_secure").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();
            // This is the last property mapped. Any new persistent property must be added with its
            // own HasProperty line before the return, or it will not be stored.
            res.HasProperty(x => x.RexStatusOnly).HasFieldName("_rex_status_only").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("rex_status_only").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0).HasDefaultValue();

            // The configuration is only built here, not registered. The mapping takes effect once
            // the caller includes this result in the model's metadata source.
            return res;
        }
    }
}
