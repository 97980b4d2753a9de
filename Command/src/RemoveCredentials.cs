/*
 * Data carrier listing keycard IDs as an int array, plus IMessage's Expires, Station and Tag.
 */
using PrilaRio.Messages;
using System;

namespace Command
{
    public class RemoveCredentials : IMessage
    {
        public int[] KeycardIds { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
