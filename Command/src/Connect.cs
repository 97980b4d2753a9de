/*
 * Data carrier for connecting by Guid key, with a reset flag and IMessage's Expires, Station and
 * Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class Connect : IMessage
    {
        public Guid UniqueKey { get; set; }
        public bool Reset { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
