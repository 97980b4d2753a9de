/*
 * Message subclass adding integer Site and UniqueKey plus a boolean IsNormallyOpen flag.
 */
using PrilaRio.Message;

namespace Command
{
    public class SetDoorPositionType : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
        
        public bool IsNormallyOpen { get; set; }
    }
}
