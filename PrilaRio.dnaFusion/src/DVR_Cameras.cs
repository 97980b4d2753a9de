/*
 * Maps one camera row for Entity Framework, with Index as the primary key and plain value columns,
 * none of them navigation properties.
 */
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion {
    public class DVR_Cameras {
        [Key]
        public int Index { get; set; }

        public int? ServerIndex { get; set; }

        [StringLength(255)]
        public string CameraString { get; set; }

        public bool? PTZControl { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public int? CameraNumber { get; set; }

        public int? PackedAddress { get; set; }

        public int? PreAlarm { get; set; }

        public int? PostAlarm { get; set; }

        public int? Type { get; set; }

        [StringLength(255)]
        public string IPAddress { get; set; }

        [StringLength(255)]
        public string UDN { get; set; }

        public int? HostMacro { get; set; }

        /// <summary>
        /// The last four columns are non-nullable, unlike those above, so a new object starts them
        /// at 0; DefPresetName is Required, so it must be non-null when saved.
        /// </summary>
        public int ProcessEvents { get; set; }

        public int DefPresetID { get; set; }

        [Required]
        [StringLength(50)]
        public string DefPresetName { get; set; }

        public int DisplayTime { get; set; }
    }
}
