/*
 * Event message with type, source, device id and a string body, serialized as JSON.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageEvent : SerializableObject
    {
        public string eventType { get; set; }
        public string Source { get; set; }
        public string deviceId { get; set; }
        public string eventBody { get; set; }
        
    }
}
