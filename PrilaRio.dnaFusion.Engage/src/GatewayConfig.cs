/*
 * Groups the general, IP-mode and edge-firmware sections of a gateway configuration. Nulls are
 * ignored, so a section left null is omitted, and array items carry no reference metadata.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class GatewayConfig : SerializableObject
    {
        [JsonProperty(ItemIsReference = false)]
        public GatewayConfigGeneral genGatewayConfig;

        [JsonProperty(ItemIsReference = false)]
        public GatewayConfigIpModeConfig gatewayIpModeConfig;

        [JsonProperty(ItemIsReference = false)]
        public GatewayConfigDeviceFirmware[] edgeDeviceFwUrls;
    }
}
