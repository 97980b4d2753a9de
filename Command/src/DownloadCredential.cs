using PrilaRio.Messages;
using System;
using System.Collections.Generic;

namespace Command
{
    public class DownloadCredential : Message
    {
        /// <summary>
        /// An unset id is 0. There is no validation here.
        /// </summary>
        public int KeycardId { get; set; }
        /// <summary>
        /// The Isonas driver's: the door (Isonas.Controller ID), and the PIN the card had before, whose stored entry is replaced.
        /// </summary>
        public int UniqueKey { get; set; }
        public int? OriginalPIN { get; set; }
        /// <summary>
        /// The Engage driver's: the site, and the doors to send the credential to (none: the
        /// keycard's own doors).
        /// </summary>
        public int Site { get; set; }
        public List<string> DoorReferences { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
