/*
 * Message subclass that adds just two integer properties, Site and UniqueKey.
 */
using PrilaRio.Message;

namespace Command
{
    public class AddDoor : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
    }
}
