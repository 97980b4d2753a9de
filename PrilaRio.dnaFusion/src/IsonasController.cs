/*
 * Declares the private state of a partial entity class that advertises data-error reporting plus
 * property-changing and property-changed notification; each setting gets one field, typed int,
 * nullable int or string, so a fresh instance starts with zeros and null strings.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telerik.OpenAccess;

namespace PrilaRio.dnaFusion
{
	#region IsonasController

	/// <summary>
	/// There are no comments for PrilaRio.dnaFusion.IsonasController in the schema.
	/// </summary>
	public partial class IsonasController : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Plain int settings like this one read as 0 until assigned, and nothing here limits their
		/// range, so 0 cannot tell an unset value from a deliberate zero.
		/// </summary>
		private int _controller_type;
		private int _network_timeout;
		private string _config_password;
		private int _lock_isolator_enabled;
		private string _lock_isolator_code;
		private string _edk_code;
		private int _tz_unlock;
		private int _tz_enable;
		private int _lockdown_disable_reader;
		private int _lockdown_disable_rex;
		private int _lockdown_disable_aux;
		private int _keypad_timeout;
		private int _strike_time;
		private int _disable_on_tamper;
		private int _serial_mode;
		private int _serial_length;
		private int _serial_timeout;
		private int _serial_start_byte1;
		private int _serial_start_byte2;
		private int _serial_end_byte1;
		private int _serial_end_byte2;
		private int _fips_date_check;
		private int _invert_ttl_outputs;
		private int _tamper_sensitivity;
		private int _tamper_beep;
		private int _tamper_alarm;
		private int _address_mode;
		/// <summary>
		/// Like every string field here, this starts as null rather than empty, so code reading it
		/// before assignment must allow for null.
		/// </summary>
		private string _ip_address;
		private string _gateway_address;
		private string _subnet_mask;
		private string _mac_address;
		private int _server_mode;
		private string _srvacs;
		private int _ip_port;
		private string _dns_address;
		private int _door_number;
		private int _kp_backlight_on;
		private int _kp_backlight_disabled;
		private int _kp_accept_first_key;
		private int _kp_light_timeout;
		private int _use_encryption;
		private string _encryption_key;
		private int _hid_mode;
		private int _aux_mode;
		private int _access_beep;
		private int _denied_beep;
		private int _rex_beep;
		private int _rex_alarm;
		private int _door_alarm;
		/// <summary>
		/// One of just two nullable fields, with _card_fmt_id, so it can hold no value at all where
		/// the plain int fields would read as 0.
		/// </summary>
		private int? _site;
		private int _iD;
		private string _description;
		private string _name;
		private string _homePage;
		private string _alarmText;
		private string _alarmMedia;
		private int _secLevel;
		private int _priority;
		private int _hostMacro;
		private int _camera;
		private int _excludeFromAlarm;
		private int _noLoadHomePage;
		private int _timeScheduleSet;
		private int _reconnect_timeout;
		private int _keep_alive;
		private int _ip_packet_timeout;
		private int _enable_advanced_io;
		private int _advio_so_dpos;
		private int _advio_so_rex;
		private int _advio_so_aux;
		private int _keypad_req_relay;
		private int _keypad_req_ttl1;
		private int _keypad_req_ttl2;
		private int _keypad_req_ttl12;
		private int _pulse_time_relay;
		private int _pulse_time_ttl1;
		private int _pulse_time_ttl2;
		private string _timeZoneName;
		private string _host_ip_address;
		/// <summary>
		/// Nullable like _site, which keeps an absent value distinct from 0.
		/// </summary>
		private int? _card_fmt_id;
		private int _confirmed;
		private string _firmware;
		private int _wiegand_input;
		private int _strike_mode;
		private int _fail_secure;
		private int _rex_status_only;
	}
	#endregion
}
