/*
 * User record carrying an id, an ADA flag, a credential function, schedule ids, activation and
 * expiry dates, and primary and secondary credentials, mapped to short JSON names by JsonProperty.
 */
namespace PrilaRio.dnaFusion.Engage { 
	using System;
	
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class UserRecord
    {
        /// <summary>
        /// No attribute here, so the JSON key is usrID as written.
        /// </summary>
        public uint usrID { get; set; }

        /// <summary>
        /// BoolAs1or0Converter writes this flag in its 1 or 0 form instead of true or false.
        /// </summary>
        [JsonProperty("adaEn")]
        [JsonConverter(typeof(BoolAs1or0Converter))]
        public bool EnableAda { get; set; }

        [JsonProperty("fnctn")]
        public CredentialFunctionEnum CredFunction { get; set; }

        [JsonProperty("crSch")]
        public uint[] CredSchedules { get; set; }


        [JsonProperty("actDtTm")]
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime StartDate { get; set; }

        [JsonProperty("expDtTm")]
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime StopDate { get; set; }

        [JsonProperty("primeCr")]
        public string PrimaryCred { get; set; }

        [JsonProperty("prCrTyp")]
        public CredentialTypeEnum PrimaryCredType { get; set; }

        /// <summary>
        /// A null SecondaryCredType is left out of the JSON entirely rather than written as null.
        /// </summary>
        [JsonProperty("scndCrTyp", NullValueHandling = NullValueHandling.Ignore)]
        public CredentialTypeEnum? SecondaryCredType { get; set; }

        /// <summary>
        /// keyNumber and sortKey are JsonIgnore, so they never reach the JSON and exist only as
        /// local working values.
        /// </summary>
        [JsonIgnore]
        public Int64? keyNumber { get; set; }

        [JsonIgnore]
        public string sortKey { get; set; }
    }
}
