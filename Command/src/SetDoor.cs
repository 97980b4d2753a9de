/*
 * Data carrier for a door update; DoorMode is nullable, so null stays distinct from mode 0, and
 * SkipVersionCheck comes from IMessageVersionCheck.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class SetDoor : IMessage, IMessageVersionCheck
    {
        public Guid UniqueKey { get; set; }
        public int? DoorMode { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
        public bool SkipVersionCheck { get; set; }
    }
}
