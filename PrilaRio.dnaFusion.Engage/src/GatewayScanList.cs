/*
 * Wraps scanned gateways as an array; each element serializes with reference metadata.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class GatewayScanList : SerializableObject
    {
        [JsonProperty(ItemIsReference = true)]
        public GatewayScan[] gatewayScanList { get; set; }
    }
}
