using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage {
    /// <summary>
    /// Batch of user changes to send to a lock: delete, update and add lists.
    /// </summary>
    public class UserRecordBlock {
        /// <summary>
        /// BoolAs1or0Converter writes this flag in its 1 or 0 form.
        /// </summary>
        [JsonConverter(typeof(BoolAs1or0Converter))]
        public bool deleteAll { get; set; }

        //Don't send this on onlineStatus == true
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? partialDb { get; set; }

        public DeleteUser[] delete { get; set; }
        public UserRecord[] update { get; set; }
        public UserRecord[] add { get; set; }
    }
}
