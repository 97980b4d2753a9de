/*
 * Maps an RC configuration onto JSON with short wire names. The root holds a configuration block
 * under config with null members ignored, and separate classes describe input points, output
 * points and firmware entries. Enable flags go through BoolTorFCvt.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class RCConfigRoot
    {
        /// <summary>
        /// Because the root ignores nulls, an unset ConfigurationBlock produces an empty object
        /// rather than a null config member.
        /// </summary>
        [JsonProperty("config")]
        public ConfigurationBlock ConfigurationBlock { get; set; }
    }

    public class RcInputPoint
    {
        [JsonProperty("iType")]
        public InputPointTypeEnum PointType { get; set; }

        [JsonProperty("iEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool Enabled { get; set; }

        [JsonProperty("pol")]
        public PolarityEnum Polarity { get; set; }
    }

    public class RcOutputPoint
    {
        [JsonProperty("oType")]
        public OutputPointTypeEnum PointType { get; set; }

        [JsonProperty("oEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool Enabled { get; set; }

        [JsonProperty("pol")]
        public PolarityEnum Polarity { get; set; }

        [JsonProperty("mode")]
        public OutputPointModeEnum Mode { get; set; }

        /// <summary>
        /// Output sources are a list of enum values under src; a missing or null list reads as
        /// null, not empty.
        /// </summary>
        [JsonProperty("src")]
        public List<OutputPointSourceEnum> Source { get; set; }
    }

    public class RCDeviceFirmware
    {
        private string _fwVer;

        public string fwurl { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public System.DateTime fwDwnldTm { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public System.DateTime fwImplTm { get; set; }

        public string fwVer
        {
            get { return _fwVer; }
            set { _fwVer = TestValue3(value); }
        }

        /// <summary>
        /// The same version check as GatewayConfigDeviceFirmware: an empty value is kept, "3.4.5"
        /// is kept and "3.4" throws ArgumentException.
        /// </summary>
        private static string TestValue3(string value)
        {
            if (value.Length > 0 && !System.Text.RegularExpressions.Regex.IsMatch(value, @"\A[\d]{1,2}\.[\d]{1,2}.[\d]{1,2}\z"))
                throw new System.ArgumentException(@"Value should be in form of xx.xx.xx");
            return value;
        }
    }
}
