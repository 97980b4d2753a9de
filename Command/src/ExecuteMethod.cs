/*
 * Data carrier naming a method and its untyped argument array, plus IMessage's Expires, Station
 * and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class ExecuteMethod : IMessage
    {
        public string Method { get; set; }
        public object[] Parameters { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
