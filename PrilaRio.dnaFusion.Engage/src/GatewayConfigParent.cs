/*
 * Wraps a GatewayConfig under the JSON key gatewayConfig, without reference metadata.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class GatewayConfigParent : SerializableObject
    {
        [JsonProperty(ItemIsReference = false)]
        public GatewayConfig gatewayConfig { get; set; }
    }
}
