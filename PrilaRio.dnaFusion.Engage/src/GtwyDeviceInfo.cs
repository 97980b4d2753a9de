/*
 * Wraps a GatewayDeviceInfo in a public field named gatewayDeviceInfo.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GtwyDeviceInfo : SerializableObject
    {
        public GatewayDeviceInfo gatewayDeviceInfo;
    }
}
