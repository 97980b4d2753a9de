/*
 * Holds one keycard record as a Telerik OpenAccess entity. It has 56 persistent backing fields,
 * each behind a public virtual property that raises PropertyChanging and PropertyChanged only when
 * the new value differs from the current one. Reads and writes go through static per-field get/set
 * helpers. Once a StateManager is attached, and for most slots once the flags field allows it,
 * these helpers hand the access to the state manager by slot number. The state manager fills and
 * reads the fields through ReplaceField and ProvideField, which switch on the same slot numbers
 * the static constructor registers, in the same order, with PersistentClassesRegistry; identity is
 * an IntIdentity over _keycardID.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

#pragma warning disable 1591

    /// <summary>
    /// The class declares no instance constructor, so new dboKeycard() starts detached: no state
    /// manager, OpenAccessEnhancedFlags at 0, value fields at 0, false or null, and AccessLevels
    /// holding an empty List. In that state every property reads and writes its backing field
    /// directly. The PersistenceCapable members further down let a StateManager attach and then
    /// take over field access by slot number.
    /// </summary>
    public class dboKeycard : INotifyPropertyChanging, INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Fields
    
        /// <summary>
        /// Offset added to every slot number before it reaches the state manager, and subtracted
        /// again in ReplaceField and ProvideField. It is static readonly with no initializer, and
        /// the static constructor never assigns it, so it stays 0. Slot 29 (_keycardID) is
        /// therefore field number 29 + 0 = 29.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly global::System.Int32 OpenAccessEnhancedInheritedFieldCount;
    
        /// <summary>
        /// The attached state manager, or null while the object is detached. Every accessor, Is*
        /// query and Replace/Provide method branches on it, except ReplaceField and ProvideField,
        /// which dereference it without a check and so need it set. NonSerialized keeps it out of
        /// binary serialization, so a deserialized copy starts detached.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    
        /// <summary>
        /// Short copied from the state manager by OpenAccessEnhancedReplaceFlags. Scalar getters
        /// hand off to the state manager only when it is greater than 0, and scalar setters
        /// whenever it is non-zero. At 0 both go straight to the backing field; a negative value
        /// sends writes to the state manager but reads to the field.
        /// </summary>
        [NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::System.Int16 OpenAccessEnhancedFlags;
    
        /// <summary>
        /// Number of slots this class declares. The static constructor sets it to 56: one per entry
        /// of the registry array and one per case 0 to 55 in ReplaceField and ProvideField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly global::System.Int32 OpenAccessEnhancedSlotCount;
                  
        /// <summary>
        /// Identity value, slot 29, and the only field whose registry entry has its first flag set.
        /// CopyKeyFieldsFromObjectId writes it straight from an IntIdentity, NewObjectIdInstance
        /// reads it, and its getter never consults the state manager.
        /// </summary>
        private int _keycardID;
        /// <summary>
        /// Slot 45, a non-nullable int, so a new instance holds 0 and assigning TenantID = 0 on it
        /// raises no change events.
        /// </summary>
        private int _tenantID;
        /// <summary>
        /// Slot 28 and the only 64-bit field. Its helpers and its ReplaceField/ProvideField cases
        /// use the long forms of the nullable state manager calls.
        /// </summary>
        private Nullable<long> _keyNumber;
        /// <summary>
        /// Slot 41, nullable int; it stays null until set through the property or filled through
        /// ReplaceField.
        /// </summary>
        private Nullable<int> _site;
        /// <summary>
        /// Slot 26, nullable int, read and written through the nullable-int state manager calls.
        /// </summary>
        private Nullable<int> _hotStamp;
        /// <summary>
        /// Slot 22, nullable int. It is a separate field from _aSSAFacCode (slot 3), which is a
        /// plain int.
        /// </summary>
        private Nullable<int> _facilityCode;
        /// <summary>
        /// Slot 27, nullable int.
        /// </summary>
        private Nullable<int> _issueCode;
        /// <summary>
        /// Slot 37, nullable int. It is kept apart from _pIN2, which is a string in slot 38 handled
        /// by the string calls.
        /// </summary>
        private Nullable<int> _pIN;
        /// <summary>
        /// Slot 9, nullable int; its backing name sorts after _cardNumber because lower-case t
        /// follows upper-case N in ordinal order.
        /// </summary>
        private Nullable<int> _cardtype;
        /// <summary>
        /// Slot 42, nullable DateTime. Nothing in this class relates it to _stopDate.
        /// </summary>
        private Nullable<System.DateTime> _startDate;
        /// <summary>
        /// Slot 43, nullable DateTime.
        /// </summary>
        private Nullable<System.DateTime> _stopDate;
        /// <summary>
        /// Slot 52, nullable int, stored as a plain number next to the separate _dboPersonnel
        /// reference.
        /// </summary>
        private Nullable<int> _userID;
        /// <summary>
        /// Slot 1, nullable int. Its backing name sorts right after _aDAMode, hence the second
        /// slot.
        /// </summary>
        private Nullable<int> _aPBMode;
        /// <summary>
        /// Slot 0, the first registered field, and a bool that defaults to false.
        /// </summary>
        private bool _aDAMode;
        /// <summary>
        /// Slot 19, nullable int, stored independently of _disabledDescription and _active.
        /// </summary>
        private Nullable<int> _disabledReason;
        /// <summary>
        /// Slot 18, string; may hold null, which the string comparison treats as different from an
        /// empty string.
        /// </summary>
        private string _disabledDescription;
        /// <summary>
        /// Slot 51, nullable int. This class stores it but never changes it on its own.
        /// </summary>
        private Nullable<int> _useCount;
        /// <summary>
        /// Slot 54, nullable DateTime.
        /// </summary>
        private Nullable<System.DateTime> _vacationDate;
        /// <summary>
        /// Slot 49, nullable DateTime.
        /// </summary>
        private Nullable<System.DateTime> _upgradeDate;
        /// <summary>
        /// Slot 55, the last slot, nullable int.
        /// </summary>
        private Nullable<int> _vacationDuration;
        /// <summary>
        /// Slot 50, nullable int.
        /// </summary>
        private Nullable<int> _upgradeDuration;
        /// <summary>
        /// Slot 4, bool, false on a new instance.
        /// </summary>
        private bool _active;
        /// <summary>
        /// Slot 24, bool.
        /// </summary>
        private bool _freePass;
        private bool _vIP;
        /// <summary>
        /// Slot 16, bool.
        /// </summary>
        private bool _disableAPB;
        /// <summary>
        /// Slot 17, bool.
        /// </summary>
        private bool _disableUseCount;
        private bool _pinExempt;
        /// <summary>
        /// Slot 6, nullable int.
        /// </summary>
        private Nullable<int> _assetGroup;
        /// <summary>
        /// Slot 48, nullable int.
        /// </summary>
        private Nullable<int> _triggerCode;
        /// <summary>
        /// Slot 23, nullable int stored with the record. It is unrelated to
        /// OpenAccessEnhancedFlags, which is runtime state and has no entry in the registry array.
        /// </summary>
        private Nullable<int> _flags;
        /// <summary>
        /// Slot 40, nullable int, stored and compared as a whole number; no bit operations happen
        /// in this class.
        /// </summary>
        private Nullable<int> _rightsMask;
        /// <summary>
        /// Slot 21, nullable int; _fCMode sorts before _facilityCode because upper-case C precedes
        /// lower-case a.
        /// </summary>
        private Nullable<int> _fCMode;
        /// <summary>
        /// Slot 25, nullable int.
        /// </summary>
        private Nullable<int> _hostMacro;
        /// <summary>
        /// Slot 38, string, handled by GetStringField, SetStringField, ReplacingStringField and
        /// ProvidedStringField.
        /// </summary>
        private string _pIN2;
        /// <summary>
        /// Slot 46, nullable int.
        /// </summary>
        private Nullable<int> _threatManager;
        /// <summary>
        /// Slot 35, nullable int, separate from _lastAccessAddr in slot 30.
        /// </summary>
        private Nullable<int> _lastUsedAddress;
        /// <summary>
        /// Slot 36, nullable DateTime.
        /// </summary>
        private Nullable<System.DateTime> _lastUsedTime;
        /// <summary>
        /// Slot 13, nullable int.
        /// </summary>
        private Nullable<int> _dNAUSN;
        /// <summary>
        /// Slot 20, non-nullable int, 0 on a new instance.
        /// </summary>
        private int _escortCode;
        /// <summary>
        /// Slot 11, int, persisted like every other slot.
        /// </summary>
        private int _dNAReserved1;
        /// <summary>
        /// Slot 12, int.
        /// </summary>
        private int _dNAReserved2;
        /// <summary>
        /// Slot 7, nullable int.
        /// </summary>
        private Nullable<int> _autoFlags;
        /// <summary>
        /// Slot 10, nullable DateTime. Nothing in this class fills it when an instance is created.
        /// </summary>
        private Nullable<System.DateTime> _createDate;
        /// <summary>
        /// Slot 33, nullable DateTime. The other setters in this class do not touch it.
        /// </summary>
        private Nullable<System.DateTime> _lastChangeDate;
        /// <summary>
        /// Slot 31, nullable DateTime.
        /// </summary>
        private Nullable<System.DateTime> _lastAccessDate;
        /// <summary>
        /// Slot 32, nullable int.
        /// </summary>
        private Nullable<int> _lastAccessEvent;
        /// <summary>
        /// Slot 30, nullable int.
        /// </summary>
        private Nullable<int> _lastAccessAddr;
        /// <summary>
        /// Slot 34, nullable DateTime.
        /// </summary>
        private Nullable<System.DateTime> _lastPrintDate;
        /// <summary>
        /// Slot 3, int; it follows _aSSACredentialFormat (slot 2) because C precedes F.
        /// </summary>
        private int _aSSAFacCode;
        /// <summary>
        /// Slot 2, int.
        /// </summary>
        private int _aSSACredentialFormat;
        /// <summary>
        /// Slot 8, string, independent of the numeric _keyNumber.
        /// </summary>
        private string _cardNumber;
        /// <summary>
        /// Slot 47, string.
        /// </summary>
        private string _token;
        /// <summary>
        /// Slot 5, int.
        /// </summary>
        private int _agencyCode;
        /// <summary>
        /// Slot 44, int.
        /// </summary>
        private int _systemCode;
        /// <summary>
        /// Slot 15, reference to a related dboPersonnel. Its registry entry has the second flag
        /// false, like the list below and the key.
        /// </summary>
        private dboPersonnel _dboPersonnel;
        /// <summary>
        /// Slot 14. It is initialized to an empty List, so a detached instance never returns null
        /// from AccessLevels unless ReplaceField later stores null here.
        /// </summary>
        private IList<dboAxisLevelsCredential> _dboAxisLevelsCredentials = new List<dboAxisLevelsCredential>();
        #endregion
    
        #region Properties
        /// <summary>
        /// Identity property, slot 29. Its getter returns _keycardID without asking the state
        /// manager. Its setter hands the write to an attached state manager regardless of the flags
        /// field.
        /// </summary>
        public virtual int KeycardID
        {
            get
            {
                return this.OpenAccessEnhancedGet_keycardID(this);
            }        
            set
            {
                // Compares with the current value first, so an unchanged assignment raises no
                // events and makes no write; for example, 7 to 7 is skipped, while 7 to 8 runs the
                // three steps below.
                if (this.OpenAccessEnhancedGet_keycardID(this) != value) 
                {
                    // Raised before the write, so handlers can still read the old value through
                    // the property.
                    this.OnPropertyChanging("KeycardID");
                    // Goes through the static helper rather than the field, so an attached state
                    // manager receives the change.
                    this.OpenAccessEnhancedSet_keycardID(this, value);
                    // Raised only after the helper returns. If the helper throws, handlers have
                    // seen PropertyChanging with no matching PropertyChanged.
                    this.OnPropertyChanged("KeycardID");
                }        
            }        
        }

        /// <summary>
        /// Slot 45, int, using the same change pattern as KeycardID, but both of its helpers test
        /// the flags field. On a new instance the value is 0, so assigning 0 raises nothing, while
        /// assigning 3 raises PropertyChanging and PropertyChanged with "TenantID".
        /// </summary>
        public virtual int TenantID
        {
            get
            {
                return this.OpenAccessEnhancedGet_tenantID(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_tenantID(this) != value) 
                {
                    this.OnPropertyChanging("TenantID");
                    this.OpenAccessEnhancedSet_tenantID(this, value);
                    this.OnPropertyChanged("TenantID");
                }        
            }        
        }

        /// <summary>
        /// Slot 28, Nullable&lt;long&gt;. The setter uses the lifted != operator: null to null
        /// counts as no change, while null to 5 or 5 to null counts as a change and raises both
        /// events with "KeyNumber".
        /// </summary>
        public virtual Nullable<long> KeyNumber
        {
            get
            {
                return this.OpenAccessEnhancedGet_keyNumber(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_keyNumber(this) != value) 
                {
                    this.OnPropertyChanging("KeyNumber");
                    this.OpenAccessEnhancedSet_keyNumber(this, value);
                    this.OnPropertyChanged("KeyNumber");
                }        
            }        
        }

        /// <summary>
        /// Slot 41, Nullable&lt;int&gt;. The setter reads the current value before comparing. On an
        /// attached object with this slot unloaded, that read goes to the state manager before any
        /// write happens.
        /// </summary>
        public virtual Nullable<int> Site
        {
            get
            {
                return this.OpenAccessEnhancedGet_site(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_site(this) != value) 
                {
                    this.OnPropertyChanging("Site");
                    this.OpenAccessEnhancedSet_site(this, value);
                    this.OnPropertyChanged("Site");
                }        
            }        
        }

        /// <summary>
        /// Slot 26, Nullable&lt;int&gt;. For example, 100 to 100 leaves everything untouched, while
        /// 100 to 101 raises PropertyChanging, writes through OpenAccessEnhancedSet_hotStamp, then
        /// raises PropertyChanged with "HotStamp".
        /// </summary>
        public virtual Nullable<int> HotStamp
        {
            get
            {
                return this.OpenAccessEnhancedGet_hotStamp(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_hotStamp(this) != value) 
                {
                    this.OnPropertyChanging("HotStamp");
                    this.OpenAccessEnhancedSet_hotStamp(this, value);
                    this.OnPropertyChanged("HotStamp");
                }        
            }        
        }

        /// <summary>
        /// Slot 22, Nullable&lt;int&gt;. It is a separate value from ASSAFacCode (slot 3), which is
        /// a non-nullable int with its own helpers; changing one never raises events for the other.
        /// </summary>
        public virtual Nullable<int> FacilityCode
        {
            get
            {
                return this.OpenAccessEnhancedGet_facilityCode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_facilityCode(this) != value) 
                {
                    this.OnPropertyChanging("FacilityCode");
                    this.OpenAccessEnhancedSet_facilityCode(this, value);
                    this.OnPropertyChanged("FacilityCode");
                }        
            }        
        }

        /// <summary>
        /// Slot 27, Nullable&lt;int&gt;. Assigning null when the value is already null raises no
        /// events and makes no write.
        /// </summary>
        public virtual Nullable<int> IssueCode
        {
            get
            {
                return this.OpenAccessEnhancedGet_issueCode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_issueCode(this) != value) 
                {
                    this.OnPropertyChanging("IssueCode");
                    this.OpenAccessEnhancedSet_issueCode(this, value);
                    this.OnPropertyChanged("IssueCode");
                }        
            }        
        }

        /// <summary>
        /// Slot 37, Nullable&lt;int&gt;. It is distinct from PIN2, a string in slot 38 compared by
        /// string equality rather than by the lifted int comparison used here.
        /// </summary>
        public virtual Nullable<int> PIN
        {
            get
            {
                return this.OpenAccessEnhancedGet_pIN(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_pIN(this) != value) 
                {
                    this.OnPropertyChanging("PIN");
                    this.OpenAccessEnhancedSet_pIN(this, value);
                    this.OnPropertyChanged("PIN");
                }        
            }        
        }

        /// <summary>
        /// Slot 9, Nullable&lt;int&gt;. The event name is "Cardtype" with a lower-case t, matching
        /// the property name, so handlers that filter by name must use that spelling.
        /// </summary>
        public virtual Nullable<int> Cardtype
        {
            get
            {
                return this.OpenAccessEnhancedGet_cardtype(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_cardtype(this) != value) 
                {
                    this.OnPropertyChanging("Cardtype");
                    this.OpenAccessEnhancedSet_cardtype(this, value);
                    this.OnPropertyChanged("Cardtype");
                }        
            }        
        }

        /// <summary>
        /// Slot 42, Nullable&lt;DateTime&gt;. DateTime != compares ticks only, so assigning the
        /// same instant with a different DateTimeKind counts as no change and is not written.
        /// </summary>
        public virtual Nullable<System.DateTime> StartDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_startDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_startDate(this) != value) 
                {
                    this.OnPropertyChanging("StartDate");
                    this.OpenAccessEnhancedSet_startDate(this, value);
                    this.OnPropertyChanged("StartDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 43, Nullable&lt;DateTime&gt;. Nothing here checks it against StartDate; either
        /// value can be set on its own or left null.
        /// </summary>
        public virtual Nullable<System.DateTime> StopDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_stopDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_stopDate(this) != value) 
                {
                    this.OnPropertyChanging("StopDate");
                    this.OpenAccessEnhancedSet_stopDate(this, value);
                    this.OnPropertyChanged("StopDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 52, Nullable&lt;int&gt;, a plain stored number; setting it does not change
        /// Personnel, and setting Personnel does not change it.
        /// </summary>
        public virtual Nullable<int> UserID
        {
            get
            {
                return this.OpenAccessEnhancedGet_userID(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_userID(this) != value) 
                {
                    this.OnPropertyChanging("UserID");
                    this.OpenAccessEnhancedSet_userID(this, value);
                    this.OnPropertyChanged("UserID");
                }        
            }        
        }

        /// <summary>
        /// Slot 1, Nullable&lt;int&gt;. It is independent of DisableAPB in slot 16; this class does
        /// not keep the two consistent with each other.
        /// </summary>
        public virtual Nullable<int> APBMode
        {
            get
            {
                return this.OpenAccessEnhancedGet_aPBMode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_aPBMode(this) != value) 
                {
                    this.OnPropertyChanging("APBMode");
                    this.OpenAccessEnhancedSet_aPBMode(this, value);
                    this.OnPropertyChanged("APBMode");
                }        
            }        
        }

        /// <summary>
        /// Slot 0, bool. A new instance reads false, so only assigning true raises events;
        /// assigning false again is ignored.
        /// </summary>
        public virtual bool ADAMode
        {
            get
            {
                return this.OpenAccessEnhancedGet_aDAMode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_aDAMode(this) != value) 
                {
                    this.OnPropertyChanging("ADAMode");
                    this.OpenAccessEnhancedSet_aDAMode(this, value);
                    this.OnPropertyChanged("ADAMode");
                }        
            }        
        }

        /// <summary>
        /// Slot 19, Nullable&lt;int&gt;. It is stored apart from DisabledDescription (slot 18), and
        /// neither is tied to Active by this class.
        /// </summary>
        public virtual Nullable<int> DisabledReason
        {
            get
            {
                return this.OpenAccessEnhancedGet_disabledReason(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_disabledReason(this) != value) 
                {
                    this.OnPropertyChanging("DisabledReason");
                    this.OpenAccessEnhancedSet_disabledReason(this, value);
                    this.OnPropertyChanged("DisabledReason");
                }        
            }        
        }

        /// <summary>
        /// Slot 18, string. The comparison is string value equality, so assigning an equal string
        /// held in a different instance raises no events, while null and "" count as different
        /// values.
        /// </summary>
        public virtual string DisabledDescription
        {
            get
            {
                return this.OpenAccessEnhancedGet_disabledDescription(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_disabledDescription(this) != value) 
                {
                    this.OnPropertyChanging("DisabledDescription");
                    this.OpenAccessEnhancedSet_disabledDescription(this, value);
                    this.OnPropertyChanged("DisabledDescription");
                }        
            }        
        }

        /// <summary>
        /// Slot 51, Nullable&lt;int&gt;. This class only stores the count; nothing here increments
        /// it, decrements it or checks DisableUseCount.
        /// </summary>
        public virtual Nullable<int> UseCount
        {
            get
            {
                return this.OpenAccessEnhancedGet_useCount(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_useCount(this) != value) 
                {
                    this.OnPropertyChanging("UseCount");
                    this.OpenAccessEnhancedSet_useCount(this, value);
                    this.OnPropertyChanged("UseCount");
                }        
            }        
        }

        /// <summary>
        /// Slot 54, Nullable&lt;DateTime&gt;. It is stored apart from VacationDuration in slot 55,
        /// with no calculation between the two in this class.
        /// </summary>
        public virtual Nullable<System.DateTime> VacationDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_vacationDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_vacationDate(this) != value) 
                {
                    this.OnPropertyChanging("VacationDate");
                    this.OpenAccessEnhancedSet_vacationDate(this, value);
                    this.OnPropertyChanged("VacationDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 49, Nullable&lt;DateTime&gt;, matched by name with UpgradeDuration in slot 50 but
        /// not linked to it in code.
        /// </summary>
        public virtual Nullable<System.DateTime> UpgradeDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_upgradeDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_upgradeDate(this) != value) 
                {
                    this.OnPropertyChanging("UpgradeDate");
                    this.OpenAccessEnhancedSet_upgradeDate(this, value);
                    this.OnPropertyChanged("UpgradeDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 55, the highest slot number, Nullable&lt;int&gt;. Its ReplaceField and ProvideField
        /// cases are the last before the default that throws.
        /// </summary>
        public virtual Nullable<int> VacationDuration
        {
            get
            {
                return this.OpenAccessEnhancedGet_vacationDuration(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_vacationDuration(this) != value) 
                {
                    this.OnPropertyChanging("VacationDuration");
                    this.OpenAccessEnhancedSet_vacationDuration(this, value);
                    this.OnPropertyChanged("VacationDuration");
                }        
            }        
        }

        /// <summary>
        /// Slot 50, Nullable&lt;int&gt;, compared with the lifted != before any write.
        /// </summary>
        public virtual Nullable<int> UpgradeDuration
        {
            get
            {
                return this.OpenAccessEnhancedGet_upgradeDuration(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_upgradeDuration(this) != value) 
                {
                    this.OnPropertyChanging("UpgradeDuration");
                    this.OpenAccessEnhancedSet_upgradeDuration(this, value);
                    this.OnPropertyChanged("UpgradeDuration");
                }        
            }        
        }

        /// <summary>
        /// Slot 4, bool. It starts false on a new instance, so a freshly built keycard reads as not
        /// active until set to true.
        /// </summary>
        public virtual bool Active
        {
            get
            {
                return this.OpenAccessEnhancedGet_active(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_active(this) != value) 
                {
                    this.OnPropertyChanging("Active");
                    this.OpenAccessEnhancedSet_active(this, value);
                    this.OnPropertyChanged("Active");
                }        
            }        
        }

        /// <summary>
        /// Slot 24, bool, following the same compare, notify, write, notify sequence as the other
        /// properties.
        /// </summary>
        public virtual bool FreePass
        {
            get
            {
                return this.OpenAccessEnhancedGet_freePass(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_freePass(this) != value) 
                {
                    this.OnPropertyChanging("FreePass");
                    this.OpenAccessEnhancedSet_freePass(this, value);
                    this.OnPropertyChanged("FreePass");
                }        
            }        
        }

        /// <summary>
        /// Slot 53, bool, raising events named "VIP".
        /// </summary>
        public virtual bool VIP
        {
            get
            {
                return this.OpenAccessEnhancedGet_vIP(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_vIP(this) != value) 
                {
                    this.OnPropertyChanging("VIP");
                    this.OpenAccessEnhancedSet_vIP(this, value);
                    this.OnPropertyChanged("VIP");
                }        
            }        
        }

        /// <summary>
        /// Slot 16, bool. Its helpers use GetField&lt;bool&gt; and SetField&lt;bool&gt; when they
        /// defer to the state manager.
        /// </summary>
        public virtual bool DisableAPB
        {
            get
            {
                return this.OpenAccessEnhancedGet_disableAPB(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_disableAPB(this) != value) 
                {
                    this.OnPropertyChanging("DisableAPB");
                    this.OpenAccessEnhancedSet_disableAPB(this, value);
                    this.OnPropertyChanged("DisableAPB");
                }        
            }        
        }

        /// <summary>
        /// Slot 17, bool, stored independently of UseCount.
        /// </summary>
        public virtual bool DisableUseCount
        {
            get
            {
                return this.OpenAccessEnhancedGet_disableUseCount(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_disableUseCount(this) != value) 
                {
                    this.OnPropertyChanging("DisableUseCount");
                    this.OpenAccessEnhancedSet_disableUseCount(this, value);
                    this.OnPropertyChanged("DisableUseCount");
                }        
            }        
        }

        /// <summary>
        /// Slot 39, bool. It is not consulted when PIN or PIN2 change.
        /// </summary>
        public virtual bool PinExempt
        {
            get
            {
                return this.OpenAccessEnhancedGet_pinExempt(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_pinExempt(this) != value) 
                {
                    this.OnPropertyChanging("PinExempt");
                    this.OpenAccessEnhancedSet_pinExempt(this, value);
                    this.OnPropertyChanged("PinExempt");
                }        
            }        
        }

        /// <summary>
        /// Slot 6, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> AssetGroup
        {
            get
            {
                return this.OpenAccessEnhancedGet_assetGroup(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_assetGroup(this) != value) 
                {
                    this.OnPropertyChanging("AssetGroup");
                    this.OpenAccessEnhancedSet_assetGroup(this, value);
                    this.OnPropertyChanged("AssetGroup");
                }        
            }        
        }

        /// <summary>
        /// Slot 48, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> TriggerCode
        {
            get
            {
                return this.OpenAccessEnhancedGet_triggerCode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_triggerCode(this) != value) 
                {
                    this.OnPropertyChanging("TriggerCode");
                    this.OpenAccessEnhancedSet_triggerCode(this, value);
                    this.OnPropertyChanged("TriggerCode");
                }        
            }        
        }

        /// <summary>
        /// Slot 23, Nullable&lt;int&gt;. This is a stored value of the entity and is unrelated to
        /// OpenAccessEnhancedFlags, which decides whether the helpers defer to the state manager.
        /// </summary>
        public virtual Nullable<int> Flags
        {
            get
            {
                return this.OpenAccessEnhancedGet_flags(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_flags(this) != value) 
                {
                    this.OnPropertyChanging("Flags");
                    this.OpenAccessEnhancedSet_flags(this, value);
                    this.OnPropertyChanged("Flags");
                }        
            }        
        }

        /// <summary>
        /// Slot 40, Nullable&lt;int&gt;, compared as a whole value. Changing any single bit counts
        /// as a change and raises both events.
        /// </summary>
        public virtual Nullable<int> RightsMask
        {
            get
            {
                return this.OpenAccessEnhancedGet_rightsMask(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_rightsMask(this) != value) 
                {
                    this.OnPropertyChanging("RightsMask");
                    this.OpenAccessEnhancedSet_rightsMask(this, value);
                    this.OnPropertyChanged("RightsMask");
                }        
            }        
        }

        /// <summary>
        /// Slot 21, Nullable&lt;int&gt;. Its backing name _fCMode sorts before _facilityCode in
        /// ordinal order, which is why it takes the lower slot.
        /// </summary>
        public virtual Nullable<int> FCMode
        {
            get
            {
                return this.OpenAccessEnhancedGet_fCMode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_fCMode(this) != value) 
                {
                    this.OnPropertyChanging("FCMode");
                    this.OpenAccessEnhancedSet_fCMode(this, value);
                    this.OnPropertyChanged("FCMode");
                }        
            }        
        }

        /// <summary>
        /// Slot 25, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> HostMacro
        {
            get
            {
                return this.OpenAccessEnhancedGet_hostMacro(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_hostMacro(this) != value) 
                {
                    this.OnPropertyChanging("HostMacro");
                    this.OpenAccessEnhancedSet_hostMacro(this, value);
                    this.OnPropertyChanged("HostMacro");
                }        
            }        
        }

        /// <summary>
        /// Slot 38, string, compared by value. Its helpers use GetStringField and SetStringField
        /// instead of the generic field calls.
        /// </summary>
        public virtual string PIN2
        {
            get
            {
                return this.OpenAccessEnhancedGet_pIN2(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_pIN2(this) != value) 
                {
                    this.OnPropertyChanging("PIN2");
                    this.OpenAccessEnhancedSet_pIN2(this, value);
                    this.OnPropertyChanged("PIN2");
                }        
            }        
        }

        /// <summary>
        /// Slot 46, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> ThreatManager
        {
            get
            {
                return this.OpenAccessEnhancedGet_threatManager(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_threatManager(this) != value) 
                {
                    this.OnPropertyChanging("ThreatManager");
                    this.OpenAccessEnhancedSet_threatManager(this, value);
                    this.OnPropertyChanged("ThreatManager");
                }        
            }        
        }

        /// <summary>
        /// Slot 35, Nullable&lt;int&gt;. It is separate from LastAccessAddr in slot 30; setting one
        /// leaves the other as it was.
        /// </summary>
        public virtual Nullable<int> LastUsedAddress
        {
            get
            {
                return this.OpenAccessEnhancedGet_lastUsedAddress(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_lastUsedAddress(this) != value) 
                {
                    this.OnPropertyChanging("LastUsedAddress");
                    this.OpenAccessEnhancedSet_lastUsedAddress(this, value);
                    this.OnPropertyChanged("LastUsedAddress");
                }        
            }        
        }

        /// <summary>
        /// Slot 36, Nullable&lt;DateTime&gt;. Like the other dates, it is compared by ticks,
        /// ignoring DateTimeKind.
        /// </summary>
        public virtual Nullable<System.DateTime> LastUsedTime
        {
            get
            {
                return this.OpenAccessEnhancedGet_lastUsedTime(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_lastUsedTime(this) != value) 
                {
                    this.OnPropertyChanging("LastUsedTime");
                    this.OpenAccessEnhancedSet_lastUsedTime(this, value);
                    this.OnPropertyChanged("LastUsedTime");
                }        
            }        
        }

        /// <summary>
        /// Slot 13, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> DNAUSN
        {
            get
            {
                return this.OpenAccessEnhancedGet_dNAUSN(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_dNAUSN(this) != value) 
                {
                    this.OnPropertyChanging("DNAUSN");
                    this.OpenAccessEnhancedSet_dNAUSN(this, value);
                    this.OnPropertyChanged("DNAUSN");
                }        
            }        
        }

        /// <summary>
        /// Slot 20, non-nullable int, 0 on a new instance; assigning 0 before any other value
        /// raises nothing.
        /// </summary>
        public virtual int EscortCode
        {
            get
            {
                return this.OpenAccessEnhancedGet_escortCode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_escortCode(this) != value) 
                {
                    this.OnPropertyChanging("EscortCode");
                    this.OpenAccessEnhancedSet_escortCode(this, value);
                    this.OnPropertyChanged("EscortCode");
                }        
            }        
        }

        /// <summary>
        /// Slot 11, int. It is persisted and change-notified like any other slot, although nothing
        /// in this class reads it.
        /// </summary>
        public virtual int DNAReserved1
        {
            get
            {
                return this.OpenAccessEnhancedGet_dNAReserved1(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_dNAReserved1(this) != value) 
                {
                    this.OnPropertyChanging("DNAReserved1");
                    this.OpenAccessEnhancedSet_dNAReserved1(this, value);
                    this.OnPropertyChanged("DNAReserved1");
                }        
            }        
        }

        /// <summary>
        /// Slot 12, int, handled exactly like DNAReserved1 but under its own slot.
        /// </summary>
        public virtual int DNAReserved2
        {
            get
            {
                return this.OpenAccessEnhancedGet_dNAReserved2(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_dNAReserved2(this) != value) 
                {
                    this.OnPropertyChanging("DNAReserved2");
                    this.OpenAccessEnhancedSet_dNAReserved2(this, value);
                    this.OnPropertyChanged("DNAReserved2");
                }        
            }        
        }

        /// <summary>
        /// Slot 7, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> AutoFlags
        {
            get
            {
                return this.OpenAccessEnhancedGet_autoFlags(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_autoFlags(this) != value) 
                {
                    this.OnPropertyChanging("AutoFlags");
                    this.OpenAccessEnhancedSet_autoFlags(this, value);
                    this.OnPropertyChanged("AutoFlags");
                }        
            }        
        }

        /// <summary>
        /// Slot 10, Nullable&lt;DateTime&gt;. Nothing in this class fills it when an instance is
        /// created, so a new keycard reads null until a caller sets it.
        /// </summary>
        public virtual Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_createDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_createDate(this) != value) 
                {
                    this.OnPropertyChanging("CreateDate");
                    this.OpenAccessEnhancedSet_createDate(this, value);
                    this.OnPropertyChanged("CreateDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 33, Nullable&lt;DateTime&gt;. Setting other properties does not update it; only an
        /// explicit assignment or ReplaceField changes it.
        /// </summary>
        public virtual Nullable<System.DateTime> LastChangeDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_lastChangeDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_lastChangeDate(this) != value) 
                {
                    this.OnPropertyChanging("LastChangeDate");
                    this.OpenAccessEnhancedSet_lastChangeDate(this, value);
                    this.OnPropertyChanged("LastChangeDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 31, Nullable&lt;DateTime&gt;.
        /// </summary>
        public virtual Nullable<System.DateTime> LastAccessDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_lastAccessDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_lastAccessDate(this) != value) 
                {
                    this.OnPropertyChanging("LastAccessDate");
                    this.OpenAccessEnhancedSet_lastAccessDate(this, value);
                    this.OnPropertyChanged("LastAccessDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 32, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> LastAccessEvent
        {
            get
            {
                return this.OpenAccessEnhancedGet_lastAccessEvent(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_lastAccessEvent(this) != value) 
                {
                    this.OnPropertyChanging("LastAccessEvent");
                    this.OpenAccessEnhancedSet_lastAccessEvent(this, value);
                    this.OnPropertyChanged("LastAccessEvent");
                }        
            }        
        }

        /// <summary>
        /// Slot 30, Nullable&lt;int&gt;.
        /// </summary>
        public virtual Nullable<int> LastAccessAddr
        {
            get
            {
                return this.OpenAccessEnhancedGet_lastAccessAddr(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_lastAccessAddr(this) != value) 
                {
                    this.OnPropertyChanging("LastAccessAddr");
                    this.OpenAccessEnhancedSet_lastAccessAddr(this, value);
                    this.OnPropertyChanged("LastAccessAddr");
                }        
            }        
        }

        /// <summary>
        /// Slot 34, Nullable&lt;DateTime&gt;.
        /// </summary>
        public virtual Nullable<System.DateTime> LastPrintDate
        {
            get
            {
                return this.OpenAccessEnhancedGet_lastPrintDate(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_lastPrintDate(this) != value) 
                {
                    this.OnPropertyChanging("LastPrintDate");
                    this.OpenAccessEnhancedSet_lastPrintDate(this, value);
                    this.OnPropertyChanged("LastPrintDate");
                }        
            }        
        }

        /// <summary>
        /// Slot 3, int. Its backing name sorts after _aSSACredentialFormat, so it takes the slot
        /// just after it.
        /// </summary>
        public virtual int ASSAFacCode
        {
            get
            {
                return this.OpenAccessEnhancedGet_aSSAFacCode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_aSSAFacCode(this) != value) 
                {
                    this.OnPropertyChanging("ASSAFacCode");
                    this.OpenAccessEnhancedSet_aSSAFacCode(this, value);
                    this.OnPropertyChanged("ASSAFacCode");
                }        
            }        
        }

        /// <summary>
        /// Slot 2, int.
        /// </summary>
        public virtual int ASSACredentialFormat
        {
            get
            {
                return this.OpenAccessEnhancedGet_aSSACredentialFormat(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_aSSACredentialFormat(this) != value) 
                {
                    this.OnPropertyChanging("ASSACredentialFormat");
                    this.OpenAccessEnhancedSet_aSSACredentialFormat(this, value);
                    this.OnPropertyChanged("ASSACredentialFormat");
                }        
            }        
        }

        /// <summary>
        /// Slot 8, string. It is separate from the numeric KeyNumber; this class does not derive
        /// one from the other.
        /// </summary>
        public virtual string CardNumber
        {
            get
            {
                return this.OpenAccessEnhancedGet_cardNumber(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_cardNumber(this) != value) 
                {
                    this.OnPropertyChanging("CardNumber");
                    this.OpenAccessEnhancedSet_cardNumber(this, value);
                    this.OnPropertyChanged("CardNumber");
                }        
            }        
        }

        /// <summary>
        /// Slot 47, string, compared by value before writing.
        /// </summary>
        public virtual string Token
        {
            get
            {
                return this.OpenAccessEnhancedGet_token(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_token(this) != value) 
                {
                    this.OnPropertyChanging("Token");
                    this.OpenAccessEnhancedSet_token(this, value);
                    this.OnPropertyChanged("Token");
                }        
            }        
        }

        /// <summary>
        /// Slot 5, int.
        /// </summary>
        public virtual int AgencyCode
        {
            get
            {
                return this.OpenAccessEnhancedGet_agencyCode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_agencyCode(this) != value) 
                {
                    this.OnPropertyChanging("AgencyCode");
                    this.OpenAccessEnhancedSet_agencyCode(this, value);
                    this.OnPropertyChanged("AgencyCode");
                }        
            }        
        }

        /// <summary>
        /// Slot 44, int.
        /// </summary>
        public virtual int SystemCode
        {
            get
            {
                return this.OpenAccessEnhancedGet_systemCode(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_systemCode(this) != value) 
                {
                    this.OnPropertyChanging("SystemCode");
                    this.OpenAccessEnhancedSet_systemCode(this, value);
                    this.OnPropertyChanged("SystemCode");
                }        
            }        
        }

        /// <summary>
        /// Slot 15, a reference to a dboPersonnel. The setter's != is reference identity unless
        /// dboPersonnel overloads that operator. Both helpers skip the flags test and defer to any
        /// attached state manager.
        /// </summary>
        public virtual dboPersonnel Personnel
        {
            get
            {
                return this.OpenAccessEnhancedGet_dboPersonnel(this);
            }        
            set
            {
                if (this.OpenAccessEnhancedGet_dboPersonnel(this) != value) 
                {
                    this.OnPropertyChanging("Personnel");
                    this.OpenAccessEnhancedSet_dboPersonnel(this, value);
                    this.OnPropertyChanged("Personnel");
                }        
            }        
        }

        /// <summary>
        /// Slot 14, read-only. Callers change the returned list in place, and doing so raises
        /// neither PropertyChanging nor PropertyChanged here. A new instance returns an empty List
        /// rather than null.
        /// </summary>
        public virtual IList<dboAxisLevelsCredential> AccessLevels
        {
            get
            {
                return this.OpenAccessEnhancedGet_dboAxisLevelsCredentials(this);
            }        
        }
        #endregion

        #region INotifyPropertyChanging, INotifyPropertyChanged Implementation
        
        /// <summary>
        /// Raised by OnPropertyChanging before a changed value is written, carrying the property
        /// name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Protected virtual, so a subclass can override it. The property setters call it only when
        /// the compared values differ.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName) 
        {
            // With no handler attached nothing is raised, and no notification is kept for handlers
            // added later.
            if (this.PropertyChanging != null){
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }        
        }
    
        
        /// <summary>
        /// Raised by OnPropertyChanged after a changed value has been written, with the same name
        /// the matching PropertyChanging carried.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called as the last step of each setter, so it does not run if the write helper throws.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) 
        {
            // The same null check as the changing event; an object with no subscribers pays only
            // for the comparison and the write.
            if (this.PropertyChanged != null){
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }        
        }
    
        #endregion

    
    	/// <summary>
    	/// True only when a state manager is attached and its IsPersistent reports this object; a
    	/// detached object reports false.
    	/// </summary>
    	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
    
        /// <summary>
        /// Asks the attached state manager's IsTransactional; detached, the answer is false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
    
        /// <summary>
        /// Forwards to IsNew on the state manager. A detached instance, even a freshly constructed
        /// one, reports false because there is no state manager to ask.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
    
        /// <summary>
        /// Takes a field name rather than a slot number and passes it to the state manager's
        /// IsDirty; a detached object reports false for every name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
    
        /// <summary>
        /// Forwards to IsDeleted; false whenever no state manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
    
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
    
        /// <summary>
        /// Marks the named field dirty through the state manager. When detached it returns without
        /// doing anything, so the mark is not remembered for a later attach.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
    
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
    
        /// <summary>
        /// Returns the persistence manager the state manager reports for this object, or null when
        /// detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
    
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
    
        /// <summary>
        /// Returns the id the state manager holds for this object, or null when detached.
        /// NewObjectIdInstance builds an id from _keycardID instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
    
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
    
        /// <summary>
        /// Read helper for slot 0 (ADAMode), and the template the other scalar getters follow with
        /// their own slot number and field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Boolean OpenAccessEnhancedGet_aDAMode(dboKeycard owner)
        {
            // Greater than 0, not merely non-zero: a flags value of 0 or below serves the read
            // from the field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                // A detached object falls through to the field even when the flags are positive.
                if (stateManager != null)
                {
                    // Slot 0 plus the inherited offset of 0, so field number 0.
                    global::System.Int32 inheritedFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot goes through the state manager; a loaded one is read
                    // straight from the field.
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        // The current backing value is passed along with the slot number, and
                        // whatever GetField returns becomes the property value.
                        return stateManager.GetField<bool>(owner, inheritedFieldNumber, owner._aDAMode);
                    }
                }
            }
    
            // Reached when detached, when the flags are not positive, or when the slot is already
            // loaded.
            return owner._aDAMode;
        }
    
        /// <summary>
        /// Write helper for slot 0, and the template the other scalar setters follow.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDAMode(dboKeycard owner, global::System.Boolean value)
        {
            // Unlike the getter this tests non-zero, so negative flags also route writes to the
            // state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old and new values both go to SetField, and the field itself is not
                    // assigned on this path.
                    stateManager.SetField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aDAMode, value);
                    // Returning here keeps the direct assignment below from also running.
                    return;
                }
            }
    
            // Only reached when the flags are 0 or no state manager is attached; this is the path
            // every detached object takes.
            owner._aDAMode = value;
        }
    
        /// <summary>
        /// Reads slot 1 (APBMode). With positive flags, an attached state manager and the slot
        /// unloaded, it returns GetNullableField&lt;int&gt;, passing the current _aPBMode along;
        /// otherwise it returns _aPBMode, null included.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_aPBMode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._aPBMode);
                    }
                }
            }
    
            return owner._aPBMode;
        }
    
        /// <summary>
        /// Writes slot 1. With non-zero flags and a state manager, it hands the old and new value
        /// to SetNullableField&lt;int&gt; and leaves _aPBMode alone; otherwise it assigns the field
        /// directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPBMode(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aPBMode, value);
                    return;
                }
            }
    
            owner._aPBMode = value;
        }
    
        /// <summary>
        /// Reads slot 2 (ASSACredentialFormat) through GetField&lt;int&gt; when the slot is
        /// unloaded on an attached object with positive flags, and from _aSSACredentialFormat in
        /// every other case.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_aSSACredentialFormat(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._aSSACredentialFormat);
                    }
                }
            }
    
            return owner._aSSACredentialFormat;
        }
    
        /// <summary>
        /// Writes slot 2. It defers to SetField&lt;int&gt; when attached with non-zero flags and
        /// assigns _aSSACredentialFormat otherwise.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aSSACredentialFormat(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._aSSACredentialFormat, value);
                    return;
                }
            }
    
            owner._aSSACredentialFormat = value;
        }
    
        /// <summary>
        /// Reads slot 3 (ASSAFacCode): state manager for an unloaded slot on an attached object
        /// with positive flags, field otherwise.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_aSSAFacCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._aSSAFacCode);
                    }
                }
            }
    
            return owner._aSSAFacCode;
        }
    
        /// <summary>
        /// Writes slot 3 through SetField&lt;int&gt; when attached with non-zero flags; otherwise
        /// it stores the value in _aSSAFacCode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aSSAFacCode(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._aSSAFacCode, value);
                    return;
                }
            }
    
            owner._aSSAFacCode = value;
        }
    
        /// <summary>
        /// Reads slot 4 (Active) with GetField&lt;bool&gt; when the state manager must supply it. A
        /// detached new instance gets the field's default, false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Boolean OpenAccessEnhancedGet_active(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<bool>(owner, inheritedFieldNumber, owner._active);
                    }
                }
            }
    
            return owner._active;
        }
    
        /// <summary>
        /// Writes slot 4. On the state manager path _active is not assigned here; on the direct
        /// path it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_active(dboKeycard owner, global::System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<bool>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._active, value);
                    return;
                }
            }
    
            owner._active = value;
        }
    
        /// <summary>
        /// Reads slot 5 (AgencyCode), deferring to GetField&lt;int&gt; only when attached, the
        /// flags are positive and IsLoaded is false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_agencyCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._agencyCode);
                    }
                }
            }
    
            return owner._agencyCode;
        }
    
        /// <summary>
        /// Writes slot 5 through SetField&lt;int&gt; or, when detached or the flags are 0, directly
        /// into _agencyCode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_agencyCode(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._agencyCode, value);
                    return;
                }
            }
    
            owner._agencyCode = value;
        }
    
        /// <summary>
        /// Reads slot 6 (AssetGroup) through GetNullableField&lt;int&gt; for an unloaded slot on an
        /// attached object with positive flags; otherwise it returns _assetGroup, which may be
        /// null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_assetGroup(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._assetGroup);
                    }
                }
            }
    
            return owner._assetGroup;
        }
    
        /// <summary>
        /// Writes slot 6, null allowed, through SetNullableField&lt;int&gt; when attached with
        /// non-zero flags, else into _assetGroup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_assetGroup(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._assetGroup, value);
                    return;
                }
            }
    
            owner._assetGroup = value;
        }
    
        /// <summary>
        /// Reads slot 7 (AutoFlags). Same decision as the other nullable-int getters: state manager
        /// only for an unloaded slot, backing field otherwise.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_autoFlags(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._autoFlags);
                    }
                }
            }
    
            return owner._autoFlags;
        }
    
        /// <summary>
        /// Writes slot 7, deferring to SetNullableField&lt;int&gt; when the flags are non-zero and
        /// a state manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_autoFlags(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._autoFlags, value);
                    return;
                }
            }
    
            owner._autoFlags = value;
        }
    
        /// <summary>
        /// Reads slot 8 (CardNumber) with the string-specific GetStringField rather than the
        /// generic call; a detached object returns _cardNumber, possibly null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_cardNumber(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetStringField(owner, inheritedFieldNumber, owner._cardNumber);
                    }
                }
            }
    
            return owner._cardNumber;
        }
    
        /// <summary>
        /// Writes slot 8 through SetStringField when attached with non-zero flags, otherwise
        /// straight into _cardNumber.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cardNumber(dboKeycard owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cardNumber, value);
                    return;
                }
            }
    
            owner._cardNumber = value;
        }
    
        /// <summary>
        /// Reads slot 9 (Cardtype), handing an unloaded slot on an attached object with positive
        /// flags to GetNullableField&lt;int&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_cardtype(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._cardtype);
                    }
                }
            }
    
            return owner._cardtype;
        }
    
        /// <summary>
        /// Writes slot 9 through SetNullableField&lt;int&gt; or directly into _cardtype.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cardtype(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._cardtype, value);
                    return;
                }
            }
    
            owner._cardtype = value;
        }
    
        /// <summary>
        /// Reads slot 10 (CreateDate) using GetNullableField&lt;DateTime&gt;. Otherwise it returns
        /// _createDate, which is null on a new instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_createDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._createDate);
                    }
                }
            }
    
            return owner._createDate;
        }
    
        /// <summary>
        /// Writes slot 10 through SetNullableField&lt;DateTime&gt; when attached with non-zero
        /// flags; the field stays unassigned on that path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_createDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._createDate, value);
                    return;
                }
            }
    
            owner._createDate = value;
        }
    
        /// <summary>
        /// Reads slot 11 (DNAReserved1) through GetField&lt;int&gt; when the slot is unloaded on an
        /// attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_dNAReserved1(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._dNAReserved1);
                    }
                }
            }
    
            return owner._dNAReserved1;
        }
    
        /// <summary>
        /// Writes slot 11 via SetField&lt;int&gt; or directly into _dNAReserved1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dNAReserved1(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._dNAReserved1, value);
                    return;
                }
            }
    
            owner._dNAReserved1 = value;
        }
    
        /// <summary>
        /// Reads slot 12 (DNAReserved2) following the same three checks: positive flags, state
        /// manager present, slot not loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_dNAReserved2(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._dNAReserved2);
                    }
                }
            }
    
            return owner._dNAReserved2;
        }
    
        /// <summary>
        /// Writes slot 12 via SetField&lt;int&gt; when attached with non-zero flags, else into
        /// _dNAReserved2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dNAReserved2(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._dNAReserved2, value);
                    return;
                }
            }
    
            owner._dNAReserved2 = value;
        }
    
        /// <summary>
        /// Reads slot 13 (DNAUSN) through GetNullableField&lt;int&gt; when the state manager must
        /// supply it, otherwise from _dNAUSN.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_dNAUSN(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._dNAUSN);
                    }
                }
            }
    
            return owner._dNAUSN;
        }
    
        /// <summary>
        /// Writes slot 13 through SetNullableField&lt;int&gt; or into _dNAUSN directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dNAUSN(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._dNAUSN, value);
                    return;
                }
            }
    
            owner._dNAUSN = value;
        }
    
        /// <summary>
        /// Reads slot 14 (AccessLevels). Unlike the scalar getters it ignores the flags: any
        /// attached state manager is asked whenever IsLoaded reports the slot unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<dboAxisLevelsCredential> OpenAccessEnhancedGet_dboAxisLevelsCredentials(dboKeycard owner)
        {
            // No flags test before this, so the state manager path depends only on attachment and
            // load state.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                global::System.Int32 inheritedFieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                {
                    // GetObjectField returns object. The as-cast yields null when the result is
                    // not an IList<dboAxisLevelsCredential>, and that null then reaches the
                    // caller.
                    return stateManager.GetObjectField(owner, inheritedFieldNumber, owner._dboAxisLevelsCredentials) as IList<dboAxisLevelsCredential>;
                }
            }
    
            // Detached, or the slot is already loaded: the list held in the field, an empty List
            // on a new instance.
            return owner._dboAxisLevelsCredentials;
        }
    
        /// <summary>
        /// Writes slot 14. It skips the flags test: with any state manager attached, SetObjectField
        /// receives the old and new list and the field is left as is; detached, the field takes the
        /// new list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboAxisLevelsCredentials(dboKeycard owner, global::System.Collections.Generic.IList<dboAxisLevelsCredential> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The list reference itself goes to the state manager, not a copy of its items.
                stateManager.SetObjectField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._dboAxisLevelsCredentials, value);
                return;
            }
    
            owner._dboAxisLevelsCredentials = value;
        }
    
        /// <summary>
        /// Reads slot 15 (Personnel). It ignores the flags and asks any attached state manager when
        /// the slot is unloaded, casting the object result with as, so a mismatched type comes back
        /// as null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static PrilaRio.dnaFusion.dboPersonnel OpenAccessEnhancedGet_dboPersonnel(dboKeycard owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                global::System.Int32 inheritedFieldNumber = 15 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                {
                    // A null here can mean either no related record or a result that is not a
                    // dboPersonnel; the cast does not tell the two apart.
                    return stateManager.GetObjectField(owner, inheritedFieldNumber, owner._dboPersonnel) as dboPersonnel;
                }
            }
    
            return owner._dboPersonnel;
        }
    
        /// <summary>
        /// Writes slot 15. With a state manager attached it always calls SetObjectField regardless
        /// of the flags; only a detached object assigns _dboPersonnel here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dboPersonnel(dboKeycard owner, PrilaRio.dnaFusion.dboPersonnel value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._dboPersonnel, value);
                return;
            }
    
            owner._dboPersonnel = value;
        }
    
        /// <summary>
        /// Reads slot 16 (DisableAPB) through GetField&lt;bool&gt; for an unloaded slot on an
        /// attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Boolean OpenAccessEnhancedGet_disableAPB(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<bool>(owner, inheritedFieldNumber, owner._disableAPB);
                    }
                }
            }
    
            return owner._disableAPB;
        }
    
        /// <summary>
        /// Writes slot 16 through SetField&lt;bool&gt; or directly into _disableAPB.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disableAPB(dboKeycard owner, global::System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<bool>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._disableAPB, value);
                    return;
                }
            }
    
            owner._disableAPB = value;
        }
    
        /// <summary>
        /// Reads slot 17 (DisableUseCount), with the usual flags, attachment and IsLoaded checks
        /// deciding between state manager and field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Boolean OpenAccessEnhancedGet_disableUseCount(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 17 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<bool>(owner, inheritedFieldNumber, owner._disableUseCount);
                    }
                }
            }
    
            return owner._disableUseCount;
        }
    
        /// <summary>
        /// Writes slot 17, deferring to SetField&lt;bool&gt; when attached with non-zero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disableUseCount(dboKeycard owner, global::System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<bool>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._disableUseCount, value);
                    return;
                }
            }
    
            owner._disableUseCount = value;
        }
    
        /// <summary>
        /// Reads slot 18 (DisabledDescription) through GetStringField when the slot is unloaded on
        /// an attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_disabledDescription(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetStringField(owner, inheritedFieldNumber, owner._disabledDescription);
                    }
                }
            }
    
            return owner._disabledDescription;
        }
    
        /// <summary>
        /// Writes slot 18 through SetStringField, or into _disabledDescription when detached or the
        /// flags are 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disabledDescription(dboKeycard owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._disabledDescription, value);
                    return;
                }
            }
    
            owner._disabledDescription = value;
        }
    
        /// <summary>
        /// Reads slot 19 (DisabledReason) through GetNullableField&lt;int&gt;, otherwise from
        /// _disabledReason.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_disabledReason(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._disabledReason);
                    }
                }
            }
    
            return owner._disabledReason;
        }
    
        /// <summary>
        /// Writes slot 19 through SetNullableField&lt;int&gt; or directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disabledReason(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._disabledReason, value);
                    return;
                }
            }
    
            owner._disabledReason = value;
        }
    
        /// <summary>
        /// Reads slot 20 (EscortCode) through GetField&lt;int&gt; when needed. A detached new
        /// instance returns 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_escortCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 20 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._escortCode);
                    }
                }
            }
    
            return owner._escortCode;
        }
    
        /// <summary>
        /// Writes slot 20 via SetField&lt;int&gt; when attached with non-zero flags, else into
        /// _escortCode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_escortCode(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._escortCode, value);
                    return;
                }
            }
    
            owner._escortCode = value;
        }
    
        /// <summary>
        /// Reads slot 21 (FCMode), deferring to GetNullableField&lt;int&gt; only for an unloaded
        /// slot on an attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_fCMode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._fCMode);
                    }
                }
            }
    
            return owner._fCMode;
        }
    
        /// <summary>
        /// Writes slot 21 through SetNullableField&lt;int&gt; or into _fCMode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fCMode(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._fCMode, value);
                    return;
                }
            }
    
            owner._fCMode = value;
        }
    
        /// <summary>
        /// Reads slot 22 (FacilityCode) through GetNullableField&lt;int&gt; when the state manager
        /// must supply it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_facilityCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._facilityCode);
                    }
                }
            }
    
            return owner._facilityCode;
        }
    
        /// <summary>
        /// Writes slot 22 through SetNullableField&lt;int&gt; when attached with non-zero flags,
        /// otherwise into _facilityCode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_facilityCode(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._facilityCode, value);
                    return;
                }
            }
    
            owner._facilityCode = value;
        }
    
        /// <summary>
        /// Reads slot 23 (the stored Flags value, not OpenAccessEnhancedFlags). The runtime flags
        /// still decide whether the state manager is asked.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_flags(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 23 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._flags);
                    }
                }
            }
    
            return owner._flags;
        }
    
        /// <summary>
        /// Writes slot 23 through SetNullableField&lt;int&gt; or into _flags, gated by
        /// OpenAccessEnhancedFlags like every scalar setter except the key's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_flags(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._flags, value);
                    return;
                }
            }
    
            owner._flags = value;
        }
    
        /// <summary>
        /// Reads slot 24 (FreePass) through GetField&lt;bool&gt; for an unloaded slot on an
        /// attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Boolean OpenAccessEnhancedGet_freePass(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 24 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<bool>(owner, inheritedFieldNumber, owner._freePass);
                    }
                }
            }
    
            return owner._freePass;
        }
    
        /// <summary>
        /// Writes slot 24 through SetField&lt;bool&gt; or into _freePass.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_freePass(dboKeycard owner, global::System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<bool>(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._freePass, value);
                    return;
                }
            }
    
            owner._freePass = value;
        }
    
        /// <summary>
        /// Reads slot 25 (HostMacro), using GetNullableField&lt;int&gt; only when attached, the
        /// flags are positive and the slot is not loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_hostMacro(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 25 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._hostMacro);
                    }
                }
            }
    
            return owner._hostMacro;
        }
    
        /// <summary>
        /// Writes slot 25 through SetNullableField&lt;int&gt; or directly into _hostMacro.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hostMacro(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._hostMacro, value);
                    return;
                }
            }
    
            owner._hostMacro = value;
        }
    
        /// <summary>
        /// Reads slot 26 (HotStamp) under the same three conditions as the other nullable-int
        /// getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_hotStamp(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 26 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._hotStamp);
                    }
                }
            }
    
            return owner._hotStamp;
        }
    
        /// <summary>
        /// Writes slot 26 through SetNullableField&lt;int&gt; when attached with non-zero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hotStamp(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._hotStamp, value);
                    return;
                }
            }
    
            owner._hotStamp = value;
        }
    
        /// <summary>
        /// Reads slot 27 (IssueCode) through GetNullableField&lt;int&gt; or from _issueCode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_issueCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 27 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._issueCode);
                    }
                }
            }
    
            return owner._issueCode;
        }
    
        /// <summary>
        /// Writes slot 27 through SetNullableField&lt;int&gt; or directly into _issueCode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_issueCode(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._issueCode, value);
                    return;
                }
            }
    
            owner._issueCode = value;
        }
    
        /// <summary>
        /// Reads slot 28 (KeyNumber) with the long form GetNullableField&lt;long&gt;, the only slot
        /// using 64-bit values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int64> OpenAccessEnhancedGet_keyNumber(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 28 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<long>(owner, inheritedFieldNumber, owner._keyNumber);
                    }
                }
            }
    
            return owner._keyNumber;
        }
    
        /// <summary>
        /// Writes slot 28 through SetNullableField&lt;long&gt; or straight into _keyNumber.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_keyNumber(dboKeycard owner, global::System.Nullable<global::System.Int64> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<long>(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._keyNumber, value);
                    return;
                }
            }
    
            owner._keyNumber = value;
        }
    
        /// <summary>
        /// Returns _keycardID directly in every case. There is no flags, state manager or IsLoaded
        /// check, so the result is whatever the field holds, for example the key copied in by
        /// CopyKeyFieldsFromObjectId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_keycardID(dboKeycard owner)
        {
            return owner._keycardID;
        }
    
        /// <summary>
        /// Writes slot 29 through SetField&lt;int&gt; whenever a state manager is attached, with no
        /// flags test. Only a detached object assigns _keycardID here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_keycardID(dboKeycard owner, global::System.Int32 value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._keycardID, value);
                return;
            }
    
            owner._keycardID = value;
        }
    
        /// <summary>
        /// Reads slot 30 (LastAccessAddr) through GetNullableField&lt;int&gt; for an unloaded slot
        /// on an attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_lastAccessAddr(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 30 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._lastAccessAddr);
                    }
                }
            }
    
            return owner._lastAccessAddr;
        }
    
        /// <summary>
        /// Writes slot 30 through SetNullableField&lt;int&gt; or into _lastAccessAddr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastAccessAddr(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._lastAccessAddr, value);
                    return;
                }
            }
    
            owner._lastAccessAddr = value;
        }
    
        /// <summary>
        /// Reads slot 31 (LastAccessDate) through GetNullableField&lt;DateTime&gt;, otherwise from
        /// _lastAccessDate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lastAccessDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 31 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._lastAccessDate);
                    }
                }
            }
    
            return owner._lastAccessDate;
        }
    
        /// <summary>
        /// Writes slot 31 through SetNullableField&lt;DateTime&gt; when attached with non-zero
        /// flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastAccessDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._lastAccessDate, value);
                    return;
                }
            }
    
            owner._lastAccessDate = value;
        }
    
        /// <summary>
        /// Reads slot 32 (LastAccessEvent), deferring to the state manager only when the slot is
        /// unloaded and the flags are positive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_lastAccessEvent(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 32 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._lastAccessEvent);
                    }
                }
            }
    
            return owner._lastAccessEvent;
        }
    
        /// <summary>
        /// Writes slot 32 through SetNullableField&lt;int&gt; or directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastAccessEvent(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._lastAccessEvent, value);
                    return;
                }
            }
    
            owner._lastAccessEvent = value;
        }
    
        /// <summary>
        /// Reads slot 33 (LastChangeDate) through GetNullableField&lt;DateTime&gt; when needed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lastChangeDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 33 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._lastChangeDate);
                    }
                }
            }
    
            return owner._lastChangeDate;
        }
    
        /// <summary>
        /// Writes slot 33 through SetNullableField&lt;DateTime&gt; or into _lastChangeDate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastChangeDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._lastChangeDate, value);
                    return;
                }
            }
    
            owner._lastChangeDate = value;
        }
    
        /// <summary>
        /// Reads slot 34 (LastPrintDate) under the usual flags, attachment and IsLoaded checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lastPrintDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 34 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._lastPrintDate);
                    }
                }
            }
    
            return owner._lastPrintDate;
        }
    
        /// <summary>
        /// Writes slot 34 through SetNullableField&lt;DateTime&gt; when attached with non-zero
        /// flags, else directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastPrintDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._lastPrintDate, value);
                    return;
                }
            }
    
            owner._lastPrintDate = value;
        }
    
        /// <summary>
        /// Reads slot 35 (LastUsedAddress) through GetNullableField&lt;int&gt; or from
        /// _lastUsedAddress.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_lastUsedAddress(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 35 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._lastUsedAddress);
                    }
                }
            }
    
            return owner._lastUsedAddress;
        }
    
        /// <summary>
        /// Writes slot 35 through SetNullableField&lt;int&gt; or into the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUsedAddress(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._lastUsedAddress, value);
                    return;
                }
            }
    
            owner._lastUsedAddress = value;
        }
    
        /// <summary>
        /// Reads slot 36 (LastUsedTime) through GetNullableField&lt;DateTime&gt; when the state
        /// manager must supply it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_lastUsedTime(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 36 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._lastUsedTime);
                    }
                }
            }
    
            return owner._lastUsedTime;
        }
    
        /// <summary>
        /// Writes slot 36 through SetNullableField&lt;DateTime&gt; or directly into _lastUsedTime.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUsedTime(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._lastUsedTime, value);
                    return;
                }
            }
    
            owner._lastUsedTime = value;
        }
    
        /// <summary>
        /// Reads slot 37 (PIN) through GetNullableField&lt;int&gt; for an unloaded slot on an
        /// attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_pIN(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 37 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._pIN);
                    }
                }
            }
    
            return owner._pIN;
        }
    
        /// <summary>
        /// Writes slot 37 through SetNullableField&lt;int&gt; or into _pIN.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pIN(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._pIN, value);
                    return;
                }
            }
    
            owner._pIN = value;
        }
    
        /// <summary>
        /// Reads slot 38 (PIN2) with GetStringField when the state manager must supply it,
        /// otherwise from _pIN2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_pIN2(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 38 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetStringField(owner, inheritedFieldNumber, owner._pIN2);
                    }
                }
            }
    
            return owner._pIN2;
        }
    
        /// <summary>
        /// Writes slot 38 through SetStringField when attached with non-zero flags, else into
        /// _pIN2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pIN2(dboKeycard owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._pIN2, value);
                    return;
                }
            }
    
            owner._pIN2 = value;
        }
    
        /// <summary>
        /// Reads slot 39 (PinExempt) through GetField&lt;bool&gt; or from _pinExempt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Boolean OpenAccessEnhancedGet_pinExempt(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 39 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<bool>(owner, inheritedFieldNumber, owner._pinExempt);
                    }
                }
            }
    
            return owner._pinExempt;
        }
    
        /// <summary>
        /// Writes slot 39 through SetField&lt;bool&gt; or directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pinExempt(dboKeycard owner, global::System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<bool>(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._pinExempt, value);
                    return;
                }
            }
    
            owner._pinExempt = value;
        }
    
        /// <summary>
        /// Reads slot 40 (RightsMask) through GetNullableField&lt;int&gt; when the slot is unloaded
        /// on an attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_rightsMask(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 40 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._rightsMask);
                    }
                }
            }
    
            return owner._rightsMask;
        }
    
        /// <summary>
        /// Writes slot 40 through SetNullableField&lt;int&gt; or into _rightsMask.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rightsMask(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._rightsMask, value);
                    return;
                }
            }
    
            owner._rightsMask = value;
        }
    
        /// <summary>
        /// Reads slot 41 (Site) under the same three checks as the other nullable-int getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_site(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 41 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._site);
                    }
                }
            }
    
            return owner._site;
        }
    
        /// <summary>
        /// Writes slot 41 through SetNullableField&lt;int&gt; when attached with non-zero flags,
        /// else directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_site(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._site, value);
                    return;
                }
            }
    
            owner._site = value;
        }
    
        /// <summary>
        /// Reads slot 42 (StartDate) through GetNullableField&lt;DateTime&gt; or from _startDate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_startDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 42 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._startDate);
                    }
                }
            }
    
            return owner._startDate;
        }
    
        /// <summary>
        /// Writes slot 42 through SetNullableField&lt;DateTime&gt; or into the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_startDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._startDate, value);
                    return;
                }
            }
    
            owner._startDate = value;
        }
    
        /// <summary>
        /// Reads slot 43 (StopDate), deferring to the state manager only for an unloaded slot on an
        /// attached object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_stopDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 43 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._stopDate);
                    }
                }
            }
    
            return owner._stopDate;
        }
    
        /// <summary>
        /// Writes slot 43 through SetNullableField&lt;DateTime&gt; or directly into _stopDate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stopDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._stopDate, value);
                    return;
                }
            }
    
            owner._stopDate = value;
        }
    
        /// <summary>
        /// Reads slot 44 (SystemCode) through GetField&lt;int&gt; or from _systemCode.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_systemCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 44 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._systemCode);
                    }
                }
            }
    
            return owner._systemCode;
        }
    
        /// <summary>
        /// Writes slot 44 through SetField&lt;int&gt; when attached with non-zero flags, else into
        /// the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_systemCode(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 44 + OpenAccessEnhancedInheritedFieldCount, owner._systemCode, value);
                    return;
                }
            }
    
            owner._systemCode = value;
        }
    
        /// <summary>
        /// Reads slot 45 (TenantID). Unlike the key getter, it does consult the state manager when
        /// the slot is unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_tenantID(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 45 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<int>(owner, inheritedFieldNumber, owner._tenantID);
                    }
                }
            }
    
            return owner._tenantID;
        }
    
        /// <summary>
        /// Writes slot 45 through SetField&lt;int&gt;, gated by the flags, or directly into
        /// _tenantID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tenantID(dboKeycard owner, global::System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, 45 + OpenAccessEnhancedInheritedFieldCount, owner._tenantID, value);
                    return;
                }
            }
    
            owner._tenantID = value;
        }
    
        /// <summary>
        /// Reads slot 46 (ThreatManager) through GetNullableField&lt;int&gt; when the state manager
        /// must supply it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_threatManager(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 46 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._threatManager);
                    }
                }
            }
    
            return owner._threatManager;
        }
    
        /// <summary>
        /// Writes slot 46 through SetNullableField&lt;int&gt; or into _threatManager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_threatManager(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 46 + OpenAccessEnhancedInheritedFieldCount, owner._threatManager, value);
                    return;
                }
            }
    
            owner._threatManager = value;
        }
    
        /// <summary>
        /// Reads slot 47 (Token) through GetStringField for an unloaded slot on an attached object
        /// with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_token(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 47 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetStringField(owner, inheritedFieldNumber, owner._token);
                    }
                }
            }
    
            return owner._token;
        }
    
        /// <summary>
        /// Writes slot 47 through SetStringField or directly into _token.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_token(dboKeycard owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 47 + OpenAccessEnhancedInheritedFieldCount, owner._token, value);
                    return;
                }
            }
    
            owner._token = value;
        }
    
        /// <summary>
        /// Reads slot 48 (TriggerCode) through GetNullableField&lt;int&gt; or from the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_triggerCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 48 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._triggerCode);
                    }
                }
            }
    
            return owner._triggerCode;
        }
    
        /// <summary>
        /// Writes slot 48 through SetNullableField&lt;int&gt; when attached with non-zero flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_triggerCode(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 48 + OpenAccessEnhancedInheritedFieldCount, owner._triggerCode, value);
                    return;
                }
            }
    
            owner._triggerCode = value;
        }
    
        /// <summary>
        /// Reads slot 49 (UpgradeDate) through GetNullableField&lt;DateTime&gt; when the slot is
        /// unloaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_upgradeDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 49 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._upgradeDate);
                    }
                }
            }
    
            return owner._upgradeDate;
        }
    
        /// <summary>
        /// Writes slot 49 through SetNullableField&lt;DateTime&gt; or into _upgradeDate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_upgradeDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 49 + OpenAccessEnhancedInheritedFieldCount, owner._upgradeDate, value);
                    return;
                }
            }
    
            owner._upgradeDate = value;
        }
    
        /// <summary>
        /// Reads slot 50 (UpgradeDuration) through GetNullableField&lt;int&gt; or from
        /// _upgradeDuration.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_upgradeDuration(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 50 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._upgradeDuration);
                    }
                }
            }
    
            return owner._upgradeDuration;
        }
    
        /// <summary>
        /// Writes slot 50 through SetNullableField&lt;int&gt; or directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_upgradeDuration(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 50 + OpenAccessEnhancedInheritedFieldCount, owner._upgradeDuration, value);
                    return;
                }
            }
    
            owner._upgradeDuration = value;
        }
    
        /// <summary>
        /// Reads slot 51 (UseCount) under the usual flags, attachment and IsLoaded checks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_useCount(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 51 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._useCount);
                    }
                }
            }
    
            return owner._useCount;
        }
    
        /// <summary>
        /// Writes slot 51 through SetNullableField&lt;int&gt; when attached with non-zero flags,
        /// else into _useCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_useCount(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._useCount, value);
                    return;
                }
            }
    
            owner._useCount = value;
        }
    
        /// <summary>
        /// Reads slot 52 (UserID) through GetNullableField&lt;int&gt; or from _userID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_userID(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 52 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._userID);
                    }
                }
            }
    
            return owner._userID;
        }
    
        /// <summary>
        /// Writes slot 52 through SetNullableField&lt;int&gt; or into the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userID(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._userID, value);
                    return;
                }
            }
    
            owner._userID = value;
        }
    
        /// <summary>
        /// Reads slot 53 (VIP) through GetField&lt;bool&gt; for an unloaded slot on an attached
        /// object with positive flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Boolean OpenAccessEnhancedGet_vIP(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 53 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetField<bool>(owner, inheritedFieldNumber, owner._vIP);
                    }
                }
            }
    
            return owner._vIP;
        }
    
        /// <summary>
        /// Writes slot 53 through SetField&lt;bool&gt; or directly into _vIP.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vIP(dboKeycard owner, global::System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<bool>(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._vIP, value);
                    return;
                }
            }
    
            owner._vIP = value;
        }
    
        /// <summary>
        /// Reads slot 54 (VacationDate) through GetNullableField&lt;DateTime&gt; or from
        /// _vacationDate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.DateTime> OpenAccessEnhancedGet_vacationDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 54 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<global::System.DateTime>(owner, inheritedFieldNumber, owner._vacationDate);
                    }
                }
            }
    
            return owner._vacationDate;
        }
    
        /// <summary>
        /// Writes slot 54 through SetNullableField&lt;DateTime&gt; when attached with non-zero
        /// flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vacationDate(dboKeycard owner, global::System.Nullable<global::System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 54 + OpenAccessEnhancedInheritedFieldCount, owner._vacationDate, value);
                    return;
                }
            }
    
            owner._vacationDate = value;
        }
    
        /// <summary>
        /// Reads slot 55 (VacationDuration), the highest slot, through GetNullableField&lt;int&gt;
        /// when the state manager must supply it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.Int32> OpenAccessEnhancedGet_vacationDuration(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    global::System.Int32 inheritedFieldNumber = 55 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, inheritedFieldNumber))
                    {
                        return stateManager.GetNullableField<int>(owner, inheritedFieldNumber, owner._vacationDuration);
                    }
                }
            }
    
            return owner._vacationDuration;
        }
    
        /// <summary>
        /// Writes slot 55 through SetNullableField&lt;int&gt; or into _vacationDuration.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vacationDuration(dboKeycard owner, global::System.Nullable<global::System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 55 + OpenAccessEnhancedInheritedFieldCount, owner._vacationDuration, value);
                    return;
                }
            }
    
            owner._vacationDuration = value;
        }
    
        /// <summary>
        /// Attaches or swaps the state manager. NewInstance calls it first on a fresh object,
        /// before the flags or key are set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // With a manager already attached, the current one decides what gets stored: the
            // result of its ReplacingStateManager(this, stateManager), not the argument itself.
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                // First attachment: the argument is stored as given, null included.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
    
        /// <summary>
        /// Lets the state manager push a value into one backing field. The value comes from the
        /// Replacing call for that slot's type, and the property setter is bypassed, so no change
        /// events fire. It needs a state manager attached, since the field is dereferenced without
        /// a null check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracts the offset (0 here) to get local slots 0 to 55; for example, field number
            // 14 lands on case 14 and replaces the AccessLevels list.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Slot 0 uses the bool form; each case's generic type matches its backing
                    // field, and a mismatch would not compile.
                    this._aDAMode = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 1:
                    this._aPBMode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 2:
                    this._aSSACredentialFormat = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    this._aSSAFacCode = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 4:
                    this._active = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 5:
                    this._agencyCode = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    this._assetGroup = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 7:
                    this._autoFlags = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 8:
                    // String slots (8, 18, 38, 47) use ReplacingStringField rather than a generic
                    // call.
                    this._cardNumber = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    this._cardtype = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 10:
                    this._createDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 11:
                    this._dNAReserved1 = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 12:
                    this._dNAReserved2 = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 13:
                    this._dNAUSN = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 14:
                    // ReplacingObjectField returns object. The as-cast leaves
                    // _dboAxisLevelsCredentials null when the value is not an
                    // IList<dboAxisLevelsCredential>, so AccessLevels can then return null.
                    this._dboAxisLevelsCredentials = this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber) as IList<dboAxisLevelsCredential>;
                    break;
                case 15:
                    // Same cast rule for the related dboPersonnel: any other type becomes null.
                    this._dboPersonnel = this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber) as dboPersonnel;
                    break;
                case 16:
                    this._disableAPB = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 17:
                    this._disableUseCount = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 18:
                    this._disabledDescription = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 19:
                    this._disabledReason = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 20:
                    this._escortCode = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 21:
                    this._fCMode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 22:
                    this._facilityCode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 23:
                    this._flags = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 24:
                    this._freePass = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 25:
                    this._hostMacro = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 26:
                    this._hotStamp = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 27:
                    this._issueCode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 28:
                    // Slot 28 is the only one using the long form, matching the Nullable<long>
                    // _keyNumber.
                    this._keyNumber = this.OpenAccessEnhancedStateManager.ReplacingNullableField<long>(this, fieldNumber);
                    break;
                case 29:
                    // The key slot is refilled like any other int here, even though its getter
                    // never reads back through the state manager.
                    this._keycardID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 30:
                    this._lastAccessAddr = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 31:
                    this._lastAccessDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 32:
                    this._lastAccessEvent = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 33:
                    this._lastChangeDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 34:
                    this._lastPrintDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 35:
                    this._lastUsedAddress = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 36:
                    this._lastUsedTime = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 37:
                    this._pIN = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 38:
                    this._pIN2 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 39:
                    this._pinExempt = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 40:
                    this._rightsMask = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 41:
                    this._site = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 42:
                    this._startDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 43:
                    this._stopDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 44:
                    this._systemCode = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 45:
                    this._tenantID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 46:
                    this._threatManager = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 47:
                    this._token = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 48:
                    this._triggerCode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 49:
                    this._upgradeDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 50:
                    this._upgradeDuration = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 51:
                    this._useCount = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 52:
                    this._userID = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 53:
                    this._vIP = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 54:
                    this._vacationDate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
                    break;
                case 55:
                    this._vacationDuration = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                default:
                    // Any number that does not land on 0 to 55 after the subtraction, such as 56,
                    // throws MemberAccessException instead of touching a field.
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
    
        /// <summary>
        /// Reverse of ReplaceField: hands the current value of one backing field to the state
        /// manager, by slot, without changing it. Its case list must stay in step with ReplaceField
        /// and with the registry array order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same offset subtraction as ReplaceField; with the offset 0, field number 37 provides
            // _pIN.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._aDAMode);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._aPBMode);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._aSSACredentialFormat);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._aSSAFacCode);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._active);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._agencyCode);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._assetGroup);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._autoFlags);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cardNumber);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cardtype);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._createDate);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._dNAReserved1);
                    break;
                case 12:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._dNAReserved2);
                    break;
                case 13:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._dNAUSN);
                    break;
                case 14:
                    // The list and the related object go out through ProvidedObjectField as
                    // references.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboAxisLevelsCredentials);
                    break;
                case 15:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._dboPersonnel);
                    break;
                case 16:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._disableAPB);
                    break;
                case 17:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._disableUseCount);
                    break;
                case 18:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._disabledDescription);
                    break;
                case 19:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._disabledReason);
                    break;
                case 20:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._escortCode);
                    break;
                case 21:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._fCMode);
                    break;
                case 22:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._facilityCode);
                    break;
                case 23:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._flags);
                    break;
                case 24:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._freePass);
                    break;
                case 25:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._hostMacro);
                    break;
                case 26:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._hotStamp);
                    break;
                case 27:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._issueCode);
                    break;
                case 28:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<long>(this, fieldNumber, this._keyNumber);
                    break;
                case 29:
                    // The key is provided from the field like any other int.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._keycardID);
                    break;
                case 30:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._lastAccessAddr);
                    break;
                case 31:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._lastAccessDate);
                    break;
                case 32:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._lastAccessEvent);
                    break;
                case 33:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._lastChangeDate);
                    break;
                case 34:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._lastPrintDate);
                    break;
                case 35:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._lastUsedAddress);
                    break;
                case 36:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._lastUsedTime);
                    break;
                case 37:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._pIN);
                    break;
                case 38:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pIN2);
                    break;
                case 39:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._pinExempt);
                    break;
                case 40:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._rightsMask);
                    break;
                case 41:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._site);
                    break;
                case 42:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._startDate);
                    break;
                case 43:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._stopDate);
                    break;
                case 44:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._systemCode);
                    break;
                case 45:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._tenantID);
                    break;
                case 46:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._threatManager);
                    break;
                case 47:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._token);
                    break;
                case 48:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._triggerCode);
                    break;
                case 49:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._upgradeDate);
                    break;
                case 50:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._upgradeDuration);
                    break;
                case 51:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._useCount);
                    break;
                case 52:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._userID);
                    break;
                case 53:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this._vIP);
                    break;
                case 54:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<global::System.DateTime>(this, fieldNumber, this._vacationDate);
                    break;
                case 55:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._vacationDuration);
                    break;
                default:
                    // Numbers outside 0 to 55 throw MemberAccessException; nothing is provided for
                    // them.
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
    
        /// <summary>
        /// Calls PreSerialize on the attached state manager, and returns at once when detached.
        /// Because the state manager and flags fields are NonSerialized, only the backing fields
        /// travel with a serialized copy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
    
        /// <summary>
        /// Refreshes OpenAccessEnhancedFlags from the state manager. It must run after a state
        /// manager is attached; when detached it returns and the flags keep their value, 0 on a new
        /// instance, so the accessors keep using the fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // The new value decides, per the accessor checks, whether later reads (positive) and
            // writes (non-zero) go through the state manager.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
    
        /// <summary>
        /// Replaces several slots in array order by calling ReplaceField for each. An empty array
        /// does nothing, and a null array throws on Length. An invalid number throws after the
        /// earlier slots have already been replaced, leaving them changed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
    
        /// <summary>
        /// Provides several slots in array order through ProvideField. An empty array does nothing,
        /// and one invalid number stops the loop with the earlier slots already provided.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
    
        /// <summary>
        /// Factory passed to PersistentClassesRegistry as the CreateInstance delegate. It returns a
        /// detached instance from the parameterless constructor, with no state manager, flags or
        /// key set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::PrilaRio.dnaFusion.dboKeycard();
        }
        
        #region Type Descriptor
        
        /// <summary>
        /// Runs once before the type is first used. It sets the slot count, builds the field table
        /// and registers dboKeycard with PersistentClassesRegistry, so the registration exists
        /// before any instance is made.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static dboKeycard()
        {
            // Must equal the number of entries in the array below and the case count in
            // ReplaceField and ProvideField.
            OpenAccessEnhancedSlotCount = 56;
            
            // One RegistryFieldInfo per slot, in slot order 0 to 55, which is the ordinal order of
            // the backing field names. Each entry pairs the private field, found by reflection,
            // with its property name. Only _keycardID has the first flag true; it,
            // _dboAxisLevelsCredentials and _dboPersonnel have the second flag false, and every
            // other entry has it true. A misspelled field name makes GetField return null for that
            // entry.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedfields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
            {
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aDAMode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "ADAMode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aPBMode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "APBMode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aSSACredentialFormat", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "ASSACredentialFormat"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aSSAFacCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "ASSAFacCode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_active", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "Active"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_agencyCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "AgencyCode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_assetGroup", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "AssetGroup"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_autoFlags", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "AutoFlags"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_cardNumber", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "CardNumber"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_cardtype", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "Cardtype"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_createDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "CreateDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dNAReserved1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "DNAReserved1"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dNAReserved2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "DNAReserved2"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dNAUSN", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "DNAUSN"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dboAxisLevelsCredentials", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  false, false, "AccessLevels"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dboPersonnel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  false, false, "Personnel"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disableAPB", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "DisableAPB"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disableUseCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "DisableUseCount"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disabledDescription", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "DisabledDescription"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disabledReason", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "DisabledReason"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_escortCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "EscortCode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_fCMode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "FCMode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_facilityCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "FacilityCode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_flags", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "Flags"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_freePass", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "FreePass"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_hostMacro", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "HostMacro"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_hotStamp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "HotStamp"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_issueCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "IssueCode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_keyNumber", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "KeyNumber"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_keycardID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true,  false, false, "KeycardID"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastAccessAddr", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "LastAccessAddr"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastAccessDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "LastAccessDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastAccessEvent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "LastAccessEvent"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastChangeDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "LastChangeDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastPrintDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "LastPrintDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastUsedAddress", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "LastUsedAddress"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastUsedTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "LastUsedTime"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_pIN", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "PIN"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_pIN2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "PIN2"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_pinExempt", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "PinExempt"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_rightsMask", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "RightsMask"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_site", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "Site"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_startDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "StartDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_stopDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "StopDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_systemCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "SystemCode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_tenantID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "TenantID"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_threatManager", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "ThreatManager"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_token", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "Token"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_triggerCode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "TriggerCode"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_upgradeDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "UpgradeDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_upgradeDuration", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "UpgradeDuration"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_useCount", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "UseCount"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_userID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "UserID"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_vIP", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "VIP"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_vacationDate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "VacationDate"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_vacationDuration", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false,  true, false, "VacationDuration"),

            };
            // No persistent base type is registered, which matches the inherited field offset
            // staying 0.
            global::System.Type baseType = null;
            // IntIdentity as the identity type matches the OID methods below, which build ids from
            // _keycardID and cast incoming ids to IntIdentity.
            var IType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            // The registration carries the type, identity type, field table, base type and the
            // factory delegate pointing at OpenAccessEnhancedCreateInstance.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboKeycard), IType, OpenAccessEnhancedfields, baseType,  new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(dboKeycard.OpenAccessEnhancedCreateInstance));
        }
    
        /// <summary>
        /// Total slot count reported for this type: 56 + 0 = 56.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
    
        #endregion
        #region OID Copy methods
        
        /// <summary>
        /// Always throws MemberAccessException, so this class never copies its key into an existing
        /// id object; callers get ids from NewObjectIdInstance instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Sets the key from an id and is the third step of NewInstance. The field is written
        /// directly, so no change events fire and the state manager is not called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Any IObjectId that is not an IntIdentity throws InvalidCastException here. A null id
            // passes the cast, then fails with NullReferenceException on getKey.
            global::Telerik.OpenAccess.RT.OID.IntIdentity identity = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._keycardID = identity.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Built from the current _keycardID, so an instance whose key was never set yields an
            // IntIdentity with key 0.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboKeycard), this._keycardID);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
        {
            // Builds the id from a string form of the key; reading the string is left to
            // IntIdentity's constructor, and no field of this instance is used.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboKeycard), idString);
        }
        
        #endregion
        #region IPersistenceCapable implementation
        
        /// <summary>
        /// Creates a new dboKeycard attached to the given state manager and carrying the given
        /// identity; the receiving instance itself is not changed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            dboKeycard instance = new dboKeycard();
            // Attached first, because ReplaceFlags reads from the state manager and does nothing
            // without one.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags after attachment. From here the accessors may defer to the state manager, but
            // the key copy below writes the field directly.
            instance.OpenAccessEnhancedReplaceFlags();
            // Last, the key from the id goes straight into _keycardID, with the same cast rules as
            // CopyKeyFieldsFromObjectId.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Like the overload above but without an id, so _keycardID stays 0 until it is set through
        /// the property or through ReplaceField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            dboKeycard instance = new dboKeycard();
            // Same ordering as the other overload: state manager first, so ReplaceFlags has
            // something to read.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
#pragma warning restore 1591
    }
}
