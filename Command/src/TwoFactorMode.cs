/*
 * Message subclass adding integer Site and UniqueKey plus a boolean SetTwoFactor flag.
 */
using PrilaRio.Message;

namespace Command
{
    public class TwoFactorMode : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }

        public bool SetTwoFactor { get; set; }
    }
}
