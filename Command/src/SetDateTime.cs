using PrilaRio.Messages;
using System;

namespace Command
{
    /// <summary>
    /// Carries no time value of its own, only the common fields.
    /// </summary>
    public class SetDateTime : Message
    {
        /// <summary>
        /// The Isonas driver's: the door (Isonas.Controller ID).
        /// </summary>
        public int UniqueKey { get; set; }

        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
