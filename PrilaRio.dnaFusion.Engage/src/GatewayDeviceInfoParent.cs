/*
 * Wraps a GatewayDeviceInfo under the JSON key gatewayDeviceInfo, as GtwyDeviceInfo also does.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class GatewayDeviceInfoParent : SerializableObject
    {
        [JsonProperty(ItemIsReference = true)]
        public GatewayDeviceInfo gatewayDeviceInfo { get; set; }
    }
}
