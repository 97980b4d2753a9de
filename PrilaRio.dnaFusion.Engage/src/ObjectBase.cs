/*
 * Base for JSON objects that carry optional database and configuration blocks, a download time and
 * a next-version timestamp. The JsonObject setting leaves null properties out of the output, so a
 * missing block or a null DbDownloadTime is not written.
 */
namespace PrilaRio.dnaFusion.Engage { 
	using System;
	
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    [JsonObject(ItemNullValueHandling =NullValueHandling.Ignore)]
    public class ObjectBase: SerializableObject
    {
        [JsonProperty("db")]
        public DatabaseBlock DatabaseBlock { get; set; }

        [JsonProperty("config")]
        public ConfigurationBlock ConfigurationBlock { get; set; }

        [JsonProperty("dbDwnLdTm")]
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime? DbDownloadTime { get; set; }

        [JsonProperty("nxtDbVerTS")]
        public string NextDbVersionTimeStamp { get; set; }

        // Set this when we add locally or want to provision or convert message to store.
        [JsonIgnore]
        public bool Processed { get; set; }

        /// <summary>
        /// IsPartial is JsonIgnore like Processed, so it lives only in memory and never reaches the
        /// JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsPartial {
            get;
            set;
        }
    }
}
