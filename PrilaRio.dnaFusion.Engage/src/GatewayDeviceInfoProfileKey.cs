/*
 * A plain key and value string pair with no validation.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GatewayDeviceInfoProfileKey
    {
        public string key { get; set; }
        public string value { get; set; }
    }
}
