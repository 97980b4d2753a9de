using PrilaRio.Messages;
using System;

namespace Command
{
    /// <summary>
    /// Carries nothing beyond IMessage's Expires, Station and Tag and the SkipVersionCheck flag
    /// from IMessageVersionCheck.
    /// </summary>
    public class DownloadDoors : IMessage, IMessageVersionCheck
    {
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
        public bool SkipVersionCheck { get; set; }
    }
}
