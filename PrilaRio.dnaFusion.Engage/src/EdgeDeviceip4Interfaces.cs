/*
 * Models an edge device's IPv4 Ethernet addressing as a nested object holding the assigned
 * address, default gateway and netmask strings.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class EdgeDeviceip4Interfaces
    {
        public EdgeDeviceEthernetProperties ethernetProperties { get; set; }

        public class EdgeDeviceEthernetProperties
        {
            public string assignedIpAddr { get; set; }

            public string defGatewayIpAddr { get; set; }

            public string netmask { get; set; }
        }
    }
}
