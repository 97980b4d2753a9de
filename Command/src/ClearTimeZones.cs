/*
 * Message subclass adding only the integer properties Site and UniqueKey.
 */
using PrilaRio.Message;

namespace Command
{
    public class ClearTimeZones : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
    }
}
