/*
 * Data carrier holding just a Guid key and IMessage's Expires, Station and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class Disconnect : IMessage
    {
        public Guid UniqueKey { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
