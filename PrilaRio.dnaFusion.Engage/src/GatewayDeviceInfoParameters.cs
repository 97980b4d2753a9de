/*
 * Holds the gateway's core parameters within device info. Dates and flags are non-nullable value
 * types, so missing JSON fields read as their defaults. mfgDt uses DateFormatConverter, while the
 * other times use DateTimeFormatConverter.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using System;
    using Newtonsoft.Json;

    public class GatewayDeviceInfoParameters
    {
        public HostConnectionTypeEnum hostProtocol { get; set; }
        public string deviceName { get; set; }
        public DeviceModelEnum mdl { get; set; }
        public string mainSn { get; set; }

        [JsonConverter(typeof(DateFormatConverter))]
        public DateTime mfgDt { get; set; }

        public string hwVer { get; set; }
        /// <summary>
        /// These counters are uint, so a negative value cannot be held and fails deserialization.
        /// </summary>
        public uint daysInUse { get; set; }
        public uint gwUpTime { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime rtcTime { get; set; }

        /// <summary>
        /// sshEnable goes through BoolAsHttpsOrHttpConverter, unlike dstEnable below.
        /// </summary>
        [JsonConverter(typeof(BoolAsHttpsOrHttpConverter))]
        public bool sshEnable { get; set; }

        [JsonConverter(typeof(BoolAsStringConverter))]
        public bool dstEnable { get; set; }

        public string dstStart { get; set; }
        public string dstEnd { get; set; }
        public string fwUrl { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwDwnldTm { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwImplTm { get; set; }
    }
}
