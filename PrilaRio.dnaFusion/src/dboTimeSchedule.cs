/*
 * Converts a stored time schedule and its intervals into a schedule object whose weekly times and
 * holiday exceptions are iCalendar text. Each property setter raises PropertyChanging and
 * PropertyChanged around a real change of value. ToAxisSchedule is the entry point: ExportInterval
 * turns the intervals into weekly recurring appointments, and ExportHoliday turns holiday-linked
 * intervals into exception appointments. ExportHoliday reads enabled, current holidays from the
 * context through GetHolidays and builds appointments through CreateAppointment and
 * ConfigureRecurrenceRule. Both exports return an empty string when they produce no appointment.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using MoreLinq;
    using AxisA1001.Communication.ICalendar;
    using AxisA1001.Communication.Schedule;
    using Gurock.SmartInspect;
    using Telerik.Windows.Controls.ScheduleView;

    /// <summary>
    /// Enables to track changes of persistent properties.
    /// </summary>
    public class dboTimeSchedule : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private Int32 _timeSchedule;
        private String _description;
        private Int32? _mode;
        private Int32? _currState;
        private Int32? _rightsMask;
        private Int32 _timeScheduleSet;
        private Int32? _hostMacro;
        private Int32? _threatManager;
        private dboTimeScheduleSet _dboTimeScheduleSet;
        /// <summary>
        /// Created with the object, so Intervals is never null. The property has no setter, but
        /// callers can still add to or remove from this list.
        /// </summary>
        private IList<dboTimeScheduleInterval> _dboTimeScheduleIntervals = new List<dboTimeScheduleInterval>();

        public dboTimeSchedule()
        {
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter follows the same rule: if the new value equals the stored one, no event
        /// fires. Otherwise PropertyChanging fires while the old value is still readable, then the
        /// field is written, then PropertyChanged fires.
        /// </summary>
        public virtual Int32 TimeSchedule
        {
            get
            {
                return this._timeSchedule;
            }
            set
            {
                if (this._timeSchedule != value)
                {
                    this.OnPropertyChanging("TimeSchedule");
                    this._timeSchedule = value;
                    this.OnPropertyChanged("TimeSchedule");
                }
            }
        }

        public virtual String Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // String inequality here compares contents, so assigning an equal string from
                // another instance raises no events.
                if (this._description != value)
                {
                    this.OnPropertyChanging("Description");
                    this._description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        public virtual Int32? Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                if (this._mode != value)
                {
                    this.OnPropertyChanging("Mode");
                    this._mode = value;
                    this.OnPropertyChanged("Mode");
                }
            }
        }

        public virtual Int32? CurrState
        {
            get
            {
                return this._currState;
            }
            set
            {
                if (this._currState != value)
                {
                    this.OnPropertyChanging("CurrState");
                    this._currState = value;
                    this.OnPropertyChanged("CurrState");
                }
            }
        }

        public virtual Int32? RightsMask
        {
            get
            {
                return this._rightsMask;
            }
            set
            {
                if (this._rightsMask != value)
                {
                    this.OnPropertyChanging("RightsMask");
                    this._rightsMask = value;
                    this.OnPropertyChanged("RightsMask");
                }
            }
        }

        public virtual Int32 TimeScheduleSet
        {
            get
            {
                return this._timeScheduleSet;
            }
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

        public virtual Int32? HostMacro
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

        public virtual Int32? ThreatManager
        {
            get
            {
                return this._threatManager;
            }
            set
            {
                if (this._threatManager != value)
                {
                    this.OnPropertyChanging("ThreatManager");
                    this._threatManager = value;
                    this.OnPropertyChanged("ThreatManager");
                }
            }
        }

        public virtual dboTimeScheduleSet DboTimeScheduleSet
        {
            get
            {
                return this._dboTimeScheduleSet;
            }
            set
            {
                if (this._dboTimeScheduleSet != value)
                {
                    this.OnPropertyChanging("DboTimeScheduleSet");
                    this._dboTimeScheduleSet = value;
                    this.OnPropertyChanged("DboTimeScheduleSet");
                }
            }
        }

        /// <summary>
        /// Holds the intervals that both exports read. Each export filters and orders them by
        /// Interval, so the order of this list does not matter.
        /// </summary>
        public virtual IList<dboTimeScheduleInterval> Intervals
        {
            get
            {
                return this._dboTimeScheduleIntervals;
            }
        }

        /// <summary>
        /// Raised from the setters before the field changes. With no subscribers nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanging(String propertyName)
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The token is TimeSchedule written with the invariant culture, so 42 always becomes "42"
        /// whatever the machine settings. Name comes from Description, and the schedule's own
        /// Description is left empty.
        /// </summary>
        public Schedule ToAxisSchedule(DNAFusionDbContext context, Int32 holidaySet)
        {
            var schedule = new Schedule
            {
                Description = string.Empty,
                Name = this.Description,
                token = this.TimeSchedule.ToString(System.Globalization.CultureInfo.InvariantCulture),
                ScheduleDefinition = this.ExportInterval(),
                ExceptionScheduleDefinition = this.ExportHoliday(context, holidaySet)
            };

            // If neither export produced any appointment, a minimal calendar with no events is
            // used, so the definition is never empty.
            if (string.IsNullOrEmpty(schedule.ScheduleDefinition) && string.IsNullOrEmpty(schedule.ExceptionScheduleDefinition))
            {
                schedule.ScheduleDefinition = "BEGIN:VCALENDAR\r\nPRODID:\r\nVERSION:2.0\r\nEND:VCALENDAR\r\n";
            }

            return schedule;
        }

        private String ExportInterval()
        {
            var appointments = new List<Appointment>();
            // Comparisons against a null BeginMPM or EndMPM are false, so intervals with missing
            // minute values are skipped. Ordering by Interval fixes the order of events in the
            // exported text.
            var intervals = this.Intervals.Where(p => (p.BeginMPM >= 0 && p.BeginMPM <= 1441) && (p.EndMPM > 0)).OrderBy(p => p.Interval);

            foreach (var interval in intervals)
            {
                var appointment = new Appointment();
                appointment.Subject = string.Format("Interval {0}", interval.Interval);
                // Minutes past midnight are laid onto a fixed base day, so BeginMPM 480 becomes
                // 08:00 on that day.
                appointment.Start = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddMinutes(interval.BeginMPM ?? 0);
                // The end starts from 00:00:59, so the last minute is covered in full: EndMPM 1020
                // gives 17:00:59, and EndMPM 1439 gives 23:59:59.
                appointment.End = new DateTime(1970, 1, 1, 0, 0, 59, 0).AddMinutes(interval.EndMPM ?? 0);

                var weekDays = interval.GetRecurrenceDays();
                // An interval with no weekdays gets no recurrence rule and is not added, so it
                // does not appear in the export.
                if (weekDays != RecurrenceDays.None)
                {
                    appointment.RecurrenceRule = appointment.CreateRecurrenceRule(new RecurrencePattern()
                    {
                        Frequency = RecurrenceFrequency.Weekly,
                        Interval = 1,
                        DaysOfWeekMask = weekDays,
                        FirstDayOfWeek = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek
                    });

                    appointments.Add(appointment);
                }
            }

            // An empty result lets ToAxisSchedule tell that there were no usable intervals.
            if (!appointments.Any())
            {
                return string.Empty;
            }

            var builder = new StringBuilder();
            using (var writer = new System.IO.StringWriter(builder))
            {
                var exporter = new AppointmentCalendarExporter();
                exporter.Export(appointments, writer);
            }

            return builder.ToString();
        }

        private String ExportHoliday(DNAFusionDbContext context, Int32 holidaySet)
        {
            // Schedules numbered 1 or 2 never get holiday exceptions. They skip the database
            // lookups entirely.
            if ((this.TimeSchedule == 1) || (this.TimeSchedule == 2))
            {
                return string.Empty;
            }

            var appointments = new List<Appointment>();

            // Only intervals that reference holidays and belong to a schedule numbered above 2
            // take part.
            var intervals = this.Intervals.Where(p => (p.Holiday > 0) && (p.TimeSchedule > 2)).OrderBy(p => p.Interval);

            // Unlike ExportInterval, no 59 seconds are added to the end here. An interval from
            // minute 0 to 1439 spans 86340 seconds, counts as all day, and is dropped.
            foreach (var interval in intervals
                .Select(p => new { Holiday = p.Holiday, Start = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddMinutes(p.BeginMPM ?? 0), End = new DateTime(1970, 1, 1, 0, 0, 0, 0).AddMinutes(p.EndMPM ?? 0) })
                .Where(p => !IsAllDay(p.Start, p.End)))
            {
                var mask = new HolidayMask(interval.Holiday);
                // Every holiday type in the interval's mask is expanded to its matching current
                // holidays. Each such holiday gets its own exception appointments.
                foreach (var index in mask.SelectMany(holidayType => this.GetHolidays(context, holidaySet, holidayType)))
                {
                    // A start and end both at midnight covers the whole holiday, from 00:00:00 to
                    // 23:59:59.
                    if (interval.Start.IsMidnight() && interval.End.IsMidnight())
                    {
                        appointments.Add(CreateAppointment(index, CreateDateTime(index.StartDate, 0, 0, 0), CreateDateTime(index.StartDate, 23, 59, 59)));
                    }
                    else
                    {
                        // Otherwise the exceptions are the parts of the holiday outside the
                        // interval. For an interval from 08:00 to 17:00 this gives 00:00–08:00 and
                        // 17:00–23:59:59.
                        if (!interval.Start.IsMidnight())
                        {
                            appointments.Add(CreateAppointment(index, CreateDateTime(index.StartDate, 0, 0, 0), CreateDateTime(index.StartDate, interval.Start)));
                        }

                        // An interval ending at 23:59 already reaches the end of the day, so no
                        // trailing exception is created.
                        if (!((interval.End.Hour == 23) && (interval.End.Minute == 59)))
                        {
                            appointments.Add(CreateAppointment(index, CreateDateTime(index.StartDate, interval.End), CreateDateTime(index.StartDate, 23, 59, 59)));
                        }
                    }
                }
            }

            // If nothing above produced an exception, every enabled, current holiday in the set
            // becomes a whole-day exception. This also happens when holiday intervals exist but
            // all of them were all-day or matched no holidays.
            if (!appointments.Any())
            {
                foreach (var holiday in this.GetHolidays(context, holidaySet))
                {
                    appointments.Add(CreateAppointment(holiday, CreateDateTime(holiday.StartDate, 0, 0, 0), CreateDateTime(holiday.StartDate, 23, 59, 59)));
                }
            }

            if (!appointments.Any())
            {
                return string.Empty;
            }

            var builder = new StringBuilder();
            using (var writer = new System.IO.StringWriter(builder))
            {
                var exporter = new AppointmentCalendarExporter();
                exporter.Export(appointments, writer);
            }

            return builder.ToString();
        }

        /// <summary>
        /// A holidaySet of 0 selects from the whole holiday table; any other value selects only the
        /// holidays linked to that set. In both cases a holiday needs an Enabled value of at least
        /// 1 and must not have passed.
        /// </summary>
        private IEnumerable<dboHoliday> GetHolidays(DNAFusionDbContext context, Int32 holidaySet)
        {
            if (holidaySet == 0)
            {
                // The filters after AsEnumerable run in memory, which lets them call the C# method
                // HasHolidayPast.
                return context.dboHolidays.AsEnumerable()
                    .Where(p => (p.Enabled != null) && (p.Enabled.Value >= 1))
                    .Where(p => !HasHolidayPast(p));
            }

            var holidays = context.dboHolidaySetHolidays.Where(p => p.HolidaySet == holidaySet).Select(p => p.HolidayID);
            return context.dboHolidays.Where(p => holidays.Contains(p.HolidayID)).AsEnumerable()
                .Where(p => (p.Enabled != null) && (p.Enabled.Value >= 1))
                .Where(p => !HasHolidayPast(p));
        }

        /// <summary>
        /// Same selection as the overload above, except that Enabled must equal holidayType exactly
        /// instead of being at least 1.
        /// </summary>
        private IEnumerable<dboHoliday> GetHolidays(DNAFusionDbContext context, Int32 holidaySet, Int32 holidayType)
        {
            if (holidaySet == 0)
            {
                return context.dboHolidays.AsEnumerable()
                    .Where(p => (p.Enabled != null) && (p.Enabled.Value == holidayType))
                    .Where(p => !HasHolidayPast(p));
            }

            var holidays = context.dboHolidaySetHolidays.Where(p => p.HolidaySet == holidaySet).Select(p => p.HolidayID);
            return context.dboHolidays.Where(p => holidays.Contains(p.HolidayID)).AsEnumerable()
                .Where(p => (p.Enabled != null) && (p.Enabled.Value == holidayType))
                .Where(p => !HasHolidayPast(p));
        }

        private static Boolean IsAllDay(DateTime start, DateTime stop)
        {
            // The full span between both times counts, rounded to whole seconds. From 00:00 to
            // 23:59 gives 86340.
            var seconds = Convert.ToInt32(Math.Round((stop - start).TotalSeconds, 0));

            // Only these exact rounded spans count. A span from 00:00 to 23:58 is 86280 seconds
            // and is not all day.
            switch (seconds)
            {
                case 86340: // Jan 01 00:00:00 - Jan 01 23:59:00
                case 86399: // Jan 01 00:00:00 - Jan 01 23:59:59
                case 86400: // Jan 01 00:00:00 - Jan 02 00:00:00
                case 86401: // Jan 01 00:00:00 - Jan 02 00:00:01
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A holiday that is null or has no StartDate is treated as past, so it is always filtered
        /// out.
        /// </summary>
        private static Boolean HasHolidayPast(dboHoliday holiday)
        {
            if (holiday == null)
            {
                return true;
            }

            if (holiday.StartDate == null)
            {
                return true;
            }

            // With a Duration, the holiday stays current through StartDate plus Duration days.
            // Starting on day 10 with Duration 2, it stays current through day 12 and has passed
            // from day 13.
            if (holiday.Duration != null)
            {
                var duration = holiday.StartDate.Value.AddDays(holiday.Duration.Value);
                if (DateTime.Today > duration.Date)
                {
                    return true;
                }
            }
            else if (DateTime.Today > holiday.StartDate.Value.Date)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the date part of the argument is kept; the given time replaces its time of day. A
        /// null date throws ArgumentNullException, and the caller does not catch this.
        /// </summary>
        private static DateTime CreateDateTime(DateTime? date, Int32 hour, Int32 minute, Int32 second)
        {
            if (date == null)
            {
                throw new ArgumentNullException("date");
            }

            return new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, hour, minute, second);
        }

        /// <summary>
        /// Takes the date from the first argument and the hour, minute and second from the second,
        /// so 17:00 on the base day becomes 17:00 on the holiday's date.
        /// </summary>
        private static DateTime CreateDateTime(DateTime? date, DateTime time)
        {
            return CreateDateTime(date, time.Hour, time.Minute, time.Second);
        }

        private static Appointment CreateAppointment(dboHoliday holiday, DateTime start, DateTime stop)
        {
            var index = new Appointment();
            index.Subject = string.Format("Holiday \"{0}\"", holiday.Description);
            index.Start = start;
            index.End = stop;

            // If building the rule fails, the error is logged and the appointment is still
            // returned with only Subject, Start and End set here.
            try
            {
                // A null rule means a single occurrence, which happens when Duration is missing or
                // at most 1 day.
                var rule = ConfigureRecurrenceRule(holiday, index);
                if (rule == null)
                {
                    index.End = stop;
                }
                else
                {
                    index.RecurrenceRule = rule;
                }
            }
            catch (Exception exception)
            {
                // The log entry records the holiday ID, both times and the duration, so the
                // failing holiday can be identified.
                SiAuto.Main.LogException(string.Format("Holiday: {0}, Start: {1}, Stop: {2}, Duration: {3}", holiday.HolidayID, start, stop, holiday.Duration), exception);
            }

            return index;
        }

        /// <summary>
        /// For a Duration above 1, the appointment repeats daily until Start plus Duration days. A
        /// Duration of 3 on an appointment starting day 10 at 08:00 recurs until day 13 at 08:00.
        /// </summary>
        private static IRecurrenceRule ConfigureRecurrenceRule(dboHoliday holiday, IAppointment appointment)
        {
            if (holiday.Duration != null)
            {
                if (holiday.Duration.Value > 1)
                {
                    var pattern = new RecurrencePattern();
                    pattern.Frequency = RecurrenceFrequency.Daily;
                    pattern.RecursUntil = appointment.Start.AddDays(holiday.Duration.Value);
                    return appointment.CreateRecurrenceRule(pattern);
                }
            }

            return null;
        }
    }
}
