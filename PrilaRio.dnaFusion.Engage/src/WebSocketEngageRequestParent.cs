/*
 * Pairs a uint requestId with one WebSocketEngageRequest under the name request.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageRequestParent : SerializableObject
    {
        public uint requestId { get; set; }
        public WebSocketEngageRequest request { get; set; }
    }
}
