using PrilaRio.Messages;
using System;

namespace Command
{
    public class DownloadCardFormats : Message
    {
        /// <summary>
        /// Nullable, so null differs from false, unlike RemovePoint's bool Purge.
        /// </summary>
        public bool? Purge { get; set; }
        /// <summary>
        /// The Isonas driver's: the door (Isonas.Controller ID).
        /// </summary>
        public int UniqueKey { get; set; }

        public DateTime? Expires { get; set; }

        public int Station { get; set; }

        public int Tag { get; set; }
    }
}
