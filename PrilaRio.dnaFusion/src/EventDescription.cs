/*
 * Maps one event type row keyed by EventTypeIndex, which the application supplies because
 * DatabaseGenerated is None. The row carries a description, group numbers, and flags held as bools
 * and nullable ints.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    public class EventDescription {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int EventTypeIndex { get; set; }

        [StringLength(255)]
        public string TransactionDescription { get; set; }

        public int Group { get; set; }

        public int SubGroup { get; set; }

        public bool LOG { get; set; }

        public bool Display { get; set; }

        public bool RTN { get; set; }

        public bool Alarm { get; set; }

        public int? Priority { get; set; }

        public int? EventFlags { get; set; }

        public int SrcSystem { get; set; }
    }
}
