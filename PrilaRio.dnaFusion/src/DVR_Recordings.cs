/*
 * Maps a recording row keyed by RecordingIndex; StartTime and EndTime are stored as text of up to
 * 50 characters, not as DateTime.
 */
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion {
    public class DVR_Recordings {
        [Key]
        public int RecordingIndex { get; set; }

        [StringLength(50)]
        public string StartTime { get; set; }

        [StringLength(50)]
        public string EndTime { get; set; }

        [StringLength(50)]
        public string Description { get; set; }
    }
}
