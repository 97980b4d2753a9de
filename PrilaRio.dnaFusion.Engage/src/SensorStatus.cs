/*
 * Snapshot of a device's lock, door, input, relay and tamper states, read from and written to JSON
 * through SerializableObject. Every bool flag is handled by the BoolTorFCvt converter, so its JSON
 * form is whatever that converter reads and writes. No property carries a JsonProperty attribute,
 * so the JSON keys are the names exactly as written here, and renaming a property changes the wire
 * format.
 */
namespace PrilaRio.dnaFusion.Engage { 
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;
	using Newtonsoft.Json.Linq;

    public class SensorStatus: SerializableObject
    {
        [JsonConverter(typeof(BoolTorFCvt))]
        public bool locked { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool auxPosition { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool alarmPosition { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool lockClutched { get; set; }

        /// <summary>
        /// Unlike the flags around them, the two battery fields have no converter attribute, so how
        /// BatteryStatusEnum values are written depends only on the serializer's own enum handling.
        /// </summary>
        public BatteryStatusEnum primaryBatteryStatus { get; set; }

        public BatteryStatusEnum rtcBatteryStatus { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool doorOpen { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool ipbActive { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool rexActive { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool renActive { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool relActive { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool deadBoltExtended { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool keyOverrideActive { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool fdrActive { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool tamperOpen { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool magTamperDetected { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool rdrTamperDetected { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool ttl1Active { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool ttl2Active { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool bprActive { get; set; }

        [JsonConverter(typeof(BoolTorFCvt))]
        public bool ledActive { get; set; }
    }
}
