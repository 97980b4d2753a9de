/*
 * Groups the Ethernet and Wi-Fi client interface properties, which share one shape.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GatewayDeviceInfoIpv4Interfaces
    {
        public GatewayDeviceInfoInterfaceProperties ethernetProperties { get; set; }
        public GatewayDeviceInfoInterfaceProperties wifiClientProperties { get; set; }
    }
}
