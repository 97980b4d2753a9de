using PrilaRio.Messages;
using System;

namespace Command
{
    /// <summary>
    /// Bulk form, with no id. It has only the common fields.
    /// </summary>
    public class DownloadCredentials : Message
    {
        /// <summary>
        /// The Isonas driver's: the door (Isonas.Controller ID).
        /// </summary>
        public int UniqueKey { get; set; }
        /// <summary>
        /// The Engage driver's: the site and the door (device reference).
        /// </summary>
        public int Site { get; set; }
        public string DoorReference { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
