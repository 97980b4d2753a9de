/*
 * Holds an edge device's Ethernet and IP settings as a JSON object. Null members are ignored, so
 * any property left null is left out of the output and only the values a caller sets are written.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class EdgeDeviceEthConfig
    {
        public string hostProtocol { get; set; }
        public string interfaceId { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? interfaceEnable { get; set; }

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
