/*
 * Data carrier naming a reader by Guid, plus IMessage's Expires, Station and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class GetLastCredential : IMessage
    {
        public Guid Reader { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
