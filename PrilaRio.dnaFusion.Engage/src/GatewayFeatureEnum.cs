/*
 * Gateway feature flags, written to and read from JSON as their member names by
 * StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GatewayFeatureEnum
    {
        rsiMode,
        ipServerMode,
        ipClientMode,
        lockFwUpgrade
    }
}
