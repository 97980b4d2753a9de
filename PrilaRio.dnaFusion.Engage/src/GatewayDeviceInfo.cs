/*
 * Aggregates gateway device information into one object: profile, firmware versions, Wi-Fi,
 * parameters, IPv4 interfaces, RSI and IP mode settings, features and edge firmware entries.
 * Several nested setters check version strings, so one malformed version makes the whole object
 * fail to deserialize.
 */
using PrilaRio.dnaFusion.Engage.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class GatewayDeviceInfo : SerializableObject
    {
        public GatewayDeviceInfoDvcProfile dvcProfile { get; set; }
        public GatewayDeviceInfoFirmware fwVer { get; set; }
        public GatewayDeviceInfoWifi wifiStngs { get; set; }
        public GatewayDeviceInfoParameters gatewayParameters { get; set; }
        public GatewayDeviceInfoIpv4Interfaces ipv4Interfaces { get; set; }
        public GatewayDeviceInfoRsiModeConfig gatewayRsiModeConfig { get; set; }
        public GatewayDeviceInfoIpModeConfig gatewayIpModeConfig { get; set; }
        public GatewayFeatureEnum[] gatewayFeatureList { get; set; }
        public GatewayDeviceInfoEdgeDeviceFirmwareUpdate[] edgeDeviceFwUrls { get; set; }
    }
}
