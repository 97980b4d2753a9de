// Stand-in for the Engage cloud portal, the lock maker's web service that holds an account's sites,
// their operators and the devices commissioned to them. It answers the REST calls the Engage
// driver's EngageManager makes through its HTTP client (its PortalAddress setting points here),
// written from those calls and the SamApi* shapes it reads: it keeps what it is told (sites
// registered, renamed and removed, operators invited and removed, devices commissioned and
// removed) and answers from that. Devices come in as the commissioning app would send them:
// POST engage/devices/site/{site}. The driver's Basic authentication is not checked.
//   mono stubs/bin/Debug/Stubs.exe engage-portal [prefix]      (default http://127.0.0.1:8092/)
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.Engage
{
    public sealed class EngagePortal : IDisposable
    {
        public class Site
        {
            public string Reference;
            public string Name;
            /// <summary>The site key in Base64.</summary>
            public string Key;
            public string Phone;
            /// <summary>The account type; "SAMv6" for an Engage site.</summary>
            public string AccountType = "SAMv6";
            public readonly List<Operator> Operators = new List<Operator>();
            public readonly List<Device> Devices = new List<Device>();
        }

        public class Operator
        {
            public int OperatorId;
            public string UserName;
            public string Role;
        }

        public class Device
        {
            public string DeviceReference;
            public string FriendlyName;
            public string DeviceType;
            public string SerialNumberShort;
            public string SerialNumberLong;
        }

        private readonly object _lock = new object();
        private readonly List<Site> _sites = new List<Site>();
        private readonly HttpServer _server;
        private int _nextOperatorId = 1;

        public EngagePortal(string prefix)
        {
            _server = new HttpServer(prefix, Handle);
        }

        /// <summary>
        /// A copy of the sites, their operators and devices, as the portal holds them now.
        /// </summary>
        public List<Site> Sites
        {
            get
            {
                lock (_lock)
                {
                    return JsonConvert.DeserializeObject<List<Site>>(JsonConvert.SerializeObject(_sites));
                }
            }
        }

        public Site AddSite(string name, string base64Key, string phone = null)
        {
            var site = new Site { Reference = Guid.NewGuid().ToString(), Name = name, Key = base64Key, Phone = phone };
            lock (_lock)
            {
                _sites.Add(site);
            }
            return site;
        }

        public void AddDevice(string siteReference, Device device)
        {
            lock (_lock)
            {
                var site = _sites.Single(s => s.Reference == siteReference);
                device.DeviceReference = device.DeviceReference ?? Guid.NewGuid().ToString();
                site.Devices.RemoveAll(d => d.DeviceReference == device.DeviceReference);
                site.Devices.Add(device);
            }
        }

        private Reply Handle(string method, string path, string body)
        {
            var parts = path.Split('/');
            if (parts.Length < 2 || parts[0] != "engage")
                return Reply.NotFound;
            lock (_lock)
            {
                return parts[1] == "sites" ? SiteCall(method, parts, body) : parts[1] == "devices" ? DeviceCall(method, parts, body) : Reply.NotFound;
            }
        }

        private Site Find(string reference)
        {
            return _sites.FirstOrDefault(s => s.Reference == reference);
        }

        private static Reply Json(object value)
        {
            return new Reply(200, JsonConvert.SerializeObject(value));
        }

        // engage/sites, engage/sites/register, engage/sites/invite, engage/sites/{site},
        // engage/sites/{site}/operators, engage/sites/operators/{id}
        private Reply SiteCall(string method, string[] parts, string body)
        {
            if (parts.Length == 2 && method == "GET")
                return Json(_sites.Select(s => new { s = s.Reference, sk = s.Key, n = s.Name, p = s.Phone, AT = s.AccountType }));

            if (parts.Length == 3 && parts[2] == "register" && method == "POST")
            {
                var request = JObject.Parse(body);
                var site = new Site { Reference = Guid.NewGuid().ToString(), Name = (string)request["SiteName"], Key = (string)request["Base64Key"] };
                _sites.Add(site);
                return Json(site.Reference);
            }

            if (parts.Length == 3 && parts[2] == "invite" && method == "POST")
            {
                var request = JObject.Parse(body);
                var site = Find((string)request["SiteReference"]);
                if (site == null)
                    return Reply.NotFound;
                var userName = (string)request["Email"];
                if (!site.Operators.Any(o => string.Equals(o.UserName, userName, StringComparison.OrdinalIgnoreCase)))
                    site.Operators.Add(new Operator { OperatorId = _nextOperatorId++, UserName = userName, Role = (string)request["Role"] });
                return Json(Guid.NewGuid().ToString());
            }

            if (parts.Length == 4 && parts[2] == "operators" && method == "DELETE")
            {
                var id = int.Parse(parts[3]);
                var site = _sites.FirstOrDefault(s => s.Operators.Any(o => o.OperatorId == id));
                return site == null ? Reply.NotFound : new Reply(site.Operators.RemoveAll(o => o.OperatorId == id) > 0 ? 200 : 404);
            }

            var found = parts.Length >= 3 ? Find(parts[2]) : null;
            if (found == null)
                return Reply.NotFound;
            if (parts.Length == 3 && method == "PUT")
            {
                found.Name = (string)JObject.Parse(body)["Name"];
                return new Reply(200);
            }
            if (parts.Length == 3 && method == "DELETE")
            {
                _sites.Remove(found);
                return new Reply(200);
            }
            if (parts.Length == 4 && parts[3] == "operators" && method == "GET")
                return Json(found.Operators.Select(o => new { o.UserName, o.Role, FirstName = "", LastName = "", o.OperatorId }));
            return Reply.NotFound;
        }

        // engage/devices/site/{site} (GET, or POST to commission one), engage/devices/{device}/site/{site}
        private Reply DeviceCall(string method, string[] parts, string body)
        {
            if (parts.Length == 4 && parts[2] == "site")
            {
                var site = Find(parts[3]);
                if (site == null)
                    return Reply.NotFound;
                if (method == "POST")
                {
                    var device = JsonConvert.DeserializeObject<Device>(body);
                    AddDevice(site.Reference, device);
                    return Json(device);
                }
                return method == "GET" ? Json(site.Devices) : Reply.NotFound;
            }

            if (parts.Length == 5 && parts[3] == "site" && method == "DELETE")
            {
                var site = Find(parts[4]);
                return site != null && site.Devices.RemoveAll(d => d.DeviceReference == parts[2]) > 0 ? new Reply(200) : Reply.NotFound;
            }
            return Reply.NotFound;
        }

        public void Dispose()
        {
            _server.Dispose();
        }
    }
}
