/*
 * Holds an edge device's reader parameters as a JSON object. Apart from the three LED settings
 * renamed with JsonProperty, the property names match the C# names. Every boolean goes through
 * BoolTorFCvt, and missing fields leave value types at their defaults.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class EdgeDeviceReaderParameters
    {
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool bprEn { get; set; }

        public int daysInUse { get; set; }

        public string sn { get; set; }

        public string hwVer { get; set; }

        public string mfgDt { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool configCrdPrsntd { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool proxConfHID { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool proxConfGECASI { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool proxConfGE4001 { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool proxConfGE4002 { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool proxConfAWID { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool iClsUID40b { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool uid14443 { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool mi14443 { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool noc14443 { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool uid15693 { get; set; }

        public string iClsFrmt { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool mip14443 { get; set; }

        public int bckLghtTmOut { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool customKeyPrsntd { get; set; }

        public string rdrSense { get; set; }

        /// <summary>
        /// These enums take the wire names given here. They are not nullable, so an absent value
        /// reads as the enum's default (zero) value.
        /// </summary>
        [JsonProperty("ledStbyColor")]
        public LedStandByColorEnum StandByLedColor { get; set; }

        [JsonProperty("ledStbyState")]
        public LedStandByStateEnum StandbyLedState { get; set; }

        [JsonProperty("ledCredRd")]
        public LedCredentialReadEnum CredentialReadLed { get; set; }

        /// <summary>
        /// As a ushort this holds only 0 through 65535; a number outside that range cannot be
        /// stored and fails deserialization.
        /// </summary>
        public ushort keystrokeTO { get; set; }
    }
}
