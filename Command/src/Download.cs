/*
 * Data carrier with a reset flag plus IMessage's Expires, Station and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class Download : IMessage
    {
        public bool Reset { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
