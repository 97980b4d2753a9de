/*
 * Message subtype holding a site number, a key, a PIN string and a list of door references that
 * stays null until assigned.
 */
using System.Collections.Generic;

namespace Command
{
    public class RemovePin : Message
    {
        public int Site { get; set; }

        /// <summary>
        /// Typed int here, whereas most sibling messages use a string key.
        /// </summary>
        public int UniqueKey { get; set; }

        public string Pin { get; set; }

        public List<string> DoorReferences { get; set; } 
    }
}
