/*
 * Holds one door record and its links to I/O points, a controller, configurations and access-level
 * rows, mapped to storage by PrepareMapping in the other part of this class. Every settable
 * property follows one pattern: compare the new value with the backing field, and only when they
 * differ raise PropertyChanging, assign the field, then raise PropertyChanged. The two collections
 * are exposed read-only and are changed by adding or removing items. The IDataErrorInfo members
 * share one error string, filled through the overridable ValidatePropertyInternal hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
namespace PrilaRio.dnaFusion
{
    public partial class AxisDoor : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// The backing field names below are referenced as strings by HasFieldName in the mapping,
        /// so renaming a field here breaks the mapping unless both are changed.
        /// </summary>
        private Guid _uniqueKey;
        private string _name;
        private string _description;
        /// <summary>
        /// These nullable Guid fields hold the raw foreign-key values for columns that are also
        /// mapped as AxisIoInfo or AxisController references below.
        /// </summary>
        private Nullable<Guid> _controller;
        private Nullable<Guid> _reader;
        private Nullable<Guid> _contact;
        private Nullable<Guid> _rex;
        private Nullable<Guid> _strike;
        /// <summary>
        /// Nullable, unlike the four int fields further down, matching the nullable "ID" column.
        /// </summary>
        private Nullable<int> _iD;
        private Nullable<Guid> _readerBeeper;
        private Nullable<Guid> _readerLedSingle;
        private Nullable<Guid> _readerTampering;
        private string _homePage;
        private string _alarmText;
        private string _alarmMedia;
        /// <summary>
        /// Plain ints for the NOT NULL columns SecLevel, Priority, HostMacro and Camera.
        /// </summary>
        private int _secLevel;
        private int _priority;
        private int _hostMacro;
        private int _camera;
        /// <summary>
        /// Reference fields for the associations; their numeric suffixes do not match the property
        /// names, so use the property getters below to see which field backs which link.
        /// </summary>
        private AxisIoInfo _axisIoInfo2;
        private AxisIoInfo _axisIoInfo;
        private AxisIoInfo _axisIoInfo3;
        private AxisIoInfo _axisIoInfo1;
        private AxisController _axisController;
        private AxisIoInfo _axisIoInfo4;
        private AxisIoInfo _axisIoInfo5;
        private AxisIoInfo _axisIoInfo6;
        private AxisIoInfo _axisIoInfo9;
        private AxisIoInfo _axisIoInfo10;
        private AxisIoInfo _axisIoInfo111;
        private AxisIoInfo _axisIoInfo1112;
        private AxisIoInfo _axisIoInfo7;
        private AxisIoInfo _axisIoInfo8;
        private AxisIoInfo _axisIoInfo11113;
        /// <summary>
        /// Both lists start empty, so a newly created door can have items added to Configurations
        /// or AccessLevels without a null check.
        /// </summary>
        private IList<AxisConfig> _axisConfigs = new List<AxisConfig>();
        private IList<AxisLevelsDoor> _axisLevelsDoors = new List<AxisLevelsDoor>();

        #endregion
        #region I/O Info Properties

        /// <summary>
        /// Reference setters compare with the != operator on AxisIoInfo; assigning the value
        /// already held raises no events.
        /// </summary>
        public virtual AxisIoInfo doorRex
        {
            get
            {
                return this._axisIoInfo2;
            }
            set
            {
                if (this._axisIoInfo2 != value)
                {
                    // PropertyChanging is raised before the field changes so handlers still read
                    // the old value; PropertyChanged follows the assignment so handlers read the
                    // new one.
                    this.OnPropertyChanging("doorRex");
                    this._axisIoInfo2 = value;
                    this.OnPropertyChanged("doorRex");
                }
            }
        }

        public virtual AxisIoInfo doorContact
        {
            get
            {
                return this._axisIoInfo;
            }
            set
            {
                if (this._axisIoInfo != value)
                {
                    this.OnPropertyChanging("doorContact");
                    this._axisIoInfo = value;
                    this.OnPropertyChanged("doorContact");
                }
            }
        }

        public virtual AxisIoInfo doorStrike
        {
            get
            {
                return this._axisIoInfo3;
            }
            set
            {
                if (this._axisIoInfo3 != value)
                {
                    this.OnPropertyChanging("doorStrike");
                    this._axisIoInfo3 = value;
                    this.OnPropertyChanged("doorStrike");
                }
            }
        }

        public virtual AxisIoInfo doorReader
        {
            get
            {
                return this._axisIoInfo1;
            }
            set
            {
                if (this._axisIoInfo1 != value)
                {
                    this.OnPropertyChanging("doorReader");
                    this._axisIoInfo1 = value;
                    this.OnPropertyChanged("doorReader");
                }
            }
        }

        /// <summary>
        /// The opposite side of this link is AxisController.Doors, as declared in the mapping.
        /// </summary>
        public virtual AxisController doorController
        {
            get
            {
                return this._axisController;
            }
            set
            {
                if (this._axisController != value)
                {
                    this.OnPropertyChanging("doorController");
                    this._axisController = value;
                    this.OnPropertyChanged("doorController");
                }
            }
        }

        public virtual AxisIoInfo doorReaderTampering
        {
            get
            {
                return this._axisIoInfo4;
            }
            set
            {
                if (this._axisIoInfo4 != value)
                {
                    this.OnPropertyChanging("doorReaderTampering");
                    this._axisIoInfo4 = value;
                    this.OnPropertyChanged("doorReaderTampering");
                }
            }
        }

        public virtual AxisIoInfo doorReaderLedSingle
        {
            get
            {
                return this._axisIoInfo5;
            }
            set
            {
                if (this._axisIoInfo5 != value)
                {
                    this.OnPropertyChanging("doorReaderLedSingle");
                    this._axisIoInfo5 = value;
                    this.OnPropertyChanged("doorReaderLedSingle");
                }
            }
        }

        public virtual AxisIoInfo doorReaderBeeper
        {
            get
            {
                return this._axisIoInfo6;
            }
            set
            {
                if (this._axisIoInfo6 != value)
                {
                    this.OnPropertyChanging("doorReaderBeeper");
                    this._axisIoInfo6 = value;
                    this.OnPropertyChanged("doorReaderBeeper");
                }
            }
        }

        /// <summary>
        /// This reference and the other ReaderOut and Secondary links have no Guid property
        /// alongside them; their foreign key is reached only through the object.
        /// </summary>
        public virtual AxisIoInfo doorReaderOutTampering
        {
            get
            {
                return this._axisIoInfo9;
            }
            set
            {
                if (this._axisIoInfo9 != value)
                {
                    this.OnPropertyChanging("doorReaderOutTampering");
                    this._axisIoInfo9 = value;
                    this.OnPropertyChanged("doorReaderOutTampering");
                }
            }
        }

        public virtual AxisIoInfo doorReaderOutLedSingle
        {
            get
            {
                return this._axisIoInfo10;
            }
            set
            {
                if (this._axisIoInfo10 != value)
                {
                    this.OnPropertyChanging("doorReaderOutLedSingle");
                    this._axisIoInfo10 = value;
                    this.OnPropertyChanged("doorReaderOutLedSingle");
                }
            }
        }

        public virtual AxisIoInfo doorReaderOutBeeper
        {
            get
            {
                return this._axisIoInfo111;
            }
            set
            {
                if (this._axisIoInfo111 != value)
                {
                    this.OnPropertyChanging("doorReaderOutBeeper");
                    this._axisIoInfo111 = value;
                    this.OnPropertyChanged("doorReaderOutBeeper");
                }
            }
        }

        public virtual AxisIoInfo doorReaderOut
        {
            get
            {
                return this._axisIoInfo1112;
            }
            set
            {
                if (this._axisIoInfo1112 != value)
                {
                    this.OnPropertyChanging("doorReaderOut");
                    this._axisIoInfo1112 = value;
                    this.OnPropertyChanged("doorReaderOut");
                }
            }
        }

        public virtual AxisIoInfo doorStrikeSecondary
        {
            get
            {
                return this._axisIoInfo7;
            }
            set
            {
                if (this._axisIoInfo7 != value)
                {
                    this.OnPropertyChanging("doorStrikeSecondary");
                    this._axisIoInfo7 = value;
                    this.OnPropertyChanged("doorStrikeSecondary");
                }
            }
        }

        public virtual AxisIoInfo doorRexSecondary
        {
            get
            {
                return this._axisIoInfo8;
            }
            set
            {
                if (this._axisIoInfo8 != value)
                {
                    this.OnPropertyChanging("doorRexSecondary");
                    this._axisIoInfo8 = value;
                    this.OnPropertyChanged("doorRexSecondary");
                }
            }
        }
        public virtual AxisIoInfo doorContactSecondary
        {
            get
            {
                return this._axisIoInfo11113;
            }
            set
            {
                if (this._axisIoInfo11113 != value)
                {
                    this.OnPropertyChanging("doorContactSecondary");
                    this._axisIoInfo11113 = value;
                    this.OnPropertyChanged("doorContactSecondary");
                }
            }
        }

        #endregion
        #region Persistent Properties
        /// <summary>
        /// [Key] and [Required] mark the identity; the mapping uses an assigned key, so callers
        /// must supply this Guid.
        /// </summary>
        [Key]
        [Required]
        public virtual Guid UniqueKey
        {
            get
            {
                return this._uniqueKey;
            }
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

        /// <summary>
        /// The length limit matches the nvarchar(50) column; string != compares by value and
        /// case-sensitively, so setting "Door" when "Door" is held raises nothing, while "door"
        /// raises both events.
        /// </summary>
        [StringLength(50)]
        public virtual string Name
        {
            get
            {
                return this._name;
            }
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

        [StringLength(50)]
        public virtual string Description
        {
            get
            {
                return this._description;
            }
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

        /// <summary>
        /// Setters for the nullable Guid properties compare presence first, then the values.
        /// </summary>
        public virtual Nullable<Guid> Controller
        {
            get
            {
                return this._controller;
            }
            set
            {
                Nullable<Guid> oldValue = this._controller;
                Nullable<Guid> newValue = value;
                // Trace: old null, new G gives HasValue false vs true, so events fire; old G, new
                // G gives equal presence and equal values, so nothing fires; old G, new null fires
                // because presence differs. Both null fails both tests and raises nothing.
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("Controller");
                    this._controller = value;
                    this.OnPropertyChanged("Controller");
                }
            }
        }

        public virtual Nullable<Guid> Reader
        {
            get
            {
                return this._reader;
            }
            set
            {
                Nullable<Guid> oldValue = this._reader;
                Nullable<Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("Reader");
                    this._reader = value;
                    this.OnPropertyChanged("Reader");
                }
            }
        }

        public virtual Nullable<Guid> Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                Nullable<Guid> oldValue = this._contact;
                Nullable<Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("Contact");
                    this._contact = value;
                    this.OnPropertyChanged("Contact");
                }
            }
        }

        public virtual Nullable<Guid> Rex
        {
            get
            {
                return this._rex;
            }
            set
            {
                Nullable<Guid> oldValue = this._rex;
                Nullable<Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("Rex");
                    this._rex = value;
                    this.OnPropertyChanged("Rex");
                }
            }
        }

        public virtual Nullable<Guid> Strike
        {
            get
            {
                return this._strike;
            }
            set
            {
                Nullable<Guid> oldValue = this._strike;
                Nullable<Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("Strike");
                    this._strike = value;
                    this.OnPropertyChanged("Strike");
                }
            }
        }
        
        /// <summary>
        /// ID uses the lifted != operator on Nullable&lt;int&gt;, which gives the same result as
        /// the explicit HasValue checks in the Guid setters: null vs 5 differ, null vs null and 5
        /// vs 5 are equal.
        /// </summary>
        public virtual Nullable<int> ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                Nullable<int> oldValue = this._iD;
                Nullable<int> newValue = value;
                if (oldValue != newValue)
                {
                    this.OnPropertyChanging("ID");
                    this._iD = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public virtual Nullable<Guid> ReaderBeeper
        {
            get
            {
                return this._readerBeeper;
            }
            set
            {
                Nullable<Guid> oldValue = this._readerBeeper;
                Nullable<Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("ReaderBeeper");
                    this._readerBeeper = value;
                    this.OnPropertyChanged("ReaderBeeper");
                }
            }
        }

        public virtual Nullable<Guid> ReaderLedSingle
        {
            get
            {
                return this._readerLedSingle;
            }
            set
            {
                Nullable<Guid> oldValue = this._readerLedSingle;
                Nullable<Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("ReaderLedSingle");
                    this._readerLedSingle = value;
                    this.OnPropertyChanged("ReaderLedSingle");
                }
            }
        }

        public virtual Nullable<Guid> ReaderTampering
        {
            get
            {
                return this._readerTampering;
            }
            set
            {
                Nullable<Guid> oldValue = this._readerTampering;
                Nullable<Guid> newValue = value;
                if (oldValue.HasValue != newValue.HasValue || oldValue.HasValue && oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())
                {
                    this.OnPropertyChanging("ReaderTampering");
                    this._readerTampering = value;
                    this.OnPropertyChanged("ReaderTampering");
                }
            }
        }

        /// <summary>
        /// Limit matches the nvarchar(255) column; AlarmText and AlarmMedia share the same 255
        /// limit.
        /// </summary>
        [StringLength(255)]
        public virtual string HomePage
        {
            get
            {
                return this._homePage;
            }
            set
            {
                if (this._homePage != value)
                {
                    this.OnPropertyChanging("HomePage");
                    this._homePage = value;
                    this.OnPropertyChanged("HomePage");
                }
            }
        }

        [StringLength(255)]
        public virtual string AlarmText
        {
            get
            {
                return this._alarmText;
            }
            set
            {
                if (this._alarmText != value)
                {
                    this.OnPropertyChanging("AlarmText");
                    this._alarmText = value;
                    this.OnPropertyChanged("AlarmText");
                }
            }
        }

        [StringLength(255)]
        public virtual string AlarmMedia
        {
            get
            {
                return this._alarmMedia;
            }
            set
            {
                if (this._alarmMedia != value)
                {
                    this.OnPropertyChanging("AlarmMedia");
                    this._alarmMedia = value;
                    this.OnPropertyChanged("AlarmMedia");
                }
            }
        }

        /// <summary>
        /// The int properties from here on back NOT NULL columns with database defaults.
        /// </summary>
        [Required]
        public virtual int SecLevel
        {
            get
            {
                return this._secLevel;
            }
            set
            {
                if (this._secLevel != value)
                {
                    this.OnPropertyChanging("SecLevel");
                    this._secLevel = value;
                    this.OnPropertyChanged("SecLevel");
                }
            }
        }

        [Required]
        public virtual int Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if (this._priority != value)
                {
                    this.OnPropertyChanging("Priority");
                    this._priority = value;
                    this.OnPropertyChanged("Priority");
                }
            }
        }
        
        [Required]
        public virtual int HostMacro
        {
            get
            {
                return this._hostMacro;
            }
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

        [Required]
        public virtual int Camera
        {
            get
            {
                return this._camera;
            }
            set
            {
                if (this._camera != value)
                {
                    this.OnPropertyChanging("Camera");
                    this._camera = value;
                    this.OnPropertyChanged("Camera");
                }
            }
        }

        #endregion
        #region Persistent Relationships

        /// <summary>
        /// Getter only: the list instance is kept and callers change the relationship by adding or
        /// removing AxisConfig items, which the mapping links through the "Point" column.
        /// </summary>
        public virtual IList<AxisConfig> Configurations
        {
            get
            {
                return this._axisConfigs;
            }
        }

        /// <summary>
        /// Getter only, like Configurations; items are AxisLevelsDoor rows whose AxisDoor property
        /// is the opposite side of this collection.
        /// </summary>
        public virtual IList<AxisLevelsDoor> AccessLevels
        {
            get
            {
                return this._axisLevelsDoors;
            }
        }
        #endregion

        #region Validation Methods

        /// <summary>
        /// Shared by Error and the indexer; it starts empty and keeps whatever the last validation
        /// call wrote.
        /// </summary>
        private string error = string.Empty;

        /// <summary>
        /// Returns the message left by the most recent indexer call, not a summary across all
        /// properties.
        /// </summary>
        public string Error
        {
            get { return error; }
        }

        /// <summary>
        /// IDataErrorInfo indexer: runs the validation hook for one property name and returns the
        /// shared error string.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                // Passing the field by ref lets the hook overwrite it directly, so the value read
                // by Error afterwards is the same string returned here.
                ValidatePropertyInternal(propertyName, ref error);

                return error;
            }
        }

        #endregion

        /// <summary>
        /// Empty here; an override in a derived class can set error for a given property name, and
        /// the indexer returns whatever it leaves.
        /// </summary>
        protected virtual void ValidatePropertyInternal(string propertyName, ref string error)
        {
        }


        #region AutoImplementedProperties
        /// <summary>
        /// Raised by every property setter before the backing field changes, with the property name
        /// as the event argument.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        protected virtual void OnPropertyChanging(string propertyName)
        {
            // The event is raised only when at least one handler is attached; without handlers the
            // call does nothing.
            if ((this.PropertyChanging != null))
                PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the backing field is assigned, so handlers see the new value; like
        /// OnPropertyChanging it does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
