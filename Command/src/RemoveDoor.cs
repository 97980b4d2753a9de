/*
 * Data carrier with an int key, expiry, station and tag, declared on Message instead of IMessage.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class RemoveDoor : Message
    {
        public int UniqueKey { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
