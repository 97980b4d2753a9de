using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;


namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// Weekly time schedule for one set and schedule number, loaded once at construction together
    /// with today's holiday flag.
    /// </summary>
    public class DnaTimeZone
    {
#pragma warning disable 1591
        public int SetNo { get; set; }

        public int TimeZone { get; set; }

        public bool VerboseLogging { get; set; }

        /// <summary>
        /// Public field, not a property; it is computed only in the constructor.
        /// </summary>
        public bool IsHoliday;

        /// <summary>
        /// Returns timezone settings with 14 days of holidays already set
        /// if the SETNO and TZ has restrictions loaded if any that apply on
        /// the day the function is called
        /// </summary>
        /// <param name="setNo"></param>
        /// <param name="tzno"></param>
        public DnaTimeZone(int setNo, int tzno)
        {
            _intervals = new List<TimeZonePair>();
            SetNo = setNo;
            TimeZone = tzno;
            // Only holidays that start within the last 14 days, up to today, are considered.
            var begin = DateTime.Today.AddDays(-14);

            using (DnaFusionModel dbo = DNAFusion.DbContext())
            {
                // Only enabled holidays in holiday set 0 count, whatever schedule set is asked
                // for.
                var q = from hs in dbo.HolidaySetHolidays
                        join h in dbo.Holidays on hs.HolidayID equals h.HolidayID
                        where h.StartDate >= begin &&
                              h.Enabled == 1 &&
                              hs.HolidaySet == 0 &&
                              h.StartDate <= DateTime.Today
                        select new { h.StartDate, h.Duration };

                IsHoliday = false;

                foreach (var v in q)
                {
                    // A holiday counts while today is before its start plus Duration days. For
                    // example, a start 3 days ago with Duration 4 matches, and Duration 1
                    // matches only a holiday starting today. Duration 0 or null counts as one day.
                    if (v.StartDate != null
                        &&
                        v.StartDate.Value.AddDays(Math.Max(1, Convert.ToInt32(v.Duration))) > DateTime.Today)
                    {
                        this.IsHoliday = true;
                        break;
                    }
                }

                // Intervals with both minute bounds at zero, or with no day and no holiday flag,
                // are skipped.
                foreach (var v in dbo.TimeScheduleIntervals.Where(i =>
                    i.TimeScheduleSet == setNo &&
                    i.TimeSchedule == tzno &&
                    (i.BeginMPM > 0 || i.EndMPM > 0) &&
                    // filter out the OPEN and CLOSED TZs
                    (i.Monday || i.Tuesday || i.Wednesday ||
                    i.Thursday || i.Friday || i.Saturday ||
                    i.Sunday || i.Holiday > 0)))
                {
                    var sk = v.BeginMPM.GetValueOrDefault();
                    var ek = v.EndMPM.GetValueOrDefault();

                    // Bit layout: 128 is holiday, then 64 is Sunday down to 1 for Saturday.
                    // IsTimeZoneActive tests these same bits.
                    uint wd = 0;

                    if (v.Holiday > 0)
                        wd |= 1 << 7;
                    if (v.Sunday)
                        wd |= 1 << 6;
                    if (v.Monday)
                        wd |= 1 << 5;
                    if (v.Tuesday)
                        wd |= 1 << 4;
                    if (v.Wednesday)
                        wd |= 1 << 3;
                    if (v.Thursday)
                        wd |= 1 << 2;
                    if (v.Friday)
                        wd |= 1 << 1;
                    if (v.Saturday)
                        wd |= 1 << 0;

                    // A null begin or end becomes minute 0.
                    _intervals.Add(new TimeZonePair(sk, ek, wd));
                }
            }
        }

        public uint Key
        {
            get
            {
                return MakeKey(SetNo, TimeZone);
            }
        }
        /// <summary>
        /// Set number in the high 16 bits, schedule number in the low 16. For example, set 2 and
        /// schedule 5 gives 0x00020005. A schedule number of 65536 or more would overlap the set
        /// bits.
        /// </summary>
        public static uint MakeKey(int setNo, int tzNo)
        {
            return (uint)((setNo << 16) | tzNo);
        }

        //
        // the check is if the current is between the tsBegin and tsEnd (for that day)
        // 
        public bool IsTimeZoneActive(DateTime time)
        {
            var match = false;

            //
            // go thru the collection and if the date matches the begin/end, then check time
            //
            foreach (var v in _intervals)
            {
                // On a holiday only the holiday bit is checked and the weekday bits are ignored.
                var dayMatch = IsHoliday && (v.DayOfWeekMask & 128) != 0;

                //
                // if it is a holiday then assume holiday match, else check day of week
                // and only check if holiday mask was ok;
                //
                if (!IsHoliday)
                    switch (time.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            dayMatch = (v.DayOfWeekMask & 64) != 0;
                            break;

                        case DayOfWeek.Monday:
                            dayMatch = (v.DayOfWeekMask & 32) != 0;
                            break;

                        case DayOfWeek.Tuesday:
                            dayMatch = (v.DayOfWeekMask & 16) != 0;
                            break;

                        case DayOfWeek.Wednesday:
                            dayMatch = (v.DayOfWeekMask & 8) != 0;
                            break;

                        case DayOfWeek.Thursday:
                            dayMatch = (v.DayOfWeekMask & 4) != 0;
                            break;

                        case DayOfWeek.Friday:
                            dayMatch = (v.DayOfWeekMask & 2) != 0;
                            break;

                        case DayOfWeek.Saturday:
                            dayMatch = (v.DayOfWeekMask & 1) != 0;
                            break;

                        default:
                            break;
                    }

                // Both bounds are inclusive, and an end earlier than the start never matches, so
                // one interval cannot cover midnight.
                if (dayMatch &&
                    DateTime.Compare(time.Date + v.TsStart, time) <= 0 &&
                    DateTime.Compare(time.Date + v.TsEnd, time) >= 0)
                    match = true;

                if (match) break;
            }
            return match;
        }

        private readonly List<TimeZonePair> _intervals;
#pragma warning restore 1591
    }
}
