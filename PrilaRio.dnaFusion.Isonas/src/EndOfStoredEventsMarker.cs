/*
 * Marks the end of stored events as a protocol message. It reads nothing from its data bytes, so
 * only its message type carries meaning.
 */
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class EndOfStoredEventsMarker : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.EndOfStoredEvents;
            }
        }

        public EndOfStoredEventsMarker(List<byte> messageDataBytes)
        {
        }
    }
}
