/*
 * Message subclass that adds just two integer properties, Site and UniqueKey.
 */
using PrilaRio.Message;

namespace Command
{
    public class ConfirmDoor : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
    }
}
