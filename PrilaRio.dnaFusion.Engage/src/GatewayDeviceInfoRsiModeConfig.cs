/*
 * Holds rsdAddress and the low and high door values, all as strings.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GatewayDeviceInfoRsiModeConfig
    {
        public string rsdAddress { get; set; }
        public string lowDoor { get; set; }
        public string highDoor { get; set; }
    }
}
