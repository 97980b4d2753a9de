// Part of the Engage device stand-ins (EngageGateway's linked locks, EngageWifiLock): what an Engage
// lock holds, kept from the downloads the driver sends it (its ObjectBase JSON: "db" with the user
// records, schedules, holidays and auto-unlock blocks, "config", "nxtDbVerTS"), and its lock state.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Stubs.Engage
{
    public class LockData
    {
        private readonly object _lock = new object();

        private readonly Dictionary<string, JObject> _users = new Dictionary<string, JObject>();
        private readonly List<JObject> _downloads = new List<JObject>();

        /// <summary>The user records the lock holds, by their (encrypted) primary credential (a copy).</summary>
        public Dictionary<string, JObject> Users
        {
            get
            {
                lock (_lock)
                    return new Dictionary<string, JObject>(_users);
            }
        }

        /// <summary>Every download taken, in order (a copy).</summary>
        public List<JObject> Downloads
        {
            get
            {
                lock (_lock)
                    return new List<JObject>(_downloads);
            }
        }

        public JObject Config { get; private set; }
        public JToken Schedules { get; private set; }
        public JToken Holidays { get; private set; }
        public JToken AutoUnlock { get; private set; }

        /// <summary>The database version the driver gave with the last download (nxtDbVerTS).</summary>
        public string DatabaseVersion { get; private set; }

        /// <summary>The lock state last commanded (secure, passage, frozenSecure, ...).</summary>
        public string LockState { get; set; } = "secure";

        public void Apply(JObject download)
        {
            lock (_lock)
            {
                _downloads.Add(download);
                var users = download["db"]?["usrRcrd"];
                if (users != null)
                {
                    if (IsTrue(users["deleteAll"]))
                        _users.Clear();
                    foreach (var delete in users["delete"] ?? new JArray())
                        _users.Remove((string)delete["primeCr"]);
                    foreach (var record in Records(users["update"], users["add"]))
                        _users[(string)record["primeCr"]] = record;
                }
                Schedules = download["db"]?["schedules"] ?? download["db"]?["schedulesExt"] ?? Schedules;
                Holidays = download["db"]?["holidays"] ?? Holidays;
                AutoUnlock = download["db"]?["autoUnlock"] ?? AutoUnlock;
                Config = download["config"] as JObject ?? Config;
                DatabaseVersion = (string)download["nxtDbVerTS"] ?? DatabaseVersion;
            }
        }

        private static IEnumerable<JObject> Records(params JToken[] lists)
        {
            foreach (var list in lists)
                foreach (var record in list ?? new JArray())
                    yield return (JObject)record;
        }

        private static bool IsTrue(JToken value)
        {
            var text = ((string)value ?? "").ToLowerInvariant();
            return text == "1" || text == "true" || text == "t";
        }
    }
}
