/*
 * JSON shape of a wrapped event: _event reads the JSON key "event", and time is parsed by
 * DateTimeFormatConverter.
 */
using Newtonsoft.Json;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    public class AsyncEventParent
    {
        public AsyncEvent asyncEvent { get; set; }
    }
    public class AsyncEvent
    {
        [JsonProperty("event")]
        public String _event { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime time { get; set; }
    }
}
