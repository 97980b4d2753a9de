/*
 * Message subclass adding only the integer properties Site and UniqueKey.
 */
using PrilaRio.Message;

namespace Command
{
    public class EnableBadgeUnlock : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
    }
}
