/*
 * Carries an edge device's lock parameters as one flat JSON object. Lowercase properties keep
 * their own names on the wire, while every PascalCase property is renamed by JsonProperty, so the
 * attribute string, not the C# name, must match the payload. Booleans go through BoolTorFCvt,
 * except dstEnable. Value-type fields missing from the JSON keep their defaults (false or 0), so
 * only the nullable ones can show that a field was absent.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Http;

    using Newtonsoft.Json;

    public class EdgeDeviceLockParameters
    {
        public string name { get; set; }

        public string mdl { get; set; }

        public string type { get; set; }

        public string lckMode { get; set; }

        public string lckSn { get; set; }

        public string mainSn { get; set; }

        public string hwVer { get; set; }

        public int daysInUse { get; set; }

        public string mfgDt { get; set; }

        public int relock { get; set; }

        public int doorProp { get; set; }

        public int ada { get; set; }

        public int firstManIn { get; set; }

        /// <summary>
        /// Unlike every other flag here, this one uses BoolAs1or0Converter, so its JSON form may
        /// differ from theirs.
        /// </summary>
        [JsonConverter(typeof(BoolAs1or0Converter))]
        public bool dstEnable { get; set; }

        public string dstStart { get; set; }

        public string dstEnd { get; set; }

        public string battFail { get; set; }

        public string rtcTime { get; set; }

        public string dbDwnldTm { get; set; }

        public string fwUrl { get; set; }

        public string fwDwnLdTm { get; set; }

        public string fwImpTm { get; set; }

        public string nxtDbVerTS { get; set; }

        public string wifiAlertEn { get; set; }

        /// <summary>
        /// Read from a JSON array of strings; a missing or null field leaves the list null rather
        /// than empty.
        /// </summary>
        public List<string> wifiAlertSel { get; set; }

        public string hwCfg { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool blinkIntLed { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool rapidBlink { get; set; }

        public int lockId { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool dpsEn { get; set; }

        public int dbUpdateStatus { get; set; }

        [JsonProperty("pinLength")]
        public int PinLength { get; set; }

        [JsonProperty("pinEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool PinEnabled { get; set; }

        /// <summary>
        /// Serialized as immRelockEn. The C# name can change freely, but the attribute string must
        /// stay as it is for the payload to map onto this property.
        /// </summary>
        [JsonProperty("immRelockEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool LockOnClose { get; set; }

        [JsonProperty("doorPropEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool DelayProppedDoor { get; set; }

        [JsonProperty("invCrdAudEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool CreateInvalidCardAudit { get; set; }

        /// <summary>
        /// Nullable, unlike most flags here: when the field is missing from the JSON it stays null,
        /// so a reader can tell "not present" from false. AuditIdEnable and EnableAsm work the same
        /// way.
        /// </summary>
        [JsonProperty("autoHolAudEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? NewAutoHolidayEvents { get; set; }

        [JsonProperty("auditIDEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? AuditIdEnable { get; set; }

        [JsonProperty("bleCredEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool EnableBleCredentials { get; set; }

        [JsonProperty("bleCredRng")]
        public BleCredRangeEnum? BleCredentialRange { get; set; }

        [JsonProperty("blePerf")]
        public BlePerfEnum? BlePerformance { get; set; }

        [JsonProperty("blkCnstr")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool BlockConstructionMode { get; set; }

        [JsonProperty("REXwoNotif")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool RexWithoutNotification { get; set; }

        [JsonProperty("tmprBp")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool BeepOnTamper { get; set; }

        /// <summary>
        /// Not nullable, so a payload without tmprSens leaves this at the enum's default (zero)
        /// value.
        /// </summary>
        [JsonProperty("tmprSens")]
        public TamperSensitivityEnum TamperSensitivity { get; set; }

        [JsonProperty("asmEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool? EnableAsm { get; set; }

        [JsonProperty("ntwkTO")]
        public int NetworkTimeout { get; set; }

        [JsonProperty("autoWBadge")]
        public int AutoWBadge { get; set; }

        [JsonProperty("extSchedEn")]
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool EnableExtCredentialSchedules { get; set; }

        /// <summary>
        /// Nullable, so a missing twoFctrTO stays null instead of reading as 0, a difference plain
        /// int fields such as NetworkTimeout cannot show.
        /// </summary>
        [JsonProperty("twoFctrTO")]
        public int? TwoFactorTimeOut { get; set; }

        [JsonProperty("tamperFail")]
        public RCTamerFailEnum? RcTamperFail { get; set; }

        public string pacs { get; set; }

        public int wifiDwnldRtyTmIntv { get; set; }
        public int wifiDwnldRtyCnt { get; set; }
    }
}
