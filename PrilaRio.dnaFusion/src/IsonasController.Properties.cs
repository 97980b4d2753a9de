/*
 * Defines the persisted fields of IsonasController as public properties, using the Telerik
 * OpenAccess types it imports. Every property follows one pattern. The getter returns the matching
 * OpenAccessEnhancedGet_ helper's result for this instance. The setter first reads the current
 * value through that same helper and returns silently when nothing differs. Otherwise it calls
 * OnPropertyChanging, stores through the matching OpenAccessEnhancedSet_ helper, then calls
 * OnPropertyChanged, each with the property's name as a literal. The DataAnnotations attributes
 * put no check in these accessors; they take effect only where something validates the object.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;

    public partial class IsonasController : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
    {
        /// <summary>
        /// RequiredAttribute fails only on null or on an empty string, and a boxed int is never
        /// null. So this attribute rejects no value of this property, 0 and negative numbers
        /// included; the same holds for every [Required] int in this class.
        /// </summary>
        [Required()]
        public virtual int Controller_type
        {
            // The property keeps no copy of the value, so each read asks
            // OpenAccessEnhancedGet_controller_type again and returns whatever that helper holds
            // for this instance at that moment.
            get
            {
                return OpenAccessEnhancedGet_controller_type(this);
            }
            set
            {
                // The compare makes a repeat assignment a no-op. Setting 3 when the value is
                // already 3 stores nothing and notifies no one; changing 3 to 4 makes all three
                // calls below.
                if (OpenAccessEnhancedGet_controller_type(this) != value)
                {
                    // Called before the store, so a listener that reads Controller_type during
                    // this notification still sees the old value.
                    this.OnPropertyChanging("Controller_type");
                    // The store sits between the two notifications; moving it before
                    // OnPropertyChanging would let "changing" listeners see the new value too
                    // early.
                    OpenAccessEnhancedSet_controller_type(this, value);
                    // Called after the store, so listeners read the new value here. The string
                    // must match the property name exactly, because a misspelt literal notifies
                    // under a name that no binding watches.
                    this.OnPropertyChanged("Controller_type");
                }
            }
        }

        /// <summary>
        /// Plain int with no unit or bounds in this code: zero and negative values pass both the
        /// setter and the attribute.
        /// </summary>
        [Required()]
        public virtual int Network_timeout
        {
            get
            {
                return OpenAccessEnhancedGet_network_timeout(this);
            }
            set
            {
                // The setter reads the current value through the same helper the getter uses, so
                // the compare always checks against the stored value rather than a cached copy.
                if (OpenAccessEnhancedGet_network_timeout(this) != value)
                {
                    // Listeners are notified only on a real change, because the compare above
                    // already filtered out equal assignments.
                    this.OnPropertyChanging("Network_timeout");
                    OpenAccessEnhancedSet_network_timeout(this, value);
                    this.OnPropertyChanged("Network_timeout");
                }
            }
        }

        /// <summary>
        /// StringLength(4) sets a maximum length and treats null as valid: "abcd" passes and
        /// "abcde" fails when validated. The setter itself stores a string of any length.
        /// </summary>
        [StringLength(4)]
        public virtual string Config_password
        {
            get
            {
                return OpenAccessEnhancedGet_config_password(this);
            }
            set
            {
                // For strings, != compares content ordinally and not by reference. "ab" to "AB"
                // counts as a change, and so does null to "", so clearing a null value to the
                // empty string still raises both notifications.
                if (OpenAccessEnhancedGet_config_password(this) != value)
                {
                    // Only the name is passed to the notification; a listener that needs the old
                    // value must read the property now, before the store below.
                    this.OnPropertyChanging("Config_password");
                    OpenAccessEnhancedSet_config_password(this, value);
                    this.OnPropertyChanged("Config_password");
                }
            }
        }

        /// <summary>
        /// Kept as an int rather than a bool, so the setter accepts any number, and 0, 1 and 2 are
        /// all stored as given.
        /// </summary>
        [Required()]
        public virtual int Lock_isolator_enabled
        {
            get
            {
                return OpenAccessEnhancedGet_lock_isolator_enabled(this);
            }
            set
            {
                // An equal int makes the setter return at once, so listeners never see a
                // notification for a value that did not change.
                if (OpenAccessEnhancedGet_lock_isolator_enabled(this) != value)
                {
                    this.OnPropertyChanging("Lock_isolator_enabled");
                    OpenAccessEnhancedSet_lock_isolator_enabled(this, value);
                    this.OnPropertyChanged("Lock_isolator_enabled");
                }
            }
        }

        /// <summary>
        /// StringLength(8): up to eight characters pass validation, while a ninth makes the object
        /// invalid wherever the attributes are checked; null is allowed.
        /// </summary>
        [StringLength(8)]
        public virtual string Lock_isolator_code
        {
            get
            {
                return OpenAccessEnhancedGet_lock_isolator_code(this);
            }
            set
            {
                // Two different string instances with the same characters compare equal here, so
                // assigning a freshly built copy of the current text raises nothing.
                if (OpenAccessEnhancedGet_lock_isolator_code(this) != value)
                {
                    this.OnPropertyChanging("Lock_isolator_code");
                    OpenAccessEnhancedSet_lock_isolator_code(this, value);
                    this.OnPropertyChanged("Lock_isolator_code");
                }
            }
        }

        /// <summary>
        /// Same eight-character limit as Lock_isolator_code; the two are declared separately, so
        /// changing one limit does not change the other.
        /// </summary>
        [StringLength(8)]
        public virtual string Edk_code
        {
            get
            {
                return OpenAccessEnhancedGet_edk_code(this);
            }
            set
            {
                // Content comparison again: only a different character sequence, or a switch
                // between null and a string, counts as a change.
                if (OpenAccessEnhancedGet_edk_code(this) != value)
                {
                    this.OnPropertyChanging("Edk_code");
                    OpenAccessEnhancedSet_edk_code(this, value);
                    this.OnPropertyChanged("Edk_code");
                }
            }
        }

        /// <summary>
        /// As with every [Required] int here, the attribute lets every value through, so any value
        /// rules for this field would have to live outside this property.
        /// </summary>
        [Required()]
        public virtual int Tz_unlock
        {
            get
            {
                return OpenAccessEnhancedGet_tz_unlock(this);
            }
            set
            {
                // Equal values skip the store as well as the notifications, so a form that writes
                // back every field on save marks only the fields that actually differ.
                if (OpenAccessEnhancedGet_tz_unlock(this) != value)
                {
                    this.OnPropertyChanging("Tz_unlock");
                    OpenAccessEnhancedSet_tz_unlock(this, value);
                    this.OnPropertyChanged("Tz_unlock");
                }
            }
        }

        /// <summary>
        /// Int field with no declared range; the setter stores whatever number it is given.
        /// </summary>
        [Required()]
        public virtual int Tz_enable
        {
            get
            {
                return OpenAccessEnhancedGet_tz_enable(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_tz_enable(this) != value)
                {
                    this.OnPropertyChanging("Tz_enable");
                    OpenAccessEnhancedSet_tz_enable(this, value);
                    this.OnPropertyChanged("Tz_enable");
                }
            }
        }

        /// <summary>
        /// One of three parallel int fields, with Lockdown_disable_rex and Lockdown_disable_aux;
        /// each has its own helpers and its own notifications, so setting one never touches the
        /// others.
        /// </summary>
        [Required()]
        public virtual int Lockdown_disable_reader
        {
            get
            {
                return OpenAccessEnhancedGet_lockdown_disable_reader(this);
            }
            set
            {
                // The compare uses value equality on int, so assigning the same number in a new
                // expression still counts as unchanged.
                if (OpenAccessEnhancedGet_lockdown_disable_reader(this) != value)
                {
                    this.OnPropertyChanging("Lockdown_disable_reader");
                    OpenAccessEnhancedSet_lockdown_disable_reader(this, value);
                    this.OnPropertyChanged("Lockdown_disable_reader");
                }
            }
        }

        /// <summary>
        /// Second of the three parallel lockdown ints; it is stored and notified on its own.
        /// </summary>
        [Required()]
        public virtual int Lockdown_disable_rex
        {
            get
            {
                return OpenAccessEnhancedGet_lockdown_disable_rex(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_lockdown_disable_rex(this) != value)
                {
                    this.OnPropertyChanging("Lockdown_disable_rex");
                    OpenAccessEnhancedSet_lockdown_disable_rex(this, value);
                    this.OnPropertyChanged("Lockdown_disable_rex");
                }
            }
        }

        /// <summary>
        /// Third of the three parallel lockdown ints; it is stored and notified on its own.
        /// </summary>
        [Required()]
        public virtual int Lockdown_disable_aux
        {
            get
            {
                return OpenAccessEnhancedGet_lockdown_disable_aux(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_lockdown_disable_aux(this) != value)
                {
                    this.OnPropertyChanging("Lockdown_disable_aux");
                    OpenAccessEnhancedSet_lockdown_disable_aux(this, value);
                    this.OnPropertyChanged("Lockdown_disable_aux");
                }
            }
        }

        /// <summary>
        /// Int field whose unit is not fixed by this code; 0 and negative values are stored as
        /// given.
        /// </summary>
        [Required()]
        public virtual int Keypad_timeout
        {
            get
            {
                return OpenAccessEnhancedGet_keypad_timeout(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_keypad_timeout(this) != value)
                {
                    this.OnPropertyChanging("Keypad_timeout");
                    OpenAccessEnhancedSet_keypad_timeout(this, value);
                    this.OnPropertyChanged("Keypad_timeout");
                }
            }
        }

        /// <summary>
        /// Int field with no bounds; the setter and the attribute both accept any value.
        /// </summary>
        [Required()]
        public virtual int Strike_time
        {
            get
            {
                return OpenAccessEnhancedGet_strike_time(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_strike_time(this) != value)
                {
                    this.OnPropertyChanging("Strike_time");
                    OpenAccessEnhancedSet_strike_time(this, value);
                    this.OnPropertyChanged("Strike_time");
                }
            }
        }

        /// <summary>
        /// Int rather than bool; any number is stored.
        /// </summary>
        [Required()]
        public virtual int Disable_on_tamper
        {
            get
            {
                return OpenAccessEnhancedGet_disable_on_tamper(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_disable_on_tamper(this) != value)
                {
                    this.OnPropertyChanging("Disable_on_tamper");
                    OpenAccessEnhancedSet_disable_on_tamper(this, value);
                    this.OnPropertyChanged("Disable_on_tamper");
                }
            }
        }

        /// <summary>
        /// Int field; any number is stored, and nothing in this property ties it to Serial_length
        /// or Serial_timeout.
        /// </summary>
        [Required()]
        public virtual int Serial_mode
        {
            get
            {
                return OpenAccessEnhancedGet_serial_mode(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_serial_mode(this) != value)
                {
                    this.OnPropertyChanging("Serial_mode");
                    OpenAccessEnhancedSet_serial_mode(this, value);
                    this.OnPropertyChanged("Serial_mode");
                }
            }
        }

        /// <summary>
        /// Stored on its own; the setter does not check it against any other serial field.
        /// </summary>
        [Required()]
        public virtual int Serial_length
        {
            get
            {
                return OpenAccessEnhancedGet_serial_length(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_serial_length(this) != value)
                {
                    this.OnPropertyChanging("Serial_length");
                    OpenAccessEnhancedSet_serial_length(this, value);
                    this.OnPropertyChanged("Serial_length");
                }
            }
        }

        /// <summary>
        /// Int with no range; zero is stored like any other value.
        /// </summary>
        [Required()]
        public virtual int Serial_timeout
        {
            get
            {
                return OpenAccessEnhancedGet_serial_timeout(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_serial_timeout(this) != value)
                {
                    this.OnPropertyChanging("Serial_timeout");
                    OpenAccessEnhancedSet_serial_timeout(this, value);
                    this.OnPropertyChanged("Serial_timeout");
                }
            }
        }

        /// <summary>
        /// Held as an int, so the setter and the attribute accept values outside 0 to 255, such as
        /// 300 or -1, and store them unchanged.
        /// </summary>
        [Required()]
        public virtual int Serial_start_byte1
        {
            get
            {
                return OpenAccessEnhancedGet_serial_start_byte1(this);
            }
            set
            {
                // Changing this field does not touch Serial_start_byte2; each of the four start
                // and end fields compares and notifies on its own.
                if (OpenAccessEnhancedGet_serial_start_byte1(this) != value)
                {
                    this.OnPropertyChanging("Serial_start_byte1");
                    OpenAccessEnhancedSet_serial_start_byte1(this, value);
                    this.OnPropertyChanged("Serial_start_byte1");
                }
            }
        }

        /// <summary>
        /// Also an int, with no byte range enforced here.
        /// </summary>
        [Required()]
        public virtual int Serial_start_byte2
        {
            get
            {
                return OpenAccessEnhancedGet_serial_start_byte2(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_serial_start_byte2(this) != value)
                {
                    this.OnPropertyChanging("Serial_start_byte2");
                    OpenAccessEnhancedSet_serial_start_byte2(this, value);
                    this.OnPropertyChanged("Serial_start_byte2");
                }
            }
        }

        /// <summary>
        /// Same int storage as the start fields; values above 255 pass.
        /// </summary>
        [Required()]
        public virtual int Serial_end_byte1
        {
            get
            {
                return OpenAccessEnhancedGet_serial_end_byte1(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_serial_end_byte1(this) != value)
                {
                    this.OnPropertyChanging("Serial_end_byte1");
                    OpenAccessEnhancedSet_serial_end_byte1(this, value);
                    this.OnPropertyChanged("Serial_end_byte1");
                }
            }
        }

        /// <summary>
        /// Last of the four serial framing ints; each keeps its own helper pair and notification
        /// name.
        /// </summary>
        [Required()]
        public virtual int Serial_end_byte2
        {
            get
            {
                return OpenAccessEnhancedGet_serial_end_byte2(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_serial_end_byte2(this) != value)
                {
                    this.OnPropertyChanging("Serial_end_byte2");
                    OpenAccessEnhancedSet_serial_end_byte2(this, value);
                    this.OnPropertyChanged("Serial_end_byte2");
                }
            }
        }

        /// <summary>
        /// Int rather than bool; any value is kept.
        /// </summary>
        [Required()]
        public virtual int Fips_date_check
        {
            get
            {
                return OpenAccessEnhancedGet_fips_date_check(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_fips_date_check(this) != value)
                {
                    this.OnPropertyChanging("Fips_date_check");
                    OpenAccessEnhancedSet_fips_date_check(this, value);
                    this.OnPropertyChanged("Fips_date_check");
                }
            }
        }

        /// <summary>
        /// Int field; the setter stores it without interpreting it.
        /// </summary>
        [Required()]
        public virtual int Invert_ttl_outputs
        {
            get
            {
                return OpenAccessEnhancedGet_invert_ttl_outputs(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_invert_ttl_outputs(this) != value)
                {
                    this.OnPropertyChanging("Invert_ttl_outputs");
                    OpenAccessEnhancedSet_invert_ttl_outputs(this, value);
                    this.OnPropertyChanged("Invert_ttl_outputs");
                }
            }
        }

        /// <summary>
        /// Int with no declared range; any value passes.
        /// </summary>
        [Required()]
        public virtual int Tamper_sensitivity
        {
            get
            {
                return OpenAccessEnhancedGet_tamper_sensitivity(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_tamper_sensitivity(this) != value)
                {
                    this.OnPropertyChanging("Tamper_sensitivity");
                    OpenAccessEnhancedSet_tamper_sensitivity(this, value);
                    this.OnPropertyChanged("Tamper_sensitivity");
                }
            }
        }

        /// <summary>
        /// Int field, independent of Tamper_alarm and Tamper_sensitivity; each raises only its own
        /// notification.
        /// </summary>
        [Required()]
        public virtual int Tamper_beep
        {
            get
            {
                return OpenAccessEnhancedGet_tamper_beep(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_tamper_beep(this) != value)
                {
                    this.OnPropertyChanging("Tamper_beep");
                    OpenAccessEnhancedSet_tamper_beep(this, value);
                    this.OnPropertyChanged("Tamper_beep");
                }
            }
        }

        /// <summary>
        /// Stored and notified separately from the other tamper fields.
        /// </summary>
        [Required()]
        public virtual int Tamper_alarm
        {
            get
            {
                return OpenAccessEnhancedGet_tamper_alarm(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_tamper_alarm(this) != value)
                {
                    this.OnPropertyChanging("Tamper_alarm");
                    OpenAccessEnhancedSet_tamper_alarm(this, value);
                    this.OnPropertyChanged("Tamper_alarm");
                }
            }
        }

        /// <summary>
        /// Int field; nothing here links it to Ip_address or the other network strings, which are
        /// stored whatever this holds.
        /// </summary>
        [Required()]
        public virtual int Address_mode
        {
            get
            {
                return OpenAccessEnhancedGet_address_mode(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_address_mode(this) != value)
                {
                    this.OnPropertyChanging("Address_mode");
                    OpenAccessEnhancedSet_address_mode(this, value);
                    this.OnPropertyChanged("Address_mode");
                }
            }
        }

        /// <summary>
        /// Allows up to 20 characters, five more than the 15 allowed for Gateway_address,
        /// Subnet_mask and Dns_address; the values are not parsed or checked as addresses here.
        /// </summary>
        [StringLength(20)]
        public virtual string Ip_address
        {
            get
            {
                return OpenAccessEnhancedGet_ip_address(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_ip_address(this) != value)
                {
                    this.OnPropertyChanging("Ip_address");
                    OpenAccessEnhancedSet_ip_address(this, value);
                    this.OnPropertyChanged("Ip_address");
                }
            }
        }

        [StringLength(15)]
        public virtual string Gateway_address
        {
            get
            {
                return OpenAccessEnhancedGet_gateway_address(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_gateway_address(this) != value)
                {
                    this.OnPropertyChanging("Gateway_address");
                    OpenAccessEnhancedSet_gateway_address(this, value);
                    this.OnPropertyChanged("Gateway_address");
                }
            }
        }

        /// <summary>
        /// Same 15-character limit as Gateway_address, declared separately.
        /// </summary>
        [StringLength(15)]
        public virtual string Subnet_mask
        {
            get
            {
                return OpenAccessEnhancedGet_subnet_mask(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_subnet_mask(this) != value)
                {
                    this.OnPropertyChanging("Subnet_mask");
                    OpenAccessEnhancedSet_subnet_mask(this, value);
                    this.OnPropertyChanged("Subnet_mask");
                }
            }
        }

        /// <summary>
        /// Twelve characters fit six bytes written as bare hex digits; a colon-separated form such
        /// as "00:11:22:33:44:55" is 17 characters and fails this limit.
        /// </summary>
        [StringLength(12)]
        public virtual string Mac_address
        {
            get
            {
                return OpenAccessEnhancedGet_mac_address(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_mac_address(this) != value)
                {
                    this.OnPropertyChanging("Mac_address");
                    OpenAccessEnhancedSet_mac_address(this, value);
                    this.OnPropertyChanged("Mac_address");
                }
            }
        }

        /// <summary>
        /// Int field with no declared range.
        /// </summary>
        [Required()]
        public virtual int Server_mode
        {
            get
            {
                return OpenAccessEnhancedGet_server_mode(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_server_mode(this) != value)
                {
                    this.OnPropertyChanging("Server_mode");
                    OpenAccessEnhancedSet_server_mode(this, value);
                    this.OnPropertyChanged("Server_mode");
                }
            }
        }

        /// <summary>
        /// Longest string limit among the connection fields at 80 characters; null passes.
        /// </summary>
        [StringLength(80)]
        public virtual string Srvacs
        {
            get
            {
                return OpenAccessEnhancedGet_srvacs(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_srvacs(this) != value)
                {
                    this.OnPropertyChanging("Srvacs");
                    OpenAccessEnhancedSet_srvacs(this, value);
                    this.OnPropertyChanged("Srvacs");
                }
            }
        }

        /// <summary>
        /// Plain int with no bounds in this code: 0, negative and very large values are all stored.
        /// </summary>
        [Required()]
        public virtual int Ip_port
        {
            get
            {
                return OpenAccessEnhancedGet_ip_port(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_ip_port(this) != value)
                {
                    this.OnPropertyChanging("Ip_port");
                    OpenAccessEnhancedSet_ip_port(this, value);
                    this.OnPropertyChanged("Ip_port");
                }
            }
        }

        /// <summary>
        /// Same 15-character limit as the other address strings; this property does not parse or
        /// check the format.
        /// </summary>
        [StringLength(15)]
        public virtual string Dns_address
        {
            get
            {
                return OpenAccessEnhancedGet_dns_address(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_dns_address(this) != value)
                {
                    this.OnPropertyChanging("Dns_address");
                    OpenAccessEnhancedSet_dns_address(this, value);
                    this.OnPropertyChanged("Dns_address");
                }
            }
        }

        /// <summary>
        /// Int field; nothing here checks it for uniqueness across controllers.
        /// </summary>
        [Required()]
        public virtual int Door_number
        {
            get
            {
                return OpenAccessEnhancedGet_door_number(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_door_number(this) != value)
                {
                    this.OnPropertyChanging("Door_number");
                    OpenAccessEnhancedSet_door_number(this, value);
                    this.OnPropertyChanged("Door_number");
                }
            }
        }

        /// <summary>
        /// One of four keypad ints next to each other; each has its own helpers and notification.
        /// </summary>
        [Required()]
        public virtual int Kp_backlight_on
        {
            get
            {
                return OpenAccessEnhancedGet_kp_backlight_on(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_kp_backlight_on(this) != value)
                {
                    this.OnPropertyChanging("Kp_backlight_on");
                    OpenAccessEnhancedSet_kp_backlight_on(this, value);
                    this.OnPropertyChanged("Kp_backlight_on");
                }
            }
        }

        /// <summary>
        /// Int field stored independently of Kp_backlight_on, so the two can hold any combination
        /// of values.
        /// </summary>
        [Required()]
        public virtual int Kp_backlight_disabled
        {
            get
            {
                return OpenAccessEnhancedGet_kp_backlight_disabled(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_kp_backlight_disabled(this) != value)
                {
                    this.OnPropertyChanging("Kp_backlight_disabled");
                    OpenAccessEnhancedSet_kp_backlight_disabled(this, value);
                    this.OnPropertyChanged("Kp_backlight_disabled");
                }
            }
        }

        /// <summary>
        /// Int field; any number is stored.
        /// </summary>
        [Required()]
        public virtual int Kp_accept_first_key
        {
            get
            {
                return OpenAccessEnhancedGet_kp_accept_first_key(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_kp_accept_first_key(this) != value)
                {
                    this.OnPropertyChanging("Kp_accept_first_key");
                    OpenAccessEnhancedSet_kp_accept_first_key(this, value);
                    this.OnPropertyChanged("Kp_accept_first_key");
                }
            }
        }

        /// <summary>
        /// Int with no unit or bounds in this code.
        /// </summary>
        [Required()]
        public virtual int Kp_light_timeout
        {
            get
            {
                return OpenAccessEnhancedGet_kp_light_timeout(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_kp_light_timeout(this) != value)
                {
                    this.OnPropertyChanging("Kp_light_timeout");
                    OpenAccessEnhancedSet_kp_light_timeout(this, value);
                    this.OnPropertyChanged("Kp_light_timeout");
                }
            }
        }

        /// <summary>
        /// Int rather than bool; nothing here requires Encryption_key to be set when this is
        /// nonzero.
        /// </summary>
        [Required()]
        public virtual int Use_encryption
        {
            get
            {
                return OpenAccessEnhancedGet_use_encryption(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_use_encryption(this) != value)
                {
                    this.OnPropertyChanging("Use_encryption");
                    OpenAccessEnhancedSet_use_encryption(this, value);
                    this.OnPropertyChanged("Use_encryption");
                }
            }
        }

        /// <summary>
        /// Up to 32 characters pass validation. The notifications carry only the property name, not
        /// the key text.
        /// </summary>
        [StringLength(32)]
        public virtual string Encryption_key
        {
            get
            {
                return OpenAccessEnhancedGet_encryption_key(this);
            }
            set
            {
                // Content comparison: assigning the same key text again is a no-op and raises no
                // notification.
                if (OpenAccessEnhancedGet_encryption_key(this) != value)
                {
                    this.OnPropertyChanging("Encryption_key");
                    OpenAccessEnhancedSet_encryption_key(this, value);
                    this.OnPropertyChanged("Encryption_key");
                }
            }
        }

        /// <summary>
        /// Int field; any value is stored.
        /// </summary>
        [Required()]
        public virtual int Hid_mode
        {
            get
            {
                return OpenAccessEnhancedGet_hid_mode(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_hid_mode(this) != value)
                {
                    this.OnPropertyChanging("Hid_mode");
                    OpenAccessEnhancedSet_hid_mode(this, value);
                    this.OnPropertyChanged("Hid_mode");
                }
            }
        }

        /// <summary>
        /// Int field; any value is stored.
        /// </summary>
        [Required()]
        public virtual int Aux_mode
        {
            get
            {
                return OpenAccessEnhancedGet_aux_mode(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_aux_mode(this) != value)
                {
                    this.OnPropertyChanging("Aux_mode");
                    OpenAccessEnhancedSet_aux_mode(this, value);
                    this.OnPropertyChanged("Aux_mode");
                }
            }
        }

        /// <summary>
        /// One of three beep ints, with Denied_beep and Rex_beep; each changes and notifies on its
        /// own.
        /// </summary>
        [Required()]
        public virtual int Access_beep
        {
            get
            {
                return OpenAccessEnhancedGet_access_beep(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_access_beep(this) != value)
                {
                    this.OnPropertyChanging("Access_beep");
                    OpenAccessEnhancedSet_access_beep(this, value);
                    this.OnPropertyChanged("Access_beep");
                }
            }
        }

        /// <summary>
        /// Second beep int; it is stored and notified independently.
        /// </summary>
        [Required()]
        public virtual int Denied_beep
        {
            get
            {
                return OpenAccessEnhancedGet_denied_beep(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_denied_beep(this) != value)
                {
                    this.OnPropertyChanging("Denied_beep");
                    OpenAccessEnhancedSet_denied_beep(this, value);
                    this.OnPropertyChanged("Denied_beep");
                }
            }
        }

        /// <summary>
        /// Third beep int, separate from Rex_alarm below.
        /// </summary>
        [Required()]
        public virtual int Rex_beep
        {
            get
            {
                return OpenAccessEnhancedGet_rex_beep(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_rex_beep(this) != value)
                {
                    this.OnPropertyChanging("Rex_beep");
                    OpenAccessEnhancedSet_rex_beep(this, value);
                    this.OnPropertyChanged("Rex_beep");
                }
            }
        }

        /// <summary>
        /// Int field, independent of Door_alarm.
        /// </summary>
        [Required()]
        public virtual int Rex_alarm
        {
            get
            {
                return OpenAccessEnhancedGet_rex_alarm(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_rex_alarm(this) != value)
                {
                    this.OnPropertyChanging("Rex_alarm");
                    OpenAccessEnhancedSet_rex_alarm(this, value);
                    this.OnPropertyChanged("Rex_alarm");
                }
            }
        }

        /// <summary>
        /// Int field with no declared range.
        /// </summary>
        [Required()]
        public virtual int Door_alarm
        {
            get
            {
                return OpenAccessEnhancedGet_door_alarm(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_door_alarm(this) != value)
                {
                    this.OnPropertyChanging("Door_alarm");
                    OpenAccessEnhancedSet_door_alarm(this, value);
                    this.OnPropertyChanged("Door_alarm");
                }
            }
        }

        /// <summary>
        /// The only nullable number in the class and it has no [Required], so null is a valid
        /// stored state that callers reading Site must handle.
        /// </summary>
        public virtual Nullable<int> Site
        {
            get
            {
                return OpenAccessEnhancedGet_site(this);
            }
            set
            {
                // Lifted != on Nullable<int>: null to null compares equal and does nothing; null
                // to 5, or 5 to null, differs and raises both notifications; 5 to 5 does nothing.
                if (OpenAccessEnhancedGet_site(this) != value)
                {
                    this.OnPropertyChanging("Site");
                    OpenAccessEnhancedSet_site(this, value);
                    this.OnPropertyChanged("Site");
                }
            }
        }

        /// <summary>
        /// [Key] marks this as the identifying property for DataAnnotations users; [Required] adds
        /// no check here, because an int is never null.
        /// </summary>
        [Key()]
        [Required()]
        public virtual int ID
        {
            get
            {
                return OpenAccessEnhancedGet_iD(this);
            }
            set
            {
                // Unlike a read-only key, this setter lets ID change on an existing instance and
                // notifies listeners the same way as any other field.
                if (OpenAccessEnhancedGet_iD(this) != value)
                {
                    this.OnPropertyChanging("ID");
                    OpenAccessEnhancedSet_iD(this, value);
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters; null passes.
        /// </summary>
        [StringLength(255)]
        public virtual string Description
        {
            get
            {
                return OpenAccessEnhancedGet_description(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_description(this) != value)
                {
                    this.OnPropertyChanging("Description");
                    OpenAccessEnhancedSet_description(this, value);
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Tighter 50-character limit than Description; a 51-character name fails validation but is
        /// still stored.
        /// </summary>
        [StringLength(50)]
        public virtual string Name
        {
            get
            {
                return OpenAccessEnhancedGet_name(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_name(this) != value)
                {
                    this.OnPropertyChanging("Name");
                    OpenAccessEnhancedSet_name(this, value);
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters; the text is stored as given and not parsed.
        /// </summary>
        [StringLength(255)]
        public virtual string HomePage
        {
            get
            {
                return OpenAccessEnhancedGet_homePage(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_homePage(this) != value)
                {
                    this.OnPropertyChanging("HomePage");
                    OpenAccessEnhancedSet_homePage(this, value);
                    this.OnPropertyChanged("HomePage");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters; null passes.
        /// </summary>
        [StringLength(255)]
        public virtual string AlarmText
        {
            get
            {
                return OpenAccessEnhancedGet_alarmText(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_alarmText(this) != value)
                {
                    this.OnPropertyChanging("AlarmText");
                    OpenAccessEnhancedSet_alarmText(this, value);
                    this.OnPropertyChanged("AlarmText");
                }
            }
        }

        /// <summary>
        /// Up to 255 characters; the value is kept as a plain string.
        /// </summary>
        [StringLength(255)]
        public virtual string AlarmMedia
        {
            get
            {
                return OpenAccessEnhancedGet_alarmMedia(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_alarmMedia(this) != value)
                {
                    this.OnPropertyChanging("AlarmMedia");
                    OpenAccessEnhancedSet_alarmMedia(this, value);
                    this.OnPropertyChanged("AlarmMedia");
                }
            }
        }

        /// <summary>
        /// Int with no declared bounds.
        /// </summary>
        [Required()]
        public virtual int SecLevel
        {
            get
            {
                return OpenAccessEnhancedGet_secLevel(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_secLevel(this) != value)
                {
                    this.OnPropertyChanging("SecLevel");
                    OpenAccessEnhancedSet_secLevel(this, value);
                    this.OnPropertyChanged("SecLevel");
                }
            }
        }

        /// <summary>
        /// Int field; nothing here orders or compares it against other instances.
        /// </summary>
        [Required()]
        public virtual int Priority
        {
            get
            {
                return OpenAccessEnhancedGet_priority(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_priority(this) != value)
                {
                    this.OnPropertyChanging("Priority");
                    OpenAccessEnhancedSet_priority(this, value);
                    this.OnPropertyChanged("Priority");
                }
            }
        }

        /// <summary>
        /// Int field; any value is stored.
        /// </summary>
        [Required()]
        public virtual int HostMacro
        {
            get
            {
                return OpenAccessEnhancedGet_hostMacro(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_hostMacro(this) != value)
                {
                    this.OnPropertyChanging("HostMacro");
                    OpenAccessEnhancedSet_hostMacro(this, value);
                    this.OnPropertyChanged("HostMacro");
                }
            }
        }

        /// <summary>
        /// Int field; any value is stored.
        /// </summary>
        [Required()]
        public virtual int Camera
        {
            get
            {
                return OpenAccessEnhancedGet_camera(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_camera(this) != value)
                {
                    this.OnPropertyChanging("Camera");
                    OpenAccessEnhancedSet_camera(this, value);
                    this.OnPropertyChanged("Camera");
                }
            }
        }

        /// <summary>
        /// Int rather than bool; any value is stored.
        /// </summary>
        [Required()]
        public virtual int ExcludeFromAlarm
        {
            get
            {
                return OpenAccessEnhancedGet_excludeFromAlarm(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_excludeFromAlarm(this) != value)
                {
                    this.OnPropertyChanging("ExcludeFromAlarm");
                    OpenAccessEnhancedSet_excludeFromAlarm(this, value);
                    this.OnPropertyChanged("ExcludeFromAlarm");
                }
            }
        }

        /// <summary>
        /// Int rather than bool, separate from HomePage, so the setter does not check one against
        /// the other.
        /// </summary>
        [Required()]
        public virtual int NoLoadHomePage
        {
            get
            {
                return OpenAccessEnhancedGet_noLoadHomePage(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_noLoadHomePage(this) != value)
                {
                    this.OnPropertyChanging("NoLoadHomePage");
                    OpenAccessEnhancedSet_noLoadHomePage(this, value);
                    this.OnPropertyChanged("NoLoadHomePage");
                }
            }
        }

        /// <summary>
        /// Int field with no declared range.
        /// </summary>
        [Required()]
        public virtual int TimeScheduleSet
        {
            get
            {
                return OpenAccessEnhancedGet_timeScheduleSet(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_timeScheduleSet(this) != value)
                {
                    this.OnPropertyChanging("TimeScheduleSet");
                    OpenAccessEnhancedSet_timeScheduleSet(this, value);
                    this.OnPropertyChanged("TimeScheduleSet");
                }
            }
        }

        /// <summary>
        /// Int with no unit in this code; zero and negatives are stored.
        /// </summary>
        [Required()]
        public virtual int Reconnect_timeout
        {
            get
            {
                return OpenAccessEnhancedGet_reconnect_timeout(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_reconnect_timeout(this) != value)
                {
                    this.OnPropertyChanging("Reconnect_timeout");
                    OpenAccessEnhancedSet_reconnect_timeout(this, value);
                    this.OnPropertyChanged("Reconnect_timeout");
                }
            }
        }

        /// <summary>
        /// Int field; any value is stored.
        /// </summary>
        [Required()]
        public virtual int Keep_alive
        {
            get
            {
                return OpenAccessEnhancedGet_keep_alive(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_keep_alive(this) != value)
                {
                    this.OnPropertyChanging("Keep_alive");
                    OpenAccessEnhancedSet_keep_alive(this, value);
                    this.OnPropertyChanged("Keep_alive");
                }
            }
        }

        /// <summary>
        /// Int with no declared range, separate from Network_timeout and Reconnect_timeout.
        /// </summary>
        [Required()]
        public virtual int Ip_packet_timeout
        {
            get
            {
                return OpenAccessEnhancedGet_ip_packet_timeout(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_ip_packet_timeout(this) != value)
                {
                    this.OnPropertyChanging("Ip_packet_timeout");
                    OpenAccessEnhancedSet_ip_packet_timeout(this, value);
                    this.OnPropertyChanged("Ip_packet_timeout");
                }
            }
        }

        /// <summary>
        /// Int rather than bool; the three Advio_so_ fields below are stored whether or not this is
        /// set.
        /// </summary>
        [Required()]
        public virtual int Enable_advanced_io
        {
            get
            {
                return OpenAccessEnhancedGet_enable_advanced_io(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_enable_advanced_io(this) != value)
                {
                    this.OnPropertyChanging("Enable_advanced_io");
                    OpenAccessEnhancedSet_enable_advanced_io(this, value);
                    this.OnPropertyChanged("Enable_advanced_io");
                }
            }
        }

        /// <summary>
        /// First of three parallel Advio_so_ ints; each keeps its own helper pair and notification
        /// name.
        /// </summary>
        [Required()]
        public virtual int Advio_so_dpos
        {
            get
            {
                return OpenAccessEnhancedGet_advio_so_dpos(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_advio_so_dpos(this) != value)
                {
                    this.OnPropertyChanging("Advio_so_dpos");
                    OpenAccessEnhancedSet_advio_so_dpos(this, value);
                    this.OnPropertyChanged("Advio_so_dpos");
                }
            }
        }

        /// <summary>
        /// Second of the three Advio_so_ ints; it is stored and notified independently.
        /// </summary>
        [Required()]
        public virtual int Advio_so_rex
        {
            get
            {
                return OpenAccessEnhancedGet_advio_so_rex(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_advio_so_rex(this) != value)
                {
                    this.OnPropertyChanging("Advio_so_rex");
                    OpenAccessEnhancedSet_advio_so_rex(this, value);
                    this.OnPropertyChanged("Advio_so_rex");
                }
            }
        }

        /// <summary>
        /// Last of the three Advio_so_ ints; like every setter here, it skips both notifications
        /// when the value is unchanged.
        /// </summary>
        [Required()]
        public virtual int Advio_so_aux
        {
            get
            {
                return OpenAccessEnhancedGet_advio_so_aux(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_advio_so_aux(this) != value)
                {
                    this.OnPropertyChanging("Advio_so_aux");
                    OpenAccessEnhancedSet_advio_so_aux(this, value);
                    this.OnPropertyChanged("Advio_so_aux");
                }
            }
        }
    }
}
