/*
 * Holds one personnel record as private backing fields, each exposed through a public virtual
 * property. Each setter compares the incoming value with the stored one. Only when they differ
 * does it raise PropertyChanging, store the value, then raise PropertyChanged. The two protected
 * On... helpers are the only path by which these events fire, so every setter depends on them and
 * on passing its own property name as the string argument. Keycards exposes a list of dboKeycard
 * that is created empty with each instance and is changed only through its contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace PrilaRio.dnaFusion
{
	public partial class dboPersonnel : INotifyPropertyChanging , INotifyPropertyChanged
	{
		#region INotifyPropertyChanging Members
		
		/// <summary>
		/// Raised before a setter overwrites its backing field, so a handler reading the property
		/// at that moment still sees the old value. With no subscribers the event field is null and
		/// nothing is raised.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		// Use this in all set-accessors of user-defined properties
		protected virtual void OnPropertyChanging(string propertyName)
		{
			// The null check skips raising when no handler is attached. A new
			// PropertyChangingEventArgs is built on every call and carries the caller's name
			// string unchanged, so a misspelled name reaches listeners as-is with no error.
			// Because this is protected virtual, a derived class can override it to add or
			// suppress notification for every property at once.
			if(PropertyChanging != null)
				PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
		}
		
		#endregion
		#region INotifyPropertyChanged Members
		
		/// <summary>
		/// Raised after the backing field holds the new value, so handlers reading the property see
		/// the update. PropertyChanging always fires first for the same name within one setter
		/// call.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		// Use this in all set-accessors of user-defined properties
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Follows the same pattern as the changing helper: no subscribers means no event, and
			// the name is passed through verbatim. It must equal the property's own name for
			// listeners that look properties up by name.
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion
		
		/// <summary>
		/// Nullable, so null is a distinct state from any number, and a new instance starts with
		/// null here.
		/// </summary>
		private int? _tenantID;
		
		/// <summary>
		/// Virtual, as is every property in the class, so a derived type can override both get and
		/// set. An override that does not call the base setter also skips both notifications.
		/// </summary>
		public virtual int? TenantID
		{
			get
			{
				return this._tenantID;
			}
			set
			{
				// This is a lifted comparison: null vs null counts as equal and raises nothing,
				// while null vs 7 or 7 vs null counts as different. Going from 7 to null therefore
				// fires both events just like 7 to 8. Setting 7 while the field already holds 7
				// returns without any event.
				if (this._tenantID != value)
				{
					// Fired before the assignment, so the field still holds the previous value
					// during the handler. The order changing, assign, changed is the same in every
					// setter below.
					this.OnPropertyChanging("TenantID");
					this._tenantID = value;
					// Fired only after the field is updated. If a PropertyChanging handler throws,
					// the assignment and this line are never reached and the old value stays in
					// place.
					this.OnPropertyChanged("TenantID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so a new instance starts at 0 and there is no empty state. Assigning 0 to
		/// a fresh object therefore raises no events.
		/// </summary>
		private int _userID;
		
		public virtual int UserID
		{
			get
			{
				return this._userID;
			}
			set
			{
				// Plain int inequality, so any different number, including a negative one,
				// triggers the notification pair.
				if (this._userID != value)
				{
					this.OnPropertyChanging("UserID");
					this._userID = value;
					this.OnPropertyChanged("UserID");
				}
			}
		}
		
		private string _lastName;
		
		public virtual string LastName
		{
			get
			{
				return this._lastName;
			}
			set
			{
				// String != compares contents, not references, so assigning a different string
				// instance with the same characters raises nothing. Null and the empty string are
				// treated as different, so changing null to "" fires both events. Case matters
				// too, so "smith" to "Smith" counts as a change.
				if (this._lastName != value)
				{
					this.OnPropertyChanging("LastName");
					this._lastName = value;
					this.OnPropertyChanged("LastName");
				}
			}
		}
		
		private string _firstName;
		
		public virtual string FirstName
		{
			get
			{
				return this._firstName;
			}
			set
			{
				if (this._firstName != value)
				{
					this.OnPropertyChanging("FirstName");
					this._firstName = value;
					this.OnPropertyChanged("FirstName");
				}
			}
		}
		
		/// <summary>
		/// The nullable int is stored exactly as given. The setter does no range or lookup check,
		/// so any int value or null is accepted.
		/// </summary>
		private int? _company;
		
		public virtual int? Company
		{
			get
			{
				return this._company;
			}
			set
			{
				if (this._company != value)
				{
					this.OnPropertyChanging("Company");
					this._company = value;
					this.OnPropertyChanged("Company");
				}
			}
		}
		
		private string _address1;
		
		public virtual string Address1
		{
			get
			{
				return this._address1;
			}
			set
			{
				if (this._address1 != value)
				{
					this.OnPropertyChanging("Address1");
					this._address1 = value;
					this.OnPropertyChanged("Address1");
				}
			}
		}
		
		private string _address2;
		
		public virtual string Address2
		{
			get
			{
				return this._address2;
			}
			set
			{
				if (this._address2 != value)
				{
					this.OnPropertyChanging("Address2");
					this._address2 = value;
					this.OnPropertyChanged("Address2");
				}
			}
		}
		
		private string _city;
		
		public virtual string City
		{
			get
			{
				return this._city;
			}
			set
			{
				if (this._city != value)
				{
					this.OnPropertyChanging("City");
					this._city = value;
					this.OnPropertyChanged("City");
				}
			}
		}
		
		private string _state;
		
		public virtual string State
		{
			get
			{
				return this._state;
			}
			set
			{
				if (this._state != value)
				{
					this.OnPropertyChanging("State");
					this._state = value;
					this.OnPropertyChanged("State");
				}
			}
		}
		
		private string _zIP;
		
		public virtual string ZIP
		{
			get
			{
				return this._zIP;
			}
			set
			{
				if (this._zIP != value)
				{
					this.OnPropertyChanging("ZIP");
					this._zIP = value;
					this.OnPropertyChanged("ZIP");
				}
			}
		}
		
		private string _department;
		
		public virtual string Department
		{
			get
			{
				return this._department;
			}
			set
			{
				if (this._department != value)
				{
					this.OnPropertyChanging("Department");
					this._department = value;
					this.OnPropertyChanged("Department");
				}
			}
		}
		
		private string _homePhone;
		
		public virtual string HomePhone
		{
			get
			{
				return this._homePhone;
			}
			set
			{
				if (this._homePhone != value)
				{
					this.OnPropertyChanging("HomePhone");
					this._homePhone = value;
					this.OnPropertyChanged("HomePhone");
				}
			}
		}
		
		private string _workPhone;
		
		public virtual string WorkPhone
		{
			get
			{
				return this._workPhone;
			}
			set
			{
				if (this._workPhone != value)
				{
					this.OnPropertyChanging("WorkPhone");
					this._workPhone = value;
					this.OnPropertyChanged("WorkPhone");
				}
			}
		}
		
		private string _location;
		
		public virtual string Location
		{
			get
			{
				return this._location;
			}
			set
			{
				if (this._location != value)
				{
					this.OnPropertyChanging("Location");
					this._location = value;
					this.OnPropertyChanged("Location");
				}
			}
		}
		
		private string _eMailAddress;
		
		public virtual string EMailAddress
		{
			get
			{
				return this._eMailAddress;
			}
			set
			{
				if (this._eMailAddress != value)
				{
					this.OnPropertyChanging("EMailAddress");
					this._eMailAddress = value;
					this.OnPropertyChanged("EMailAddress");
				}
			}
		}
		
		private string _title;
		
		public virtual string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				if (this._title != value)
				{
					this.OnPropertyChanging("Title");
					this._title = value;
					this.OnPropertyChanged("Title");
				}
			}
		}
		
		private string _site;
		
		public virtual string Site
		{
			get
			{
				return this._site;
			}
			set
			{
				if (this._site != value)
				{
					this.OnPropertyChanging("Site");
					this._site = value;
					this.OnPropertyChanged("Site");
				}
			}
		}
		
		private string _country;
		
		public virtual string Country
		{
			get
			{
				return this._country;
			}
			set
			{
				if (this._country != value)
				{
					this.OnPropertyChanging("Country");
					this._country = value;
					this.OnPropertyChanged("Country");
				}
			}
		}
		
		private string _other;
		
		public virtual string Other
		{
			get
			{
				return this._other;
			}
			set
			{
				if (this._other != value)
				{
					this.OnPropertyChanging("Other");
					this._other = value;
					this.OnPropertyChanged("Other");
				}
			}
		}
		
		/// <summary>
		/// Stored and compared as one whole int?, so changing any single bit of the number counts
		/// as a change and fires the events for the whole property.
		/// </summary>
		private int? _flags;
		
		public virtual int? Flags
		{
			get
			{
				return this._flags;
			}
			set
			{
				if (this._flags != value)
				{
					this.OnPropertyChanging("Flags");
					this._flags = value;
					this.OnPropertyChanged("Flags");
				}
			}
		}
		
		private string _dLNumber;
		
		public virtual string DLNumber
		{
			get
			{
				return this._dLNumber;
			}
			set
			{
				if (this._dLNumber != value)
				{
					this.OnPropertyChanging("DLNumber");
					this._dLNumber = value;
					this.OnPropertyChanged("DLNumber");
				}
			}
		}
		
		private string _sSN;
		
		public virtual string SSN
		{
			get
			{
				return this._sSN;
			}
			set
			{
				if (this._sSN != value)
				{
					this.OnPropertyChanging("SSN");
					this._sSN = value;
					this.OnPropertyChanged("SSN");
				}
			}
		}
		
		private int? _empID;
		
		public virtual int? EmpID
		{
			get
			{
				return this._empID;
			}
			set
			{
				if (this._empID != value)
				{
					this.OnPropertyChanging("EmpID");
					this._empID = value;
					this.OnPropertyChanged("EmpID");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, where the lifted != compares the underlying tick count. Two values
		/// with equal ticks but a different DateTimeKind count as equal, so the setter ignores that
		/// reassignment.
		/// </summary>
		private DateTime? _dOH;
		
		public virtual DateTime? DOH
		{
			get
			{
				return this._dOH;
			}
			set
			{
				// Null to any date, or any date to null, counts as a change; two nulls do not.
				if (this._dOH != value)
				{
					this.OnPropertyChanging("DOH");
					this._dOH = value;
					this.OnPropertyChanged("DOH");
				}
			}
		}
		
		private string _dNAText1;
		
		public virtual string DNAText1
		{
			get
			{
				return this._dNAText1;
			}
			set
			{
				if (this._dNAText1 != value)
				{
					this.OnPropertyChanging("DNAText1");
					this._dNAText1 = value;
					this.OnPropertyChanged("DNAText1");
				}
			}
		}
		
		private string _dNAText2;
		
		public virtual string DNAText2
		{
			get
			{
				return this._dNAText2;
			}
			set
			{
				if (this._dNAText2 != value)
				{
					this.OnPropertyChanging("DNAText2");
					this._dNAText2 = value;
					this.OnPropertyChanged("DNAText2");
				}
			}
		}
		
		private string _dNAText3;
		
		public virtual string DNAText3
		{
			get
			{
				return this._dNAText3;
			}
			set
			{
				if (this._dNAText3 != value)
				{
					this.OnPropertyChanging("DNAText3");
					this._dNAText3 = value;
					this.OnPropertyChanged("DNAText3");
				}
			}
		}
		
		private int? _dNAVal1;
		
		public virtual int? DNAVal1
		{
			get
			{
				return this._dNAVal1;
			}
			set
			{
				if (this._dNAVal1 != value)
				{
					this.OnPropertyChanging("DNAVal1");
					this._dNAVal1 = value;
					this.OnPropertyChanged("DNAVal1");
				}
			}
		}
		
		private int? _dNAVal2;
		
		public virtual int? DNAVal2
		{
			get
			{
				return this._dNAVal2;
			}
			set
			{
				if (this._dNAVal2 != value)
				{
					this.OnPropertyChanging("DNAVal2");
					this._dNAVal2 = value;
					this.OnPropertyChanged("DNAVal2");
				}
			}
		}
		
		private int? _dNAVal3;
		
		public virtual int? DNAVal3
		{
			get
			{
				return this._dNAVal3;
			}
			set
			{
				if (this._dNAVal3 != value)
				{
					this.OnPropertyChanging("DNAVal3");
					this._dNAVal3 = value;
					this.OnPropertyChanged("DNAVal3");
				}
			}
		}
		
		private string _middleName;
		
		public virtual string MiddleName
		{
			get
			{
				return this._middleName;
			}
			set
			{
				if (this._middleName != value)
				{
					this.OnPropertyChanging("MiddleName");
					this._middleName = value;
					this.OnPropertyChanged("MiddleName");
				}
			}
		}
		
		/// <summary>
		/// Another non-nullable int defaulting to 0. Unlike the int? fields it cannot be cleared,
		/// only given another number.
		/// </summary>
		private int _personnelType;
		
		public virtual int PersonnelType
		{
			get
			{
				return this._personnelType;
			}
			set
			{
				if (this._personnelType != value)
				{
					this.OnPropertyChanging("PersonnelType");
					this._personnelType = value;
					this.OnPropertyChanged("PersonnelType");
				}
			}
		}
		
		private string _dNAText4;
		
		public virtual string DNAText4
		{
			get
			{
				return this._dNAText4;
			}
			set
			{
				if (this._dNAText4 != value)
				{
					this.OnPropertyChanging("DNAText4");
					this._dNAText4 = value;
					this.OnPropertyChanged("DNAText4");
				}
			}
		}
		
		private string _dNAText5;
		
		public virtual string DNAText5
		{
			get
			{
				return this._dNAText5;
			}
			set
			{
				if (this._dNAText5 != value)
				{
					this.OnPropertyChanging("DNAText5");
					this._dNAText5 = value;
					this.OnPropertyChanged("DNAText5");
				}
			}
		}
		
		private string _dNAText6;
		
		public virtual string DNAText6
		{
			get
			{
				return this._dNAText6;
			}
			set
			{
				if (this._dNAText6 != value)
				{
					this.OnPropertyChanging("DNAText6");
					this._dNAText6 = value;
					this.OnPropertyChanged("DNAText6");
				}
			}
		}
		
		private string _dNAText7;
		
		public virtual string DNAText7
		{
			get
			{
				return this._dNAText7;
			}
			set
			{
				if (this._dNAText7 != value)
				{
					this.OnPropertyChanging("DNAText7");
					this._dNAText7 = value;
					this.OnPropertyChanged("DNAText7");
				}
			}
		}
		
		private string _dNAText8;
		
		public virtual string DNAText8
		{
			get
			{
				return this._dNAText8;
			}
			set
			{
				if (this._dNAText8 != value)
				{
					this.OnPropertyChanging("DNAText8");
					this._dNAText8 = value;
					this.OnPropertyChanged("DNAText8");
				}
			}
		}
		
		private int? _dNAUSN;
		
		public virtual int? DNAUSN
		{
			get
			{
				return this._dNAUSN;
			}
			set
			{
				if (this._dNAUSN != value)
				{
					this.OnPropertyChanging("DNAUSN");
					this._dNAUSN = value;
					this.OnPropertyChanged("DNAUSN");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable like PersonnelType. LastBadgeTemplate further down is a separate string
		/// property, and neither setter touches the other, so changing one never updates the other.
		/// </summary>
		private int _badgeTemplateID;
		
		public virtual int BadgeTemplateID
		{
			get
			{
				return this._badgeTemplateID;
			}
			set
			{
				if (this._badgeTemplateID != value)
				{
					this.OnPropertyChanging("BadgeTemplateID");
					this._badgeTemplateID = value;
					this.OnPropertyChanged("BadgeTemplateID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int, starting at 0 on a new instance. The nullable Sponsor property below
		/// is a separate value with its own field and notifications.
		/// </summary>
		private int _assignedVisitor;
		
		public virtual int AssignedVisitor
		{
			get
			{
				return this._assignedVisitor;
			}
			set
			{
				if (this._assignedVisitor != value)
				{
					this.OnPropertyChanging("AssignedVisitor");
					this._assignedVisitor = value;
					this.OnPropertyChanged("AssignedVisitor");
				}
			}
		}
		
		private string _dNAText9;
		
		public virtual string DNAText9
		{
			get
			{
				return this._dNAText9;
			}
			set
			{
				if (this._dNAText9 != value)
				{
					this.OnPropertyChanging("DNAText9");
					this._dNAText9 = value;
					this.OnPropertyChanged("DNAText9");
				}
			}
		}
		
		private string _dNAText10;
		
		public virtual string DNAText10
		{
			get
			{
				return this._dNAText10;
			}
			set
			{
				if (this._dNAText10 != value)
				{
					this.OnPropertyChanging("DNAText10");
					this._dNAText10 = value;
					this.OnPropertyChanged("DNAText10");
				}
			}
		}
		
		private string _dNAText11;
		
		public virtual string DNAText11
		{
			get
			{
				return this._dNAText11;
			}
			set
			{
				if (this._dNAText11 != value)
				{
					this.OnPropertyChanging("DNAText11");
					this._dNAText11 = value;
					this.OnPropertyChanged("DNAText11");
				}
			}
		}
		
		private string _dNAText12;
		
		public virtual string DNAText12
		{
			get
			{
				return this._dNAText12;
			}
			set
			{
				if (this._dNAText12 != value)
				{
					this.OnPropertyChanging("DNAText12");
					this._dNAText12 = value;
					this.OnPropertyChanged("DNAText12");
				}
			}
		}
		
		private string _dNAText13;
		
		public virtual string DNAText13
		{
			get
			{
				return this._dNAText13;
			}
			set
			{
				if (this._dNAText13 != value)
				{
					this.OnPropertyChanging("DNAText13");
					this._dNAText13 = value;
					this.OnPropertyChanged("DNAText13");
				}
			}
		}
		
		private string _dNAText14;
		
		public virtual string DNAText14
		{
			get
			{
				return this._dNAText14;
			}
			set
			{
				if (this._dNAText14 != value)
				{
					this.OnPropertyChanging("DNAText14");
					this._dNAText14 = value;
					this.OnPropertyChanged("DNAText14");
				}
			}
		}
		
		private string _dNAText15;
		
		public virtual string DNAText15
		{
			get
			{
				return this._dNAText15;
			}
			set
			{
				if (this._dNAText15 != value)
				{
					this.OnPropertyChanging("DNAText15");
					this._dNAText15 = value;
					this.OnPropertyChanged("DNAText15");
				}
			}
		}
		
		private string _dNAText16;
		
		public virtual string DNAText16
		{
			get
			{
				return this._dNAText16;
			}
			set
			{
				if (this._dNAText16 != value)
				{
					this.OnPropertyChanging("DNAText16");
					this._dNAText16 = value;
					this.OnPropertyChanged("DNAText16");
				}
			}
		}
		
		/// <summary>
		/// The setters store whatever the caller passes. CreateDate and LastChangeDate get no
		/// automatic timestamp from these members, and each write of a different value fires the
		/// same notification pair as any other property.
		/// </summary>
		private DateTime? _createDate;
		
		public virtual DateTime? CreateDate
		{
			get
			{
				return this._createDate;
			}
			set
			{
				if (this._createDate != value)
				{
					this.OnPropertyChanging("CreateDate");
					this._createDate = value;
					this.OnPropertyChanged("CreateDate");
				}
			}
		}
		
		private DateTime? _lastChangeDate;
		
		public virtual DateTime? LastChangeDate
		{
			get
			{
				return this._lastChangeDate;
			}
			set
			{
				if (this._lastChangeDate != value)
				{
					this.OnPropertyChanging("LastChangeDate");
					this._lastChangeDate = value;
					this.OnPropertyChanged("LastChangeDate");
				}
			}
		}
		
		private string _lastBadgeTemplate;
		
		public virtual string LastBadgeTemplate
		{
			get
			{
				return this._lastBadgeTemplate;
			}
			set
			{
				if (this._lastBadgeTemplate != value)
				{
					this.OnPropertyChanging("LastBadgeTemplate");
					this._lastBadgeTemplate = value;
					this.OnPropertyChanged("LastBadgeTemplate");
				}
			}
		}
		
		private int? _gender;
		
		public virtual int? Gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				if (this._gender != value)
				{
					this.OnPropertyChanging("Gender");
					this._gender = value;
					this.OnPropertyChanged("Gender");
				}
			}
		}
		
		private int? _sponsor;
		
		public virtual int? Sponsor
		{
			get
			{
				return this._sponsor;
			}
			set
			{
				if (this._sponsor != value)
				{
					this.OnPropertyChanging("Sponsor");
					this._sponsor = value;
					this.OnPropertyChanged("Sponsor");
				}
			}
		}
		
		/// <summary>
		/// Kept as a plain string with the same content comparison as the other text properties. No
		/// trimming or format check happens on assignment, so "" and " " are stored as distinct
		/// values.
		/// </summary>
		private string _token;
		
		public virtual string Token
		{
			get
			{
				return this._token;
			}
			set
			{
				if (this._token != value)
				{
					this.OnPropertyChanging("Token");
					this._token = value;
					this.OnPropertyChanged("Token");
				}
			}
		}
		
		private string _reasonForVisit;
		
		public virtual string ReasonForVisit
		{
			get
			{
				return this._reasonForVisit;
			}
			set
			{
				if (this._reasonForVisit != value)
				{
					this.OnPropertyChanging("ReasonForVisit");
					this._reasonForVisit = value;
					this.OnPropertyChanged("ReasonForVisit");
				}
			}
		}
		
		/// <summary>
		/// Created as an empty List when the object is constructed, so Keycards is not null on a
		/// new instance. Nothing here reassigns the field afterwards.
		/// </summary>
		private IList<dboKeycard> _dboKeycards= new List<dboKeycard>();
		/// <summary>
		/// Getter only, so callers cannot swap the list, but they can add, remove or clear items
		/// through it. Those changes go straight to the List and raise neither PropertyChanging nor
		/// PropertyChanged. Listeners watching this object by property name are therefore not told
		/// about keycard changes.
		/// </summary>
		public virtual IList<dboKeycard> Keycards
		{
			get
			{
				// Returns the same list instance on every call, so a reference taken once sees
				// later additions made through any other reference.
				return this._dboKeycards;
			}
		}
		
	}
}
