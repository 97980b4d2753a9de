/*
 * Pairs a uint requestId with one WebSocketEngageResponse under response.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageResponseParent : SerializableObject
    {
        public uint requestId { get; set; }
        public WebSocketEngageResponse response { get; set; }
    }
}
