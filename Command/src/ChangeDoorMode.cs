/*
 * Data carrier for changing a door's mode; through IMessageVersionCheck it adds SkipVersionCheck
 * to IMessage's Expires, Station and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class ChangeDoorMode : IMessage, IMessageVersionCheck
    {
        public Guid UniqueKey { get; set; }
        public int DoorMode { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
        public bool SkipVersionCheck { get; set; }
    }
}
