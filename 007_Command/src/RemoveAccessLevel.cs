using PrilaRio.Messages;
using System;

namespace Command
{
    public class RemoveAccessLevel : Message
    {
        /// <summary>
        /// Pairs one access-level key with an array of keycard ids, which may be null.
        /// </summary>
        public Guid UniqueKey { get; set; }
        public int[] KeycardIds { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
