/*
 * Models a device configuration message in which every setting is optional: an unset value stays
 * null, and the class attribute leaves it out of the JSON, so a message with only a few values set
 * carries only those keys. Booleans go through per-property converters that fix their wire form,
 * some as T or F and some as 1 or 0. Timestamps use the compact date-time converter. The gpi, gpo
 * and ethConfig keys reuse the element and config types that EdgeDeviceConfig uses under the same
 * keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// Applies to every property below; a null value is skipped before any converter runs, so the
    /// converters never have to write a null.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ConfigurationBlock
	{
        /// <summary>
        /// No enum converter is attached in this class, so enum values take whatever form the
        /// serializer is configured for.
        /// </summary>
        public ConfigTypeEnum? type { get; set; }
        /// <summary>
        /// Numeric settings have no range checks of their own; a ushort holds at most 65535 and a
        /// byte 255, and a larger JSON number fails to deserialize.
        /// </summary>
        public ushort? relock { get; set; }
		public ushort? cntrlDecTimeout { get; set; }
        public byte? credSectNum { get; set; }
        public ushort? jagSectors { get; set; }
        public ushort? lockId { get; set; }
        public ushort? groupIds { get; set; }
        public ushort? doorProp { get; set; }
        public ushort? ada { get; set; }
		
		/// <summary>
		/// This key uses the T/F form, while others nearby use 1 or 0; keep each property's
		/// converter when moving or adding settings, because the attribute alone decides what is
		/// written.
		/// </summary>
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? doorPropEn { get; set; }
		
		[JsonConverter(typeof(BoolAs1or0Converter))]
		public bool? firstManIn { get; set; }
		
		[JsonConverter(typeof(BoolAs1or0Converter))]
		public bool? dneEn { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? blinkIntLed { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? rapidBlink { get; set; }
		
		[JsonConverter(typeof(BoolAs1or0Converter))]
		public bool? dstEnable { get; set; }
		
		public BatteryFailStateEnum? battFail { get; set; }
        /// <summary>
        /// Passed through as raw strings, with no format check in this class.
        /// </summary>
        public string dstStart { get; set; }
        public string dstEnd { get; set; }
		
		/// <summary>
		/// A DateTime.MinValue value is written as "0", and "0" or an empty string reads back as
		/// MinValue.
		/// </summary>
		[JsonConverter(typeof(DateTimeFormatConverter))]
		public System.DateTime? rtcTime { get; set; }
        public WifiAlertEnableEnum? wifiAlertEn { get; set; }
        /// <summary>
        /// Written as a JSON array of strings; an empty array is still written, while a null array
        /// is omitted.
        /// </summary>
        public string[] wifiAlertSel { get; set; }

        /// <summary>
        /// Plain string, not checked as a URL here.
        /// </summary>
        public string fwurl { get; set; }
		
		/// <summary>
		/// Uses the same 14-digit format as rtcTime: year, month, day, hour, minute and second with
		/// no separators.
		/// </summary>
		[JsonConverter(typeof(DateTimeFormatConverter))]
		public System.DateTime? fwDwnldTm { get; set; }

		[JsonConverter(typeof(DateTimeFormatConverter))]
		public System.DateTime? fwImplTm { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? dpsEn { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? bprEn { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? proxConfHID { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? proxConfGECASI { get; set; }
		
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? proxConfGE4001 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? proxConfGE4002 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? proxConfAWID { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? uid14443 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? mi14443 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? mip14443 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? noc14443 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? iCls15693 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? uid15693 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? iClsUID40b { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? bleCredEn { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? magtrk1 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? magtrk2 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? magtrk3 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool? magLwPwrEn { get; set; }

        /// <summary>
        /// From here on the C# names differ from the JSON keys: renaming the property leaves the
        /// message unchanged, while editing the key string changes it.
        /// </summary>
        [JsonProperty("rdrSense")]
		public ReaderSensitivityEnum? ReaderSensitivity { get; set; }

        [JsonProperty("pivCnfg")]
		public PIVConfigEnum? PivConfiguration { get; set; }

        [JsonProperty("iClsFrmt")]
		public ClassFormatEnum? IClassFormat { get; set; }

        [JsonProperty("bleCredRng")]
		public BleCredRangeEnum? BleCredentialRange { get; set; }

        [JsonProperty("gatewayCommFail")]
		public CommFailsafeModeEnum? GweCommFailSafeMode { get; set; }

        [JsonProperty("blePerf")]
		public BlePerfEnum? BlePerformance { get; set; }

        [JsonProperty("ledStbyColor")]
		public LedStandByColorEnum? StandByLedColor { get; set; }

        [JsonProperty("ledStbyState")]
		public LedStandByStateEnum? StandByLedState { get; set; }

        [JsonProperty("ledCredRd")]
		public LedCredentialReadEnum? CredentialReadLed { get; set; }

        [JsonProperty("bckLghtTmOut")]
        public ushort? BackLightTimeOut { get; set; }

        [JsonProperty("keystrokeTO")]
        public ushort? KeyStrokeTimeOut { get; set; }

        [JsonProperty("pinLength")]
        public ushort? PinLength { get; set; }

        /// <summary>
        /// Carries both a key rename and a converter, so the JSON key is pinEn and its value is T
        /// or F.
        /// </summary>
        [JsonProperty("pinEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? EnabledKeyPad { get; set; }

        [JsonProperty("immRelockEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? LockOnClose { get; set; }

        [JsonProperty("tamperFail")]
		public RCTamerFailEnum? RcTamperFail { get; set; }

        [JsonProperty("invCrdAudEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? CreateInvalidCardAudit { get; set; }

        [JsonProperty("wifiDwnldRtyTmIntv")]
        public int? WifiDownloadRetryTimeInterval { get; set; }

        [JsonProperty("wifiDwnldRtyCnt")]
        public int? WifiDownloadRetryCount { get; set; }

        [JsonProperty("auditIDEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? AuditIdEnable { get; set; }

        [JsonProperty("autoHolAudEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? NewAutoHolidayEvents { get; set; }

        [JsonProperty("blkCnstr")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? BlockConstructionMode { get; set; }

        [JsonProperty("REXwoNotif")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? RexWithoutNotification { get; set; }

        [JsonProperty("asmEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? EnableAsm { get; set; }

        /// <summary>
        /// Sent as a plain string, with no encoding or length rule applied here.
        /// </summary>
        [JsonProperty("asmKey")]
        public string AsmKey { get; set; }

        [JsonProperty("tmprBp")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? BeepOnTamper { get; set; }

        [JsonProperty("tmprSens")]
		public TamperSensitivityEnum? TamperSensitivity { get; set; }

        [JsonProperty("ntwkTO")]
        public int? NetworkTimeout { get; set; }

        [JsonProperty("extSchedEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
		public bool? ExtendedCredentialSchedules { get; set; }

        [JsonProperty("twoFctrTO")]
        public int? TwoFactorTimeOut { get; set; }

		[JsonProperty("autoWBadge")]
		public int? AutoWBadge { get; set; }

        /// <summary>
        /// Uses the same element types and keys as EdgeDeviceConfig's gpi and gpo, so one point
        /// object fits either message.
        /// </summary>
        [JsonProperty("gpi")]
		public List<RcInputPoint> InputPoints { get; set; }

        [JsonProperty("gpo")]
		public List<RcOutputPoint> OutputPoints { get; set; }

        /// <summary>
        /// A null value is omitted; a present one is written according to its own class's rules.
        /// </summary>
        [JsonProperty("ethConfig")]
		public EdgeDeviceEthConfig EthernetConfig { get; set; }
	}
}
