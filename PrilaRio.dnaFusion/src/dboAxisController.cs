/*
 * Holds one controller record's settings in private fields behind properties, and each setter
 * raises PropertyChanging and then PropertyChanged with the property's name, but only when the new
 * value differs from the stored one. Scalar and string properties compare by value, while the two
 * linked-object properties compare by reference. Three child lists are created along with the
 * object and exposed through getters only, so their contents can change without any notification.
 * No property reads or writes another, so each number and the related object beside it are set on
 * their own.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;

using PrilaRio.Messaging;
using Telerik.OpenAccess.Metadata;
using PrilaRio.dnaFusion;
using AxisA1001.Communication;

namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// A Telerik OpenAccess-managed domain class.
    /// </summary>
    public class dboAxisController : INotifyPropertyChanging, INotifyPropertyChanged
    {
    	#region Fields

    	/// <summary>
    	/// These backing fields hold the raw values, and every setter below routes changes through
    	/// the two notify helpers, so writing a field directly would skip both events.
    	/// </summary>
    	private string _token;
    	private string _name;
    	private string _description;
    	private string _address;
    	private string _username;
    	private string _password;
    	/// <summary>
    	/// This plain number sits beside the _dboTimeScheduleSet reference, and nothing in this
    	/// class keeps the two in agreement.
    	/// </summary>
    	private int? _timeScheduleSet;
    	/// <summary>
    	/// It is paired with _dboHolidaySetHoliday in the same way, and setting one does not update
    	/// the other.
    	/// </summary>
    	private int? _holidaySet;
    	private string _deviceUuid;
    	/// <summary>
    	/// It is non-nullable, so it starts at the type's default until assigned, as does
    	/// _hostMacro.
    	/// </summary>
    	private Guid _uniqueKey;
    	private string _timeZone;
    	private int? _timeSetBy;
    	private string _timeServer;
    	private bool? _daylightSavings;
    	private int? _iD;
    	private DateTime? _lastEvent;
    	private bool? _useFacilityCodes;
    	private PanelType? _panelType;
    	private int _hostMacro;
    	private dboTimeScheduleSet _dboTimeScheduleSet;
    	private dboHolidaySetHoliday _dboHolidaySetHoliday;

    	/// <summary>
    	/// These lists are created with the object and never reassigned in this class, so the
    	/// collection getters never return null.
    	/// </summary>
    	private IList<dboAxisIoInfo> _dboAxisIoInfos = new List<dboAxisIoInfo>();
    	private IList<dboAxisDoor> _dboAxisDoors = new List<dboAxisDoor>();
    	private IList<dboAxisActionRule> _dboAxisActionRules = new List<dboAxisActionRule>();

    	#endregion Fields

    	#region Constructor
    
    	/// <summary>
    	/// Default constructor. Needed for OpenAccess enhancement.
    	/// </summary>
    	public dboAxisController()
    	{ 
        }
    
    	#endregion Constructor

    	#region Properties

    	public virtual string Token
    	{
    		get { return this._token; }
    		set
    		{
    			// String != compares contents, so assigning an equal string from another source
    			// raises no events.
    			if (this._token != value)
    			{
    				// Changing fires before the assignment, so handlers can still read the old
    				// value through the getter. Changed fires afterwards, when the getter already
    				// returns the new one.
    				this.OnPropertyChanging("Token");
    				this._token = value;
    				this.OnPropertyChanged("Token");
    			}
    		}
    	}

    	public virtual string Name
    	{
    		get { return this._name; }
    		set
    		{
    			if (this._name != value)
    			{
    				this.OnPropertyChanging("Name");
    				this._name = value;
    				this.OnPropertyChanged("Name");
    			}
    		}
    	}

    	public virtual string Description
    	{
    		get { return this._description; }
    		set
    		{
    			if (this._description != value)
    			{
    				this.OnPropertyChanging("Description");
    				this._description = value;
    				this.OnPropertyChanged("Description");
    			}
    		}
    	}

    	public virtual string Address
    	{
    		get { return this._address; }
    		set
    		{
    			if (this._address != value)
    			{
    				this.OnPropertyChanging("Address");
    				this._address = value;
    				this.OnPropertyChanged("Address");
    			}
    		}
    	}

    	public virtual string Username
    	{
    		get { return this._username; }
    		set
    		{
    			if (this._username != value)
    			{
    				this.OnPropertyChanging("Username");
    				this._username = value;
    				this.OnPropertyChanged("Username");
    			}
    		}
    	}

    	public virtual string Password
    	{
    		get { return this._password; }
    		set
    		{
    			if (this._password != value)
    			{
    				this.OnPropertyChanging("Password");
    				this._password = value;
    				this.OnPropertyChanged("Password");
    			}
    		}
    	}

    	/// <summary>
    	/// This is a nullable comparison: going from null to 5 counts as a change and raises both
    	/// events, while going from null to null raises neither.
    	/// </summary>
    	public virtual int? TimeScheduleSet
    	{
    		get { return this._timeScheduleSet; }
    		set
    		{
    			if (this._timeScheduleSet != value)
    			{
    				this.OnPropertyChanging("TimeScheduleSet");
    				this._timeScheduleSet = value;
    				this.OnPropertyChanged("TimeScheduleSet");
    			}
    		}
    	}

    	public virtual int? HolidaySet
    	{
    		get { return this._holidaySet; }
    		set
    		{
    			if (this._holidaySet != value)
    			{
    				this.OnPropertyChanging("HolidaySet");
    				this._holidaySet = value;
    				this.OnPropertyChanged("HolidaySet");
    			}
    		}
    	}

    	public virtual string DeviceUuid
    	{
    		get { return this._deviceUuid; }
    		set
    		{
    			if (this._deviceUuid != value)
    			{
    				this.OnPropertyChanging("DeviceUuid");
    				this._deviceUuid = value;
    				this.OnPropertyChanged("DeviceUuid");
    			}
    		}
    	}

    	public virtual Guid UniqueKey
    	{
    		get { return this._uniqueKey; }
    		set
    		{
    			if (this._uniqueKey != value)
    			{
    				this.OnPropertyChanging("UniqueKey");
    				this._uniqueKey = value;
    				this.OnPropertyChanged("UniqueKey");
    			}
    		}
    	}

    	public virtual string TimeZone
    	{
    		get { return this._timeZone; }
    		set
    		{
    			if (this._timeZone != value)
    			{
    				this.OnPropertyChanging("TimeZone");
    				this._timeZone = value;
    				this.OnPropertyChanged("TimeZone");
    			}
    		}
    	}

    	public virtual int? TimeSetBy
    	{
    		get { return this._timeSetBy; }
    		set
    		{
    			if (this._timeSetBy != value)
    			{
    				this.OnPropertyChanging("TimeSetBy");
    				this._timeSetBy = value;
    				this.OnPropertyChanged("TimeSetBy");
    			}
    		}
    	}

    	public virtual string TimeServer
    	{
    		get { return this._timeServer; }
    		set
    		{
    			if (this._timeServer != value)
    			{
    				this.OnPropertyChanging("TimeServer");
    				this._timeServer = value;
    				this.OnPropertyChanged("TimeServer");
    			}
    		}
    	}

    	/// <summary>
    	/// All three states (null, true and false) are distinct, so a move between any two of them
    	/// raises both events.
    	/// </summary>
    	public virtual bool? DaylightSavings
    	{
    		get { return this._daylightSavings; }
    		set
    		{
    			if (this._daylightSavings != value)
    			{
    				this.OnPropertyChanging("DaylightSavings");
    				this._daylightSavings = value;
    				this.OnPropertyChanged("DaylightSavings");
    			}
    		}
    	}

    	public virtual int? ID
    	{
    		get { return this._iD; }
    		set
    		{
    			if (this._iD != value)
    			{
    				this.OnPropertyChanging("ID");
    				this._iD = value;
    				this.OnPropertyChanged("ID");
    			}
    		}
    	}

    	/// <summary>
    	/// DateTime equality compares ticks only, so a value with the same ticks but a different
    	/// Kind counts as unchanged and raises nothing.
    	/// </summary>
    	public virtual DateTime? LastEvent
    	{
    		get { return this._lastEvent; }
    		set
    		{
    			if (this._lastEvent != value)
    			{
    				this.OnPropertyChanging("LastEvent");
    				this._lastEvent = value;
    				this.OnPropertyChanged("LastEvent");
    			}
    		}
    	}

    	public virtual bool? UseFacilityCodes
    	{
    		get { return this._useFacilityCodes; }
    		set
    		{
    			if (this._useFacilityCodes != value)
    			{
    				this.OnPropertyChanging("UseFacilityCodes");
    				this._useFacilityCodes = value;
    				this.OnPropertyChanged("UseFacilityCodes");
    			}
    		}
    	}

    	/// <summary>
    	/// The property shares its name with its enum type, and the string passed to the events is
    	/// the property name.
    	/// </summary>
    	public virtual PanelType? PanelType
    	{
    		get { return this._panelType; }
    		set
    		{
    			if (this._panelType != value)
    			{
    				this.OnPropertyChanging("PanelType");
    				this._panelType = value;
    				this.OnPropertyChanged("PanelType");
    			}
    		}
    	}

    	/// <summary>
    	/// Being a plain int, it starts at 0, so setting 0 on a fresh object raises no events while
    	/// setting 3 raises both.
    	/// </summary>
    	public virtual int HostMacro
    	{
    		get { return this._hostMacro; }
    		set
    		{
    			if (this._hostMacro != value)
    			{
    				this.OnPropertyChanging("HostMacro");
    				this._hostMacro = value;
    				this.OnPropertyChanged("HostMacro");
    			}
    		}
    	}

    	public virtual dboTimeScheduleSet DboTimeScheduleSet
    	{
    		get { return this._dboTimeScheduleSet; }
    		set
    		{
    			// This is a reference comparison: a different instance with identical contents
    			// still raises both events, and assigning the same instance again raises nothing.
    			if (!object.ReferenceEquals(this._dboTimeScheduleSet, value))
    			{
    				this.OnPropertyChanging("DboTimeScheduleSet");
    				this._dboTimeScheduleSet = value;
    				this.OnPropertyChanged("DboTimeScheduleSet");
    			}
    		}
    	}

    	/// <summary>
    	/// The property and event name differ from the field's name, so handlers receive
    	/// "DboHolidaySet" and not the field's name.
    	/// </summary>
    	public virtual dboHolidaySetHoliday DboHolidaySet
    	{
    		get { return this._dboHolidaySetHoliday; }
    		set
    		{
    			if (!object.ReferenceEquals(this._dboHolidaySetHoliday, value))
    			{
    				this.OnPropertyChanging("DboHolidaySet");
    				this._dboHolidaySetHoliday = value;
    				this.OnPropertyChanged("DboHolidaySet");
    			}
    		}
    	}

    	/// <summary>
    	/// This returns the live list itself, so callers add and remove items on it directly, and
    	/// those edits raise neither event.
    	/// </summary>
    	public virtual IList<dboAxisIoInfo> Peripherals
    	{
    		get { return this._dboAxisIoInfos; }
    	}

    	public virtual IList<dboAxisDoor> Doors
    	{
    		get { return this._dboAxisDoors; }
    	}

    	public virtual IList<dboAxisActionRule> ActionRules
    	{
    		get { return this._dboAxisActionRules; }
    	}

    	#endregion Properties

    	#region INotifyPropertyChanging

    	/// <summary>
    	/// OnPropertyChanging raises this event with the name of the property about to change.
    	/// </summary>
    	public event PropertyChangingEventHandler PropertyChanging;

    	/// <summary>
    	/// When no handler is attached, nothing happens; otherwise the subscribed handlers get this
    	/// object as sender. Because it is virtual, an override changes the behaviour of every
    	/// setter above at once.
    	/// </summary>
    	protected virtual void OnPropertyChanging(string propertyName)
    	{
    		if (this.PropertyChanging != null)
    		{
    			this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
    		}
    	}

    	#endregion INotifyPropertyChanging

    	#region INotifyPropertyChanged

    	public event PropertyChangedEventHandler PropertyChanged;

    	/// <summary>
    	/// It works like OnPropertyChanging but runs after the field has been written, so handlers
    	/// that read the property see the new value.
    	/// </summary>
    	protected virtual void OnPropertyChanged(string propertyName)
    	{
    		if (this.PropertyChanged != null)
    		{
    			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}

    	#endregion INotifyPropertyChanged
    }
} // end namespace PrilaRio.dnaFusion
