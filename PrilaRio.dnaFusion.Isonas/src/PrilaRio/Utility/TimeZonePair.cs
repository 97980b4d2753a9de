using System;
using Gurock.SmartInspect;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace PrilaRio.Utility {
    /// <summary>
    /// Represents a time zone.  
    /// </summary>
    internal class TimeZonePair {
        /// <summary>
        /// Start and end are plain time-of-day offsets with no date attached.
        /// </summary>
        public TimeSpan TsStart { get; set; }
        public TimeSpan TsEnd { get; set; }

        /// <summary>
        /// The days of the week on which this time zone should apply.
        /// </summary>
        public uint DayOfWeekMask;

        /// <summary>
        /// Initializes an instance of the <see cref="TimeZonePair"/> class.
        /// </summary>
        /// <param name="minStart">The start time of the zone in minutes.</param>
        /// <param name="minStop">The end time of the zone in minutes.</param>
        /// <param name="dowMask">The days of the week on which this time zone should apply.</param>
        public TimeZonePair(int minStart, int minStop, uint dowMask) {
            // Minutes count from midnight, so 540 becomes 09:00:00; no range check is made.
            this.TsStart = TimeSpan.FromMinutes(minStart);
            // The end minute is inclusive: 59 seconds are added so the whole last minute counts,
            // e.g. minStop 1020 gives an end of 17:00:59.
            this.TsEnd = TimeSpan.FromMinutes(minStop) + TimeSpan.FromSeconds(59);
            this.DayOfWeekMask = dowMask;
        }
    }
}
