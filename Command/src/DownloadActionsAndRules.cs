/*
 * Holds only IMessage's Expires, Station and Tag plus IMessageVersionCheck's SkipVersionCheck
 * flag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class DownloadActionsAndRules : IMessage, IMessageVersionCheck
    {
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
        public bool SkipVersionCheck { get; set; }
    }
}
