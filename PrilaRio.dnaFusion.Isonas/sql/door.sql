-- One confirmed Isonas door for a run on this machine (README, "The Isonas driver"): controller 1
-- of site 1, an RC-04 with a keypad (serial mode 1), auto and badge unlock in time zones 2 and 3,
-- that the driver dials at 127.0.0.2:10001 (server mode 0), where the stand-in reader listens.
INSERT INTO dbo."Isonas.Controller" (
    "Site", "ID", "controller_type", "network_timeout", "config_password", "lock_isolator_enabled",
    "lock_isolator_code", "edk_code", "tz_unlock", "tz_enable", "lockdown_disable_reader",
    "lockdown_disable_rex", "lockdown_disable_aux", "keypad_timeout", "strike_time",
    "disable_on_tamper", "serial_mode", "serial_length", "serial_timeout", "serial_start_byte1",
    "serial_start_byte2", "serial_end_byte1", "serial_end_byte2", "fips_date_check",
    "invert_ttl_outputs", "tamper_sensitivity", "tamper_beep", "tamper_alarm", "address_mode",
    "ip_address", "gateway_address", "subnet_mask", "mac_address", "server_mode", "srvacs",
    "ip_port", "dns_address", "door_number", "kp_backlight_on", "kp_backlight_disabled",
    "kp_accept_first_key", "kp_light_timeout", "use_encryption", "encryption_key", "hid_mode",
    "aux_mode", "access_beep", "denied_beep", "rex_beep", "rex_alarm", "door_alarm", "Description",
    "Name", "HomePage", "AlarmText", "AlarmMedia", "SecLevel", "Priority", "HostMacro", "Camera",
    "ExcludeFromAlarm", "NoLoadHomePage", "TimeScheduleSet", "reconnect_timeout", "keep_alive",
    "ip_packet_timeout", "enable_advanced_io", "advio_so_dpos", "advio_so_rex", "advio_so_aux",
    "keypad_req_relay", "keypad_req_ttl1", "keypad_req_ttl2", "keypad_req_ttl12",
    "pulse_time_relay", "pulse_time_ttl1", "pulse_time_ttl2", "TimeZoneName", "host_ip_address",
    "card_fmt_id", "Confirmed", "Firmware", "wiegand_input", "strike_mode", "fail_secure",
    "rex_status_only", "Decommissioned", "CPFirmware", "LogComm", "rex_disableled", "HolidaySet",
    "DPSMode", "tz_activate_ttl1", "tz_deactivate_ttl1", "ttl1_status", "ttl1_trigger",
    "held_time", "allow_encoding", "TwoFactorMode", "TwoFactorTimeout", "TwoFactorTimeZone",
    "Extended", "AdaInterval"
) VALUES (
    1, 1, 2, 0, '', 0, '36353136', '36353136', 2, 3, 0, 0, 0, 5, 5, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, '127.0.0.2', '127.0.0.1', '255.0.0.0', '', 0, '', 10001, '127.0.0.1', 0, 0, 0, 0,
    0, 0, '', 0, 0, 1, 1, 0, 0, 0, 'Isonas reader on this machine', 'Front door', '', '', '', 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 'UTC', '127.0.0.1', 0, 1, '', 0, 0, 0,
    0, 0, '', 1, 0, 0, 1, 0, 0, 0, 0, 5, 0, 0, 0, 0, 0, 0
);
