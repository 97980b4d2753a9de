using PrilaRio.Messages;
using System;
using System.Collections.Generic;

namespace Command
{
    public class RemoveAccessLevel : Message
    {
        /// <summary>
        /// Pairs one access-level key with an array of keycard ids, which may be null.
        /// </summary>
        public Guid UniqueKey { get; set; }
        public int[] KeycardIds { get; set; }
        /// <summary>
        /// The Engage driver's: the access level, the site and the doors it is removed from
        /// (none: every door).
        /// </summary>
        public int LevelKey { get; set; }
        public int Site { get; set; }
        public List<string> DoorReferences { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
