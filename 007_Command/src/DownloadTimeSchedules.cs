using PrilaRio.Messages;
using System;

namespace Command
{
    /// <summary>
    /// Has no payload beyond Expires, Station and Tag.
    /// </summary>
    public class DownloadTimeSchedules : IMessage
    {
        /// <summary>
        /// The Engage driver's: the site, the door (device reference), and the time schedule set
        /// whose doors get the schedules when the door has no gateway.
        /// </summary>
        public int Site { get; set; }
        public string UniqueKey { get; set; }
        public int TimeScheduleSet { get; set; }
        public int TimeScheduleId { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
