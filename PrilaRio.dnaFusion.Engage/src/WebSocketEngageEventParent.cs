/*
 * Pairs a uint eventId with a WebSocketEngageEvent, written under the JSON name event.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageEventParent : SerializableObject
    {
        public uint eventId { get; set; }
        public WebSocketEngageEvent @event { get; set; }
    }
}
