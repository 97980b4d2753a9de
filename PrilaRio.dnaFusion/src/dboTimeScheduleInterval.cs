/*
 * Exposes a stored schedule interval as bindable properties: three identity values, an optional
 * begin and end value, seven weekday flags, a holiday value and a reference to a dboTimeSchedule.
 * No property touches its backing field directly; each one reads and writes through the static
 * OpenAccessEnhancedGet_ and OpenAccessEnhancedSet_ helpers in the persistence part of the class.
 * That way an attached state manager can supply a value that is not yet loaded, or take over a
 * write. A setter compares the new value with the current one and only when they differ raises
 * PropertyChanging, stores the value, then raises PropertyChanged; assigning an equal value stores
 * nothing and raises no events.
 */
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
#pragma warning disable 1591 

namespace PrilaRio.dnaFusion
{
    public partial class dboTimeScheduleInterval
    {
        /// <summary>
        /// Backing field for TimeSchedule. Together with _interval and _timeScheduleSet it forms
        /// the object identity, which OpenAccessEnhancedNewObjectIdInstance packs and
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId unpacks in the order _interval,
        /// _timeSchedule, _timeScheduleSet.
        /// </summary>
        private int _timeSchedule;
        private byte _interval;
        /// <summary>
        /// Nullable, so a stored null stays distinct from zero. The getters for this field and
        /// _endMPM ask the state manager for the value while the slot is not loaded.
        /// </summary>
        private int? _beginMPM;
        private int? _endMPM;
        /// <summary>
        /// The seven weekday flags are read by GetRecurrenceDays, which adds one day to a
        /// RecurrenceDays value for each flag that is true.
        /// </summary>
        private bool _monday;
        private bool _tuesday;
        private bool _wednesday;
        private bool _thursday;
        private bool _friday;
        private bool _saturday;
        private bool _sunday;
        /// <summary>
        /// An int rather than a flag like the weekday fields; GetRecurrenceDays does not read it.
        /// </summary>
        private int _holiday;
        private int _timeScheduleSet;
        /// <summary>
        /// Reference to the related dboTimeSchedule. Its getter asks the state manager whenever one
        /// is attached and the slot is not loaded, with no flags check.
        /// </summary>
        private dboTimeSchedule _dboTimeSchedule;

        public dboTimeScheduleInterval()
        {// Empty constructor required by OpenAccess
        }


        /// <summary>
        /// Identity property: the getter helper returns the field as is and never asks a state
        /// manager, while the setter helper hands the change to the manager whenever one is
        /// attached.
        /// </summary>
        public virtual int TimeSchedule
        {
            get { return OpenAccessEnhancedGet_timeSchedule(this); }
            set
            {
                // A setter that receives the value it already holds returns here without raising
                // either event.
                if (OpenAccessEnhancedGet_timeSchedule(this) != value)
                {
                    this.OnPropertyChanging("TimeSchedule");
                    OpenAccessEnhancedSet_timeSchedule(this, value);
                    this.OnPropertyChanged("TimeSchedule");
                }
            }
        }

        public virtual byte Interval
        {
            get { return OpenAccessEnhancedGet_interval(this); }
            set
            {
                if (OpenAccessEnhancedGet_interval(this) != value)
                {
                    this.OnPropertyChanging("Interval");
                    OpenAccessEnhancedSet_interval(this, value);
                    this.OnPropertyChanged("Interval");
                }
            }
        }

        /// <summary>
        /// Optional value: the comparison below treats null against a number as a change and null
        /// against null as no change.
        /// </summary>
        public virtual int? BeginMPM
        {
            get { return OpenAccessEnhancedGet_beginMPM(this); }
            set
            {
                // The comparison reads through the getter helper, so for a managed object whose
                // slot is not loaded the current value may first be fetched from the state
                // manager.
                if (OpenAccessEnhancedGet_beginMPM(this) != value)
                {
                    this.OnPropertyChanging("BeginMPM");
                    OpenAccessEnhancedSet_beginMPM(this, value);
                    this.OnPropertyChanged("BeginMPM");
                }
            }
        }

        public virtual int? EndMPM
        {
            get { return OpenAccessEnhancedGet_endMPM(this); }
            set
            {
                if (OpenAccessEnhancedGet_endMPM(this) != value)
                {
                    this.OnPropertyChanging("EndMPM");
                    OpenAccessEnhancedSet_endMPM(this, value);
                    this.OnPropertyChanged("EndMPM");
                }
            }
        }

        public virtual bool Monday
        {
            get { return OpenAccessEnhancedGet_monday(this); }
            set
            {
                if (OpenAccessEnhancedGet_monday(this) != value)
                {
                    this.OnPropertyChanging("Monday");
                    OpenAccessEnhancedSet_monday(this, value);
                    this.OnPropertyChanged("Monday");
                }
            }
        }

        public virtual bool Tuesday
        {
            get { return OpenAccessEnhancedGet_tuesday(this); }
            set
            {
                if (OpenAccessEnhancedGet_tuesday(this) != value)
                {
                    this.OnPropertyChanging("Tuesday");
                    OpenAccessEnhancedSet_tuesday(this, value);
                    this.OnPropertyChanged("Tuesday");
                }
            }
        }

        public virtual bool Wednesday
        {
            get { return OpenAccessEnhancedGet_wednesday(this); }
            set
            {
                if (OpenAccessEnhancedGet_wednesday(this) != value)
                {
                    this.OnPropertyChanging("Wednesday");
                    OpenAccessEnhancedSet_wednesday(this, value);
                    this.OnPropertyChanged("Wednesday");
                }
            }
        }

        public virtual bool Thursday
        {
            get { return OpenAccessEnhancedGet_thursday(this); }
            set
            {
                if (OpenAccessEnhancedGet_thursday(this) != value)
                {
                    this.OnPropertyChanging("Thursday");
                    OpenAccessEnhancedSet_thursday(this, value);
                    this.OnPropertyChanged("Thursday");
                }
            }
        }

        public virtual bool Friday
        {
            get { return OpenAccessEnhancedGet_friday(this); }
            set
            {
                if (OpenAccessEnhancedGet_friday(this) != value)
                {
                    this.OnPropertyChanging("Friday");
                    OpenAccessEnhancedSet_friday(this, value);
                    this.OnPropertyChanged("Friday");
                }
            }
        }

        public virtual bool Saturday
        {
            get { return OpenAccessEnhancedGet_saturday(this); }
            set
            {
                if (OpenAccessEnhancedGet_saturday(this) != value)
                {
                    this.OnPropertyChanging("Saturday");
                    OpenAccessEnhancedSet_saturday(this, value);
                    this.OnPropertyChanged("Saturday");
                }
            }
        }

        public virtual bool Sunday
        {
            get { return OpenAccessEnhancedGet_sunday(this); }
            set
            {
                if (OpenAccessEnhancedGet_sunday(this) != value)
                {
                    this.OnPropertyChanging("Sunday");
                    OpenAccessEnhancedSet_sunday(this, value);
                    this.OnPropertyChanged("Sunday");
                }
            }
        }

        public virtual int Holiday
        {
            get { return OpenAccessEnhancedGet_holiday(this); }
            set
            {
                if (OpenAccessEnhancedGet_holiday(this) != value)
                {
                    this.OnPropertyChanging("Holiday");
                    OpenAccessEnhancedSet_holiday(this, value);
                    this.OnPropertyChanged("Holiday");
                }
            }
        }

        public virtual int TimeScheduleSet
        {
            get { return OpenAccessEnhancedGet_timeScheduleSet(this); }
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
        /// Navigation property to the parent dboTimeSchedule; the value can come from the state
        /// manager on first read.
        /// </summary>
        public virtual dboTimeSchedule DboTimeSchedule
        {
            get { return OpenAccessEnhancedGet_dboTimeSchedule(this); }
            set
            {
                // Casting both sides to object forces a reference comparison, so no Equals or ==
                // overload on dboTimeSchedule is used; only a different instance, or null against
                // non-null, counts as a change.
                if ((object)OpenAccessEnhancedGet_dboTimeSchedule(this) != (object)value)
                {
                    this.OnPropertyChanging("DboTimeSchedule");
                    OpenAccessEnhancedSet_dboTimeSchedule(this, value);
                    this.OnPropertyChanged("DboTimeSchedule");
                }
            }
        }

        #region Notify Property Changes
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised before the helper stores the value, so a PropertyChanging handler still reads the
        /// old value through the property. With no handler attached nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the store, so handlers read the new value. The argument is the property
        /// name, not the backing field name.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
