/*
 * Subscription entry holding a source, an eventing on or off flag and an event body.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageSubscription : SerializableObject
    {
        public string source { get; set; }
        public bool eventingEnabled { get; set; }
        public WebSocketEngageEvent subscriptionBody { get; set; }
    }
}
