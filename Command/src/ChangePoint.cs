/*
 * Data carrier pairing an old and a new Guid for a point change, plus IMessage's Expires, Station
 * and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class ChangePoint : IMessage
    {
        public Guid OldValue { get; set; }
        public Guid NewValue { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
