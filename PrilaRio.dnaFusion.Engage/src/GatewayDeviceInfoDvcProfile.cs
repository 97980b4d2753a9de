/*
 * Holds a device profile's base model and an array of extension keys; baseType and the failsafe
 * modes serialize as strings.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum CommFailsafeModeEnum
    {
        asIs,
        sec,
        safe
    }
}

namespace PrilaRio.dnaFusion.Engage.Serialization
{
    public class GatewayDeviceInfoDvcProfile
    {
        public DeviceModelEnum baseType { get; set; }
        public GatewayDeviceInfoProfileKey[] ext { get; set; }
    }
}
