/*
 * Maps one level row of [Engage.Levels], keyed by UniqueKey, with a separate ID column. ValidFrom
 * and ValidTo are nullable DateTime values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    [Table("[Engage.Levels]")]
    public class EngageLevels {
        [Key]
        public int UniqueKey { get; set; }

        public int ID { get; set; }

        [StringLength(50)]
        public string Description { get; set; }

        public int DefaultTimeZone { get; set; }

        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

        public int Override { get; set; }
    }
}
