/*
 * Data carrier holding a firmware string and IMessage's Expires, Station and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class UpgradeFirmware : IMessage
    {
        public string Firmware { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
