/*
 * Data carrier whose Guid key is optional, null when unset, declared on Message instead of
 * IMessage.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class SendStatus : Message
    {
        public Guid? UniqueKey { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
