/*
 * Holds one link between an access level and a door. It carries an optional level key, door key
 * and time schedule id, plus references to the related level and door objects. Every setter first
 * compares the old and new values. Only when they differ does it raise PropertyChanging, store the
 * value, then raise PropertyChanged, so listeners see the old value first and the new one second.
 * Setting a property to its current value raises no events.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel;

    public class dboAxisLevelsDoor : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private Guid _uniqueKey;
        private Guid? _levelKey;
        private Guid? _doorKey;
        private int? _timeScheduleId;
        private dboAxisLevel _dboAxisLevel;
        private dboAxisDoor _dboAxisDoor;

        public virtual Guid UniqueKey
        {
            get
            {
                return this._uniqueKey;
            }
            set
            {
                // Guid is compared by value, so assigning an equal Guid held in another variable
                // fires nothing.
                if (this._uniqueKey != value)
                {
                    this.OnPropertyChanging("UniqueKey");
                    this._uniqueKey = value;
                    this.OnPropertyChanged("UniqueKey");
                }
            }
        }

        public virtual Guid? LevelKey
        {
            get
            {
                return this._levelKey;
            }
            set
            {
                Guid? nullable = this._levelKey;
                Guid? nullable2 = value;
                // Two nulls count as equal, and null against any Guid counts as different, so
                // changing null to Guid.Empty still raises both events.
                if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.OnPropertyChanging("LevelKey");
                    this._levelKey = value;
                    this.OnPropertyChanged("LevelKey");
                }
            }
        }

        public virtual Guid? DoorKey
        {
            get
            {
                return this._doorKey;
            }
            set
            {
                Guid? nullable = this._doorKey;
                Guid? nullable2 = value;
                if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.OnPropertyChanging("DoorKey");
                    this._doorKey = value;
                    this.OnPropertyChanged("DoorKey");
                }
            }
        }

        public virtual int? TimeScheduleId
        {
            get
            {
                return this._timeScheduleId;
            }
            set
            {
                int? nullable = this._timeScheduleId;
                int? nullable2 = value;
                // GetValueOrDefault maps null to 0, so the first test alone would treat null and 0
                // as equal; the HasValue test makes a change from null to 0 still fire.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.OnPropertyChanging("TimeScheduleId");
                    this._timeScheduleId = value;
                    this.OnPropertyChanged("TimeScheduleId");
                }
            }
        }

        public virtual dboAxisLevel AccessLevels
        {
            get
            {
                return this._dboAxisLevel;
            }
            set
            {
                // The casts force a reference comparison, so a different object with identical
                // contents still counts as a change and raises both events.
                if ((object) this._dboAxisLevel != (object) value)
                {
                    this.OnPropertyChanging("AccessLevels");
                    this._dboAxisLevel = value;
                    this.OnPropertyChanged("AccessLevels");
                }
            }
        }

        public virtual dboAxisDoor Door
        {
            get
            {
                return this._dboAxisDoor;
            }
            set
            {
                // Same reference comparison as AccessLevels: only assigning the very same door
                // object is skipped.
                if ((object) this._dboAxisDoor != (object) value)
                {
                    this.OnPropertyChanging("Door");
                    this._dboAxisDoor = value;
                    this.OnPropertyChanged("Door");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Runs before the field is written, so handlers reading the property still see the old
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // The event is null when nothing has subscribed; in that case no event args are
            // created.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs after the field is written, so handlers reading the property see the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
