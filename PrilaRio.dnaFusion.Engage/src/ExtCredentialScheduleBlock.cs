/*
 * Describes one schedule interval with a start string, an end string and an optional
 * TwoFactorAuthMode for each day from Sunday to Saturday. ScheduleId and IntervalId are ints, so
 * they are always written, even when zero, while null day fields are left out of the JSON.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ExtCredentialScheduleBlock
    {
        /// <summary>
        /// Unlike CredentialScheduleBlock, this block has no days array; each day has its own three
        /// keys.
        /// </summary>
        [JsonProperty("extScheduleID")]
        public int ScheduleId { get; set; }

        [JsonProperty("intvlID")]
        public int IntervalId { get; set; }

        /// <summary>
        /// Start and end values are plain strings, with no format or ordering check here; each
        /// day's keys are a two-letter prefix followed by Strt, End or Auth.
        /// </summary>
        [JsonProperty("suStrt")]
        public string SunStart { get; set; }

        [JsonProperty("suEnd")]
        public string SunEnd { get; set; }

        /// <summary>
        /// A null mode omits suAuth entirely rather than writing null, and the same holds for every
        /// other day's Auth key.
        /// </summary>
        [JsonProperty("suAuth")]
        public TwoFactorAuthMode? SunAuth { get; set; }

        [JsonProperty("moStrt")]
        public string MonStart { get; set; }

        [JsonProperty("moEnd")]
        public string MonEnd { get; set; }

        [JsonProperty("moAuth")]
        public TwoFactorAuthMode? MonAuth { get; set; }

        [JsonProperty("tuStrt")]
        public string TueStart { get; set; }

        [JsonProperty("tuEnd")]
        public string TueEnd { get; set; }

        [JsonProperty("tuAuth")]
        public TwoFactorAuthMode? TueAuth { get; set; }

        [JsonProperty("weStrt")]
        public string WedStart { get; set; }

        [JsonProperty("weEnd")]
        public string WedEnd { get; set; }

        [JsonProperty("weAuth")]
        public TwoFactorAuthMode? WedAuth { get; set; }

        [JsonProperty("thStrt")]
        public string ThuStart { get; set; }

        [JsonProperty("thEnd")]
        public string ThuEnd { get; set; }

        [JsonProperty("thAuth")]
        public TwoFactorAuthMode? ThuAuth { get; set; }

        [JsonProperty("frStrt")]
        public string FriStart { get; set; }

        [JsonProperty("frEnd")]
        public string FriEnd { get; set; }

        [JsonProperty("frAuth")]
        public TwoFactorAuthMode? FriAuth { get; set; }

        [JsonProperty("saStrt")]
        public string SatStart { get; set; }

        [JsonProperty("saEnd")]
        public string SatEnd { get; set; }

        [JsonProperty("saAuth")]
        public TwoFactorAuthMode? SatAuth { get; set; }
    }
}
