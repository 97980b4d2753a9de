/*
 * Message subclass whose only added members are integer Site and UniqueKey.
 */
using PrilaRio.Message;

namespace Command
{
    public class CardOrPinMode : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
    }
}
