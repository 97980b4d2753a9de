using PrilaRio.Messages;
using System;

namespace Command
{
    /// <summary>
    /// Has no payload beyond Expires, Station and Tag.
    /// </summary>
    public class DownloadTimeSchedules : Message
    {
        /// <summary>
        /// The Isonas driver's: the door (Isonas.Controller ID, 0: every door of the set), the time schedule set and the schedule (0: all).
        /// </summary>
        public int UniqueKey { get; set; }
        /// <summary>
        /// The Engage driver's: the site and the door (device reference); with no gateway for the
        /// door, the doors of TimeScheduleSet get the schedules.
        /// </summary>
        public int Site { get; set; }
        public string DoorReference { get; set; }
        public int TimeScheduleSet { get; set; }
        public int TimeScheduleId { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
