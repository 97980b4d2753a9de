/*
 * Serializes an action, a start hour and a start minute under short keys, plus a days array; the
 * hour and minute are not range-checked here.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
	public class AutoUnlockBlock : SerializableObject
	{
		[JsonProperty("action")]
		public AutoUnlockActionEnum AutoUnlockAction { get; set; }

        [JsonProperty("strtHr")]
        public uint StartHour { get; set; }

        [JsonProperty("strtMn")]
        public uint StartMinute { get; set; }

        public ScheduleDaysEnum[] days { get; set; }
	}
}
