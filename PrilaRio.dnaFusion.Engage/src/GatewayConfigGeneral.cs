/*
 * Holds the general gateway settings. Every member is a reference or nullable type and nulls are
 * ignored, so only the properties a caller sets appear in the JSON.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using System;
    using Newtonsoft.Json;

    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class GatewayConfigGeneral : SerializableObject
    {
        public string deviceName { get; set; }

        public HostConnectionTypeEnum? hostProtocol { get; set; }

        /// <summary>
        /// Uses BoolAsStringConverter, while the matching field in GatewayDeviceInfoParameters uses
        /// BoolAsHttpsOrHttpConverter.
        /// </summary>
        [JsonConverter(typeof(BoolAsStringConverter))]
        public bool? sshEnable { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime? rtcTime { get; set; }

        [JsonConverter(typeof(BoolAsStringConverter))]
        public bool? dstEnable { get; set; }

        public string dstStart { get; set; }
        public string dstEnd { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string fwurl { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime? fwDwnldTm { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime? fwImplTm { get; set; }
    }
}
