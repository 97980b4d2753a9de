namespace PrilaRio.dnaFusion.Engage { 
	using System;
	
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// One holiday period with short JSON names; sorts by start time so blocks can be ordered.
    /// </summary>
    public class HolidayBlock : IComparable<HolidayBlock>
    {
        [JsonProperty("strtDtTm")]
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime StartDate { get; set; }

        [JsonProperty("endDtTm")]
        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime StopDate { get; set; }

        /// <summary>
        /// Service defaults to Unspecified in the json data if "action" is true or false isn't included, so this has been modified to define that in the user record block data
        /// </summary>
        [JsonProperty("action")]
        public HolidayActionEnum HolidayAction { get; set; }

        /// <summary>
        /// Orders by StartDate only; StopDate and HolidayAction do not affect the order. Throws if
        /// other is null.
        /// </summary>
        public int CompareTo(HolidayBlock other)
        {
            if (this.StartDate.Equals(other.StartDate))
            { return this.StartDate.TimeOfDay.CompareTo(other.StartDate.TimeOfDay); }
            else
            { return this.StartDate.CompareTo(other.StartDate); }
        }
    }
}
