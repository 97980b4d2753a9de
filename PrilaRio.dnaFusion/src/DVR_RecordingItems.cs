/*
 * Maps a row keyed by Index whose nullable RecordingID, ObjectID and ObjectType are plain ints
 * with no navigation properties.
 */
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion {
    public class DVR_RecordingItems {
        [Key]
        public int Index { get; set; }

        public int? RecordingID { get; set; }

        public int? ObjectID { get; set; }

        public int? ObjectType { get; set; }
    }
}
