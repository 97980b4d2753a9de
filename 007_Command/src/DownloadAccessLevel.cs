using PrilaRio.Messages;
using System;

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
        /// The Isonas driver's: the access level (Isonas.Levels.UniqueKey).
        /// </summary>
        public int LevelKey { get; set; }

        public DateTime? Expires { get; set; }

        public int Station { get; set; }

        public int Tag { get; set; }

        public bool SkipVersionCheck { get; set; }
    }
}
