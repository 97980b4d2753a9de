/*
 * Holds the gateway's IP-mode settings with nulls ignored, so unset members are left out of the
 * JSON. interfaceId and interfaceEnable are public fields rather than properties, and Json.NET
 * still serializes them.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class GatewayConfigIpModeConfig : SerializableObject
    {
        public string interfaceId;

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? interfaceEnable;

        public DiscoveryMethodEnum? discoveryMethod { get; set; }
        public string fixedIpAddr { get; set; }
        public string defGatewayIpAddr { get; set; }
        public string netmask { get; set; }
        public string ipDnsAddr { get; set; }
        public string altDnsAddr { get; set; }
        public string ipServerURL { get; set; }
        public string caServerURL { get; set; }
        public string wsKeepAlive { get; set; }
    }
}
