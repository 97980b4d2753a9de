namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// One time schedule of a schedule set. The key is the pair TimeScheduleSet then TimeSchedule,
    /// and both come from the caller.
    /// </summary>
    public class TimeSchedule
    {
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TimeScheduleSet { get; set; }

        /// <summary>
        /// The property cannot share its class's name in C#, so it carries a suffix and Column maps
        /// it back to the TimeSchedule column.
        /// </summary>
        [Key, Column("TimeSchedule", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TimeSchedule1 { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public Nullable<int> Mode { get; set; }

        public Nullable<int> CurrState { get; set; }

        public Nullable<int> RightsMask { get; set; }

        public Nullable<int> HostMacro { get; set; }

        public Nullable<int> ThreatManager { get; set; }

        public string ExpTest { get; set; }
    }
}
