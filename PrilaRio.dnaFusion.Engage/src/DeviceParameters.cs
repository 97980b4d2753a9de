/*
 * A JSON-bound bag of device settings. Bool flags are converted by BoolTorFCvt, most enums by
 * StringEnumConverter so that they travel as member names, and the remaining values are plain
 * unsigned numbers. rsiApmType and rsiRdrType carry no converter attribute, so unless the
 * serializer settings add one, Newtonsoft writes them as their underlying integers.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
    public class DeviceParameters
    {
        #region Properties
            [JsonConverter(typeof(BoolTorFCvt))]
            public bool dnyAccs { get; set; }
            [JsonConverter(typeof(StringEnumConverter))]
            public RelockMethodEnum relockMethod { get; set; }
            /// <summary>
            /// rsiHrtbtTm holds 0–65535; this and the byte properties that follow (0–255) cannot
            /// hold a larger JSON number.
            /// </summary>
            public UInt16 rsiHrtbtTm { get; set; }
            public byte rsiRtryTm { get; set; }
            public byte rsiSubqtDly { get; set; }
            public byte rsiFrstDly { get; set; }
            public byte cacheMemBts { get; set; }
            [JsonConverter(typeof(BoolTorFCvt))]
            public bool clrCache { get; set; }
            [JsonConverter(typeof(BoolTorFCvt))]
            public bool autoPrg { get; set; }
            [JsonConverter(typeof(StringEnumConverter))]
            public CommFailsafeModeEnum rsiCommFailSfMd { get; set; }
            public byte maxCacheEntries { get; set; }
            [JsonConverter(typeof(StringEnumConverter))]
            public PinRequiredModeEnum pinReqMode { get; set; }
            [JsonConverter(typeof(BoolTorFCvt))]
            public bool renInquiry { get; set; }
            [JsonConverter(typeof(BoolTorFCvt))]
            public bool ipbLedBlink { get; set; }
            [JsonConverter(typeof(StringEnumConverter))]
            public IpbOnlineConfigEnum ipbOnlineCfg { get; set; }
            [JsonConverter(typeof(StringEnumConverter))]
            public IpbOfflineConfig ipbOfflineCfg { get; set; }
            public byte ipbLongPress { get; set; }

        public RsiApmTypeEnum rsiApmType { get; set; }
        public RsiRdrTypeEnum rsiRdrType { get; set; }
        #endregion
    }
}
