/*
 * Bundles a user record with schedule, extended schedule, holiday and auto-unlock arrays; any
 * section left null is omitted, so a message can carry a single part.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DatabaseBlock
    {
        public UserRecordBlock usrRcrd { get; set; }

        public CredentialScheduleBlock[] schedules { get; set; }

        public ExtCredentialScheduleBlock[] schedulesExt { get; set; }
		
        public HolidayBlock[] holidays { get; set; }

        public AutoUnlockBlock[] autoUnlock { get; set; }
    }
}
