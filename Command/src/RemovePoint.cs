/*
 * Data carrier naming a point by string token with a purge flag, plus IMessage's Expires, Station
 * and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class RemovePoint : IMessage
    {
        public string Token { get; set; }
        public bool Purge { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
