/*
 * Holds the gateway's IP-mode settings as read back. Unlike GatewayConfigIpModeConfig,
 * discoveryMethod is not nullable and wsKeepAlive is a uint, so a non-numeric keep-alive fails
 * deserialization.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GatewayDeviceInfoIpModeConfig : SerializableObject
    {
        public DiscoveryMethodEnum discoveryMethod { get; set; }
        public string fixedIpAddr { get; set; }
        public string defGatewayIpAddr { get; set; }
        public string netmask { get; set; }
        public string ipDnsAddr { get; set; }
        public string altDnsAddr { get; set; }
        public string ipServerURL { get; set; }
        public string caServerURL { get; set; }
        public uint wsKeepAlive { get; set; }
    }
}
