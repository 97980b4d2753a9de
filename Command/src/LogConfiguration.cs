/*
 * Holds only IMessage's Expires, Station and Tag; the type itself names the request.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class LogConfiguration : IMessage
    {
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
