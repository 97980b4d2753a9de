// Stand-in for an Engage gateway (GWE): the network box that links Engage locks over BLE and is
// reached by the access-control server, and the locks linked to it. It answers what the Engage
// driver's EngageGatewayDevice asks (paths relative to the gateway):
//   GET gatewayDeviceInfo              {"gatewayDeviceInfo":{...}}
//   GET edgeDeviceLinkList             {"linkList":[{linkId, linkCommStatus, deviceName, deviceId}]}
//   GET edgeDevice/{linkId}/params     {"edgeDevice":{"linkId", "config":{battv, lineV, fwVer, lockPrmtrs, rdrPrmtrs}}}
//   PUT edgeDevice/{linkId}/database   a download (ObjectBase), kept by the lock
//   PUT edgeDevice/{linkId}/lockControl {"lockControl":{"lockState":{"nextLockState"}}}, the lock's new state
// (the driver's code names the documents, not the paths: see README). As an IP server it takes
// them over HTTP on its own address; as an IP client it does what the driver's web host expects of
// a gateway: POST engage/newCredentials with its serial number and a password, open the engageWS
// web socket with them (Basic), and answer each request that comes down it
// ({"requestId", "request":{method, path, messageBody}}) with {"requestId", "response":{status, messageBody}}.
//   mono stubs/bin/Debug/Stubs.exe engage-gateway <serial> serve <prefix>
//   mono stubs/bin/Debug/Stubs.exe engage-gateway <serial> connect <driver-url> <password>
//     with one lock linked as dev00001
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.Engage
{
    public sealed class EngageGateway : IDisposable
    {
        public class LinkedLock : LockData
        {
            public string LinkId;
            public string DeviceId;
            public string Name;
            public bool Connected = true;
            public string Battery = "6.10";
            public string LockFirmware = "01.30.12";
            public string ReaderFirmware = "02.10.04";
            public string HardwareVersion = "B";
        }

        private HttpServer _server;
        private ClientWebSocket _socket;

        public EngageGateway(string serialNumber, string name)
        {
            SerialNumber = serialNumber;
            Name = name;
        }

        public string SerialNumber { get; }
        public string Name { get; }
        public ConcurrentDictionary<string, LinkedLock> Locks { get; } = new ConcurrentDictionary<string, LinkedLock>();

        /// <summary>Requests answered, over HTTP or the web socket.</summary>
        public int Requests => _requests;
        private int _requests;

        public LinkedLock Link(string linkId, string deviceId, string name)
        {
            return Locks[linkId] = new LinkedLock { LinkId = linkId, DeviceId = deviceId, Name = name };
        }

        /// <summary>
        /// For runs by hand: serial, "serve" and a prefix, or "connect", the driver's URL and a password.
        /// </summary>
        public static EngageGateway Start(string[] args)
        {
            var gateway = new EngageGateway(args[0], "Gateway " + args[0]);
            gateway.Link("dev00001", args[0] + "1", "Lock 1");
            if (args[1] == "serve")
                gateway.Listen(args[2]);
            else
                gateway.ConnectAsync(new Uri(args[2]), args[3]).Wait();
            return gateway;
        }

        /// <summary>IP server mode: answers on the prefix (http://127.0.0.1:port/).</summary>
        public void Listen(string prefix)
        {
            _server = new HttpServer(prefix, Handle);
        }

        /// <summary>IP client mode: takes credentials at the driver and opens its web socket.</summary>
        public async Task ConnectAsync(Uri driver, string password)
        {
            using (var http = new HttpClient())
            {
                var login = JsonConvert.SerializeObject(new { credentials = new { usr = SerialNumber, pwd = password } });
                (await http.PostAsync(new Uri(driver, "engage/newCredentials"), new StringContent(login, Encoding.UTF8, "application/json")))
                    .EnsureSuccessStatusCode();
            }
            var socket = new ClientWebSocket();
            socket.Options.SetRequestHeader("Authorization",
                "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(SerialNumber + ":" + password)));
            await socket.ConnectAsync(new UriBuilder(driver) { Scheme = "ws", Path = "engageWS" }.Uri, CancellationToken.None);
            _socket = socket;
            var _ = Task.Run(() => Answer(socket));
        }

        public bool WebSocketOpen => _socket?.State == WebSocketState.Open;

        private async Task Answer(ClientWebSocket socket)
        {
            var buffer = new byte[16 * 1024];
            try
            {
                while (socket.State == WebSocketState.Open)
                {
                    var received = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                        received.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;

                    var message = JObject.Parse(Encoding.UTF8.GetString(received.ToArray()));
                    var request = message["request"];
                    if (request == null)
                        continue;
                    var reply = Handle((string)request["method"], ((string)request["path"]).TrimStart('/'), (string)request["messageBody"]);
                    var answer = JsonConvert.SerializeObject(new
                    {
                        requestId = (uint)message["requestId"],
                        response = new { status = reply.Status.ToString(), messageBody = reply.Body }
                    });
                    await socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(answer)), WebSocketMessageType.Text, true, CancellationToken.None);
                }
            }
            catch (Exception)
            {
                // The driver went away.
            }
        }

        private Reply Handle(string method, string path, string body)
        {
            Interlocked.Increment(ref _requests);
            var parts = path.Split('/');
            if (method == "GET" && path == "gatewayDeviceInfo")
                return Json(new
                {
                    gatewayDeviceInfo = new
                    {
                        gatewayParameters = new { hostProtocol = _socket != null ? "ipClient" : "ipEngage", deviceName = Name, mdl = "gwe", mainSn = SerialNumber }
                    }
                });
            if (method == "GET" && path == "edgeDeviceLinkList")
                return Json(new
                {
                    linkList = Locks.Values.OrderBy(l => l.LinkId).Select(l => new
                    {
                        linkId = l.LinkId, linkCommStatus = l.Connected ? "connected" : "disconnected", deviceName = l.Name, deviceId = l.DeviceId
                    })
                });
            if (parts.Length != 3 || parts[0] != "edgeDevice" || !Locks.TryGetValue(parts[1], out var linked))
                return Reply.NotFound;

            if (method == "GET" && parts[2] == "params")
                return Json(new
                {
                    edgeDevice = new
                    {
                        linkId = linked.LinkId,
                        config = new
                        {
                            battv = new { main = linked.Battery },
                            lineV = new { main = linked.Battery },
                            fwVer = new { @lock = linked.LockFirmware, credRdr = linked.ReaderFirmware },
                            lockPrmtrs = new { hwVer = linked.HardwareVersion, mfgDt = "20240105" },
                            rdrPrmtrs = new { hwVer = linked.HardwareVersion, mfgDt = "20240105" }
                        }
                    }
                });
            if (method == "PUT" && parts[2] == "database")
            {
                linked.Apply(JObject.Parse(body));
                return new Reply(200);
            }
            if (method == "PUT" && parts[2] == "lockControl")
            {
                var state = JObject.Parse(body)["lockControl"]?["lockState"];
                linked.LockState = (string)state?["nextLockState"] ?? "momentaryUnlock";
                return new Reply(200);
            }
            return Reply.NotFound;
        }

        private static Reply Json(object value)
        {
            return new Reply(200, JsonConvert.SerializeObject(value));
        }

        public void Dispose()
        {
            _server?.Dispose();
            if (WebSocketOpen)
            {
                try
                {
                    _socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).Wait(2000);
                }
                catch (Exception)
                {
                }
            }
            _socket?.Dispose();
        }
    }
}
