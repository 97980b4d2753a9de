using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Reply to the auto unlock time zone query (0x6C): byte 0 is the zone, 0 for none.
    /// </summary>
    internal class AutoUnlockTimeZone : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.AutoUnlockTimeZone;
            }
        }

        public byte ZoneId { get; set; }

        public AutoUnlockTimeZone(List<byte> messageDataBytes)
        {
            if (messageDataBytes.Count >= 1)
            {
                ZoneId = messageDataBytes[0];
            }
        }
    }

    /// <summary>
    /// Reply to the badge auto unlock time zone query (0x69): byte 0 is the zone, 0 for none.
    /// </summary>
    internal class AutoBadgeUnlockTimeZone : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.AutoBadgeUnlockTimeZone;
            }
        }

        public byte ZoneId { get; set; }

        public AutoBadgeUnlockTimeZone(List<byte> messageDataBytes)
        {
            if (messageDataBytes.Count >= 1)
            {
                ZoneId = messageDataBytes[0];
            }
        }
    }
}
