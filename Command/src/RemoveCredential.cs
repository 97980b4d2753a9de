using PrilaRio.Messages;
using System;
using System.Collections.Generic;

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
        /// <summary>
        /// The Engage driver's: the site, the doors to remove the credential from (none: every
        /// door), and the credential's encoding with KeyNumber (format 0: read from the keycard).
        /// </summary>
        public int Site { get; set; }
        public List<string> DoorReferences { get; set; }
        public int CredentialFormat { get; set; }
        public int FacilityCode { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
