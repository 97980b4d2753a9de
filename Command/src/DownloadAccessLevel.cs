using PrilaRio.Messages;
using System;
using System.Collections.Generic;

namespace Command
{
    /// <summary>
    /// Both bool fields are independent and take part in IMessageVersionCheck.
    /// </summary>
    public class DownloadAccessLevel : Message, IMessageVersionCheck
    {
        public Guid UniqueKey { get; set; }

        /// <summary>
        /// Nullable, so null (unset) is distinct from an explicit false.
        /// </summary>
        public bool? DownloadCredentials { get; set; }
        /// <summary>
        /// The access level: Isonas.Levels.UniqueKey for the Isonas driver, Engage.Levels.UniqueKey for the Engage driver.
        /// </summary>
        public int LevelKey { get; set; }

        /// <summary>
        /// The Engage driver's: the site and the doors to send the level to (none: every door).
        /// </summary>
        public int Site { get; set; }
        public List<string> DoorReferences { get; set; }
        public DateTime? Expires { get; set; }

        public int Station { get; set; }

        public int Tag { get; set; }

        public bool SkipVersionCheck { get; set; }
    }
}
