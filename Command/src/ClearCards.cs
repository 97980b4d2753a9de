/*
 * Message subclass that carries two integers, Site and UniqueKey, and nothing more.
 */
using PrilaRio.Message;

namespace Command
{
    public class ClearCards : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
    }
}
