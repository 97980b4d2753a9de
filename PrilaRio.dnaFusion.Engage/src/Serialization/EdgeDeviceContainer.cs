/*
 * Classes that mirror a device's JSON document. EdgeDeviceContainer wraps one edgeDevice, which
 * pairs a link id with a config. The config holds battery readings, firmware versions, lock and
 * reader parameters, a device profile and WiFi settings. Most values are kept as raw strings or
 * ints rather than the parsed types used by ReaderParameters and LockParameters. Flags are read
 * and written through BoolTorFCvt.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage.Serialization
{
    public class EdgeDeviceContainer
    {
        public	EdgeDevice	edgeDevice { get; set; }
    }

    public class	EdgeDevice
    {
        public  string				linkId { get; set; }
        public	EdgeDeviceConfig	config { get; set; }
    }

    public class	EdgeDeviceConfig
    {
        /// <summary>
        /// Nested type whose two readings stay as text; nothing here parses them into numbers.
        /// </summary>
        public class    batteryConfig
        {
            public  string  main { get; set; }
            public  string  li   { get; set; }
        }

        public  batteryConfig       battv { get; set; } 
        public	EdgeDeviceFirmware	fwVer { get; set; }
        public	EdgeDeviceLockParameters	lockPrmtrs { get; set; }
        public	EdgeDeviceReaderParameters	rdrPrmtrs { get; set; }
        public	DeviceProfile	dvcProfile { get; set; } 
        public	WifiSettings    wifiStngs { get; set; }
    }

    public class	EdgeDeviceFirmware
    {
        /// <summary>
        /// "lock" is a C# keyword, so the property is named lockfw and mapped back to the JSON key
        /// "lock" through this attribute.
        /// </summary>
        [JsonProperty("lock")]
        public  string  lockfw { get; set; }
        public  string  main { get; set; }
        public  string  mainBl { get; set; }
        public  string  credRdr { get; set; }
        public  string  credRdrBl { get; set; }
        public  string  ble { get; set; }
        public  string  wifi { get; set; }
        public  string  macAdr { get; set; }
        public  string  recoveryFwVer { get; set; }
        
    }

    public class	EdgeDeviceLockParameters
    {
        public string	        name { get; set; }
        public string	        mdl { get; set; }
        public string	        type { get; set; }
        public string	        lckMode { get; set; }
        public string	        lckSn { get; set; }
        public string	        mainSn { get; set; }
        public string	        hwVer { get; set; }
        public int		        daysInUse { get; set; }
        /// <summary>
        /// Kept as raw text, so no date parsing or format check happens when this class is read.
        /// </summary>
        public string	        mfgDt { get; set; }
        public int		        relock { get; set; }
        public int		        doorProp { get; set; }
        public int		        ada { get; set; }

        /// <summary>
        /// An int here, while LockParameters holds the same key as a bool written through
        /// BoolAs1or0Converter, so copying between the two needs an explicit conversion.
        /// </summary>
        public int		        firstManIn { get; set; }

        /// <summary>
        /// Uses BoolTorFCvt, while LockParameters writes its dstEnable through BoolAs1or0Converter,
        /// so the two classes do not share one JSON spelling for this flag.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public bool             dstEnable { get; set; }

        public string	        dstStart { get; set; }
        public string	        dstEnd { get; set; }

        public string	battFail { get; set; }
        public string	rtcTime { get; set; }
        public string	dbDwnldTm { get; set; }

        public string	fwUrl { get; set; }

        public string	fwDwnLdTm { get; set; }
        public string	fwImpTm { get; set; }
        public string	nxtDbVerTS { get; set; }

        /// <summary>
        /// A string here but a converted bool in LockParameters.
        /// </summary>
        public string	wifiAlertEn { get; set; }

        /// <summary>
        /// A list here where LockParameters uses a string array; both read the same JSON array.
        /// </summary>
        public List<string>	wifiAlertSel { get; set; }
        public string	        hwCfg { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean		    blinkIntLed { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean		    rapidBlink { get; set; }

        /// <summary>
        /// Held as int, while LockParameters.lockId is UInt16 and only fits 0 to 65535.
        /// </summary>
        public int		        lockId { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean		dpsEn { get; set; }

        public int	    dbUpdateStatus { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean		    invCrdAudEn { get; set; }

        public int	        wifiDwnldRtyTmIntv { get; set; }
        public int	        wifiDwnldRtyCnt { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean		auditIDEn { get; set; }
    }

    public class EdgeDeviceReaderParameters
    {
        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean bprEn { get; set; }

        public Int32 daysInUse { get; set; }
        /// <summary>
        /// The JSON key is "sn", whereas ReaderParameters reads its serial from "crSn", so the two
        /// classes do not pick up the same key.
        /// </summary>
        public string sn { get; set; }
        public string hwVer { get; set; }
        public string mfgDt { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean configCrdPrsntd { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean proxConfHID { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean proxConfGECASI { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean proxConfGE4001 { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean proxConfGE4002 { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean proxConfAWID { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean iClsUID40b { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean uid14443 { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean mi14443 { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean noc14443 { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean uid15693 { get; set; }

        /// <summary>
        /// Left as an unparsed string, while ReaderParameters turns the same key into
        /// ClassFormatEnum through ClassFormatConverter.
        /// </summary>
        public string iClsFrmt { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean mip14443 { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(BoolTorFCvt))]
        public Boolean customKeyPrsntd { get; set; }

        /// <summary>
        /// Left as an unparsed string, while ReaderParameters reads it by name into
        /// ReaderSensitivityEnum.
        /// </summary>
        public string rdrSense { get; set; }
    }

    /// <summary>
    /// No attributes, so the JSON keys are the property names. On reading, Json.NET also accepts
    /// keys that differ only in letter case.
    /// </summary>
    public class EngageFirmwareOverride
    {
        public string Key { get; set; }
        public string fwVer { get; set; }
        public string Url { get; set; }
    }

    /// <summary>
    /// A plain key/value pair of strings.
    /// </summary>
    public class GatewayDeviceInfoProfileKey
    {
        public string key { get; set; }
        public string value { get; set; }
    }
}
