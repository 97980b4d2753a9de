/*
 * Carries audit numbers under the JSON key "audits"; the constructor starts the list empty so
 * callers can Add directly.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage.Serialization
{
    internal class AcknowledgedAudits
    {
        [JsonProperty("audits")]
        public List<int> Audits;

        public AcknowledgedAudits()
        {
            Audits = new List<int>();
        }
    }
}
