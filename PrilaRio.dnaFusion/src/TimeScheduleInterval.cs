namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// One interval of a time schedule: minutes past midnight and the days it applies to. The key
    /// is TimeScheduleSet, TimeSchedule and Interval, all from the caller.
    /// </summary>
    public class TimeScheduleInterval
    {
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TimeScheduleSet { get; set; }

        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TimeSchedule { get; set; }

        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte Interval { get; set; }

        public Nullable<int> BeginMPM { get; set; }

        public Nullable<int> EndMPM { get; set; }

        public bool Monday { get; set; }

        public bool Tuesday { get; set; }

        public bool Wednesday { get; set; }

        public bool Thursday { get; set; }

        public bool Friday { get; set; }

        public bool Saturday { get; set; }

        public bool Sunday { get; set; }

        /// <summary>
        /// Any value above 0 makes the interval apply on holidays.
        /// </summary>
        public int Holiday { get; set; }
    }
}
