/*
 * Carries no payload beyond IMessage's Expires, Station and Tag and the SkipVersionCheck flag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class DownloadAccessLevels : IMessage, IMessageVersionCheck
    {
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
        public bool SkipVersionCheck { get; set; }
    }
}
