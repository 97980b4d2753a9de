/*
 * Serializes one schedule entry; a null auth or null days array is dropped, but the uint fields
 * are always written, even when zero.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CredentialScheduleBlock
    {
        public ScheduleDaysEnum[] days { get; set; }

        public uint strtHr { get; set; }

        public uint strtMn { get; set; }

        public uint lngth { get; set; }

        public TwoFactorAuthMode? auth { get; set; }

	}
}
