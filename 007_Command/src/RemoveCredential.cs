using PrilaRio.Messages;
using System;

namespace Command
{
    public class RemoveCredential : Message
    {
        /// <summary>
        /// Single-id form of RemoveCredentials. An unset id is 0.
        /// </summary>
        public int KeycardId { get; set; }
        /// <summary>
        /// The Isonas driver's: the door (Isonas.Controller ID), and the card number and PIN to delete.
        /// </summary>
        public int UniqueKey { get; set; }
        public ulong KeyNumber { get; set; }
        public string PINCode { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
