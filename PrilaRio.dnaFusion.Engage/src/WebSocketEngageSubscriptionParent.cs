/*
 * Pairs a uint subscriptionId with an array of WebSocketEngageSubscription entries.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageSubscriptionParent : SerializableObject
    {
        public uint subscriptionId { get; set; }
        public WebSocketEngageSubscription[] subscription { get; set; }
    }

}
