using PrilaRio.Messages;
using System;

namespace Command
{
    public class RemoveCredential : IMessage
    {
        /// <summary>
        /// Single-id form of RemoveCredentials. An unset id is 0.
        /// </summary>
        public int KeycardId { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
