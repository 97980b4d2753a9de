// Stand-in for an Engage Wi-Fi lock: a lock with no gateway that wakes up, calls the access-control
// server over Wi-Fi and sleeps again. It calls the Engage driver's web host the way the driver's
// EngageStartup expects a lock to:
//   GET  swordfish/lock/db/{version}  its database and configuration: version 0 for all of it, then
//                                     the nxtDbVerTS of the last download ("0x" and hex digits) as a
//                                     decimal number, for what changed since
//   PUT  swordfish/lock/config        its configuration (battery, firmware and hardware versions, Wi-Fi)
//   POST swordfish/lock/audit         {"audits":[{"event", "time"}]}
//   POST swordfish/lock/alert         {"asyncEvent":{"event", "time"}}
//   GET  engage/firmware/{file}       the firmware file a configuration names (its fwurl)
// Each call authenticates as Basic serial:token, the token being the call's time (yyyyMMddHHmmss)
// encrypted with the site key as the driver opens it (AES-256-CBC, zero IV, PKCS7, hex); the code
// does not fix this format, see README. What the lock holds is kept in Data.
//   mono stubs/bin/Debug/Stubs.exe engage-lock <driver-url> <long serial> <site key, Base64> [seconds]
using System;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.Engage
{
    public sealed class EngageWifiLock : IDisposable
    {
        private readonly HttpClient _http = new HttpClient();
        private readonly string _serialNumber;
        private readonly byte[] _siteKey;
        private readonly CancellationTokenSource _running = new CancellationTokenSource();

        public EngageWifiLock(Uri driver, string serialNumber, byte[] siteKey)
        {
            _http.BaseAddress = driver;
            _serialNumber = serialNumber;
            _siteKey = siteKey;
        }

        public LockData Data { get; } = new LockData();

        /// <summary>The last firmware file fetched.</summary>
        public byte[] Firmware { get; private set; }

        /// <summary>
        /// Takes the database: all of it the first time (or when asked to, as after a reset), then
        /// what changed since the last one; then the firmware file the configuration names, if any.
        /// Returns the status of the call.
        /// </summary>
        public async Task<int> DownloadAsync(bool everything = false)
        {
            var version = Data.DatabaseVersion == null || everything ? "0"
                : ulong.Parse(Data.DatabaseVersion.Substring(2), NumberStyles.HexNumber).ToString(CultureInfo.InvariantCulture);
            var response = await Send(HttpMethod.Get, "swordfish/lock/db/" + version, null);
            if (!response.IsSuccessStatusCode)
                return (int)response.StatusCode;
            Data.Apply(JObject.Parse(await response.Content.ReadAsStringAsync()));

            var firmwareUrl = (string)Data.Config?["fwurl"];
            if (!string.IsNullOrEmpty(firmwareUrl))
            {
                var firmware = await Send(HttpMethod.Get, new Uri(firmwareUrl).AbsolutePath.TrimStart('/'), null);
                if (firmware.IsSuccessStatusCode)
                    Firmware = await firmware.Content.ReadAsByteArrayAsync();
            }
            return (int)response.StatusCode;
        }

        public async Task<int> ReportConfigAsync(string battery, string lockFirmware, string ssid)
        {
            var config = new
            {
                battv = new { main = battery },
                fwVer = new { @lock = lockFirmware, credRdr = lockFirmware },
                lockPrmtrs = new { hwVer = "B", mfgDt = "20240105" },
                rdrPrmtrs = new { hwVer = "B", mfgDt = "20240105" },
                wifiStngs = new { Ssid = ssid }
            };
            return (int)(await Send(HttpMethod.Put, "swordfish/lock/config", config)).StatusCode;
        }

        public async Task<int> SendAuditsAsync(params string[] events)
        {
            var now = DateTime.Now.ToString("yyyyMMddHHmmss");
            var audits = new { audits = Array.ConvertAll(events, e => new { @event = e, time = now }) };
            return (int)(await Send(HttpMethod.Post, "swordfish/lock/audit", audits)).StatusCode;
        }

        public async Task<int> SendAlertAsync(string alert)
        {
            var body = new { asyncEvent = new { @event = alert, time = DateTime.Now.ToString("yyyyMMddHHmmss") } };
            return (int)(await Send(HttpMethod.Post, "swordfish/lock/alert", body)).StatusCode;
        }

        private Task<HttpResponseMessage> Send(HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, path);
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.ASCII.GetBytes(_serialNumber + ":" + Token())));
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return _http.SendAsync(request);
        }

        private string Token()
        {
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = _siteKey;
                aes.IV = new byte[16];
                var plain = Encoding.ASCII.GetBytes(DateTime.Now.ToString("yyyyMMddHHmmss"));
                using (var encryptor = aes.CreateEncryptor())
                    return BitConverter.ToString(encryptor.TransformFinalBlock(plain, 0, plain.Length)).Replace("-", "");
            }
        }

        /// <summary>
        /// For runs by hand: reports its configuration, then takes its database every period.
        /// </summary>
        public static EngageWifiLock Run(string[] args)
        {
            var wifiLock = new EngageWifiLock(new Uri(args[0]), args[1], Convert.FromBase64String(args[2]));
            var period = TimeSpan.FromSeconds(args.Length > 3 ? int.Parse(args[3]) : 60);
            Task.Run(async () =>
            {
                Console.WriteLine("config: " + await wifiLock.ReportConfigAsync("6.10", "01.30.12", "site"));
                while (!wifiLock._running.IsCancellationRequested)
                {
                    Console.WriteLine("db: " + await wifiLock.DownloadAsync() + ", users: " + wifiLock.Data.Users.Count);
                    await Task.Delay(period, wifiLock._running.Token);
                }
            });
            return wifiLock;
        }

        public void Dispose()
        {
            _running.Cancel();
            _http.Dispose();
        }
    }
}
