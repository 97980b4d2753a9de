/*
 * Holds one interface's assigned address, default gateway and netmask as strings.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GatewayDeviceInfoInterfaceProperties
    {
        public string assignedIpAddr { get; set; }
        public string defGatewayIpAddr { get; set; }
        public string netmask { get; set; }
    }
}
