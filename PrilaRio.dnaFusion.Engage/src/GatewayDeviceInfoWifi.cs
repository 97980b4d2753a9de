/*
 * Holds the gateway's Wi-Fi settings. wifiEnable goes through BoolAsHttpsOrHttpConverter, wifiSec
 * is an enum and the rest are plain strings.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class GatewayDeviceInfoWifi
    {
        [JsonConverter(typeof(BoolAsHttpsOrHttpConverter))]
        public bool wifiEnable { get; set; }

        public string ssid { get; set; }
        public string psswd { get; set; }
        public string usrNm { get; set; }
        public WifiSecurityEnum wifiSec { get; set; }
        public string kyIndx { get; set; }
    }
}
