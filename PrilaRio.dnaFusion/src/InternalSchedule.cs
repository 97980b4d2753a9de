/*
 * Holds one internal schedule row keyed by Index.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class InternalSchedule
    {
        /// <summary>
        /// Unlike the explicit keys elsewhere, Index has no DatabaseGenerated(None), so as an int
        /// key it defaults to a store-generated value.
        /// </summary>
        [Key]
        public int Index { get; set; }

        [StringLength(255)]
        public string ScheduleDescription { get; set; }

        public int HostMacro { get; set; }

        public Nullable<int> GMTBias { get; set; }
    }
}
