/*
 * Pairs a credential string, sent under the key cred, with a compact timestamp in which
 * DateTime.MinValue maps to "0".
 */
using Newtonsoft.Json;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    public class CredentialReport
    {
        [JsonProperty("cred")]
        public string credential { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime time { get; set; }
    }
}
