using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PrilaRio.dnaFusion.Engage.Status;
using PrilaRio.dnaFusion.Engage.WebSockets;

namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// Where a gateway's communications stand.
    /// </summary>
    public enum EngageDeviceCommunicationState
    {
        Idle,
        Connecting,
        Connected,
        Stopping
    }

    /// <summary>
    /// A gateway (or reader-controller) of the Gateway table and the locks linked to it (the doors
    /// with its GatewayID). An IP-server gateway is reached over HTTP at its ip_address with its
    /// user and password, an IP-client gateway over the web socket it opened to the driver: the
    /// driver reads its device info and link list every keep-alive time, and sends what is queued
    /// for it: status requests, lock control and each lock's downloads.
    /// </summary>
    public partial class EngageGatewayDevice
    {
        private static readonly ConcurrentDictionary<string, string> DiscoveredAddresses =
            new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private readonly CancellationToken _managerToken;
        private readonly ConcurrentDictionary<string, EngageLinkedDevice> _linkedDevices =
            new ConcurrentDictionary<string, EngageLinkedDevice>();
        private readonly ConcurrentQueue<Command.Message> _statusCommands = new ConcurrentQueue<Command.Message>();
        private readonly ConcurrentQueue<Command.Message> _controlCommands = new ConcurrentQueue<Command.Message>();
        private CancellationTokenSource _communications;
        private Task _communicationsTask;
        private IHttpHandler _client;
        private string _webSocketId;
        private int _lastRequestId;
        private readonly ConcurrentDictionary<uint, TaskCompletionSource<WebSocketEngageResponse>> _pendingRequests =
            new ConcurrentDictionary<uint, TaskCompletionSource<WebSocketEngageResponse>>();
        private DateTime _lastContact = DateTime.MinValue;

        public EngageGatewayDevice(EngageGateway gateway, CancellationToken token)
        {
            _managerToken = token;
            Load(gateway);
        }

        public int ID { get; private set; }
        public int Site { get; private set; }
        public string Name { get; private set; }
        public string FriendlyName { get; private set; }
        public string SiteReference { get; private set; }
        public string DeviceReference { get; private set; }
        public string SerialNumberShort { get; private set; }
        public string SerialNumberLong { get; private set; }
        public string DeviceType { get; private set; }
        public string IpAddress { get; private set; }
        public HostConnectionTypeEnum ConnectionType { get; set; }
        public int KeepAliveTime { get; set; }
        public bool DeviceOnline { get; set; }
        public EngageDeviceCommunicationState CommunicationsState { get; private set; }

        /// <summary>The web socket an IP-client gateway is reached over; null for an IP server.</summary>
        public string WebSocketId => _webSocketId;

        private string _userName;
        private string _password;

        private void Load(EngageGateway gateway)
        {
            ID = gateway.ID;
            Site = gateway.Site;
            Name = gateway.Name;
            FriendlyName = gateway.FriendlyName;
            SiteReference = gateway.SiteReference;
            DeviceReference = gateway.DeviceReference;
            SerialNumberShort = gateway.SerialNumberShort;
            SerialNumberLong = gateway.SerialNumberLong;
            DeviceType = gateway.DeviceType;
            IpAddress = gateway.ip_address;
            // host_protocol holds the connection type: 0 unknown, 1 IP server, 2 IP client.
            ConnectionType = Utility.IntToEnum(gateway.host_protocol, HostConnectionTypeEnum.Unknown);
            KeepAliveTime = gateway.keep_alive_time;
            _userName = gateway.UserName;
            _password = gateway.Password;

            using (var context = DNAFusion.DbContext())
            {
                foreach (var door in context.EngageDoors.Where(d => d.GatewayID == gateway.ID && d.Site == gateway.Site).ToList())
                {
                    var link = new EdgeDeviceLink
                    {
                        linkId = door.LinkID,
                        deviceName = door.Name,
                        deviceId = door.SerialNumberShort,
                        linkCommStatus = _linkedDevices.TryGetValue(door.DeviceReference, out var known) && known.DeviceOnline
                            ? LinkCommStatusEnum.connected
                            : default
                    };
                    _linkedDevices[door.DeviceReference] = new EngageLinkedDevice(link, door);
                }
            }
        }

        /// <summary>
        /// Finds the gateways of the database on this network by their MAC addresses in the ARP
        /// table, keeps their addresses for FindGatewayIpAddress and stores a changed address.
        /// </summary>
        public static Task DiscoverGateways()
        {
            return Task.Run(() =>
            {
                List<ArpEntity> arpTable;
                try
                {
                    arpTable = ArpResolver.GetArpTable();
                }
                catch (Exception ex)
                {
                    Log.WriteWarning("Gateway:DiscoverGateways: no ARP table: " + ex.Message);
                    return;
                }

                using (var context = DNAFusion.DbContext())
                {
                    foreach (var gateway in context.EngageGateways.ToList())
                    {
                        var entry = arpTable.FirstOrDefault(a => SameMac(a.MacAddress, gateway.MacAddress) ||
                                                                 SameMac(a.MacAddress, gateway.EtherMacAddress));
                        if (entry == null)
                            continue;
                        DiscoveredAddresses[gateway.FriendlyName ?? gateway.DeviceReference] = entry.Ip;
                        if (gateway.ip_address != entry.Ip)
                        {
                            Log.WriteLine($"Gateway:DiscoverGateways: {gateway.FriendlyName} found at {entry.Ip}");
                            gateway.ip_address = entry.Ip;
                        }
                    }
                    context.SaveChanges();
                }
            });
        }

        private static bool SameMac(string a, string b)
        {
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
                return false;
            return string.Equals(a.Replace("-", "").Replace(":", ""), b.Replace("-", "").Replace(":", ""),
                StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The address discovery found for the gateway, else its name resolved; empty when neither.
        /// </summary>
        public static string FindGatewayIpAddress(string friendlyName)
        {
            if (string.IsNullOrEmpty(friendlyName))
                return string.Empty;
            if (DiscoveredAddresses.TryGetValue(friendlyName, out var address))
                return address;
            try
            {
                return Dns.GetHostAddresses(friendlyName)
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString() ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public bool IsGateway()
        {
            return Utility.StringToEnum(DeviceType, DeviceModelEnum.gwe) == DeviceModelEnum.gwe;
        }

        public bool IsRcDevice()
        {
            return Utility.IsDeviceReaderController(DeviceType);
        }

        /// <summary>
        /// Reloads the gateway and its doors from the database; a forced update also asks the
        /// gateway for its state at the next pass.
        /// </summary>
        public Task UpdateGateway(bool force)
        {
            using (var context = DNAFusion.DbContext())
            {
                var gateway = context.EngageGateways.FirstOrDefault(g => g.ID == ID && g.Site == Site);
                if (gateway != null)
                    Load(gateway);
            }
            if (force)
                _lastContact = DateTime.MinValue;
            return Task.CompletedTask;
        }

        public DeviceModelEnum LinkedDeviceModel(string deviceReference)
        {
            return _linkedDevices.TryGetValue(deviceReference, out var device) ? device.Model : DeviceModelEnum.unknown;
        }

        public EngageStatus GenerateStatusFromGateway()
        {
            return new EngageStatus
            {
                Id = ID,
                Site = Site,
                GatewayId = ID,
                SiteReference = SiteReference,
                DeviceReference = DeviceReference,
                SerialNumber = SerialNumberShort,
                StatusClass = StatusClassEnum.Controller,
                Model = Utility.StringToEnum(DeviceType, DeviceModelEnum.gwe),
                Online = DeviceOnline
            };
        }

        public void AddStatusCommandToQueue(Command.Message command)
        {
            _statusCommands.Enqueue(command);
        }

        public void AddControlCommandToQueue(Command.Message command)
        {
            _controlCommands.Enqueue(command);
        }

        #region Downloads

        private Task Queue(string deviceReference, ObjectBase download)
        {
            if (download == null)
                return Task.CompletedTask;
            if (!_linkedDevices.TryGetValue(deviceReference, out var device))
            {
                Log.WriteWarning($"Gateway {FriendlyName}: no linked device {deviceReference}; download dropped");
                return Task.CompletedTask;
            }
            lock (device.DownloadDbQueue)
            {
                device.DownloadDbQueue.Enqueue(download);
            }
            return Task.CompletedTask;
        }

        public Task QueueFullDownload(string deviceReference)
        {
            return Queue(deviceReference, EngageEdgeDevice.GetObjectBaseForFullDownload(deviceReference));
        }

        public Task QueueSingleCredentialDownload(string deviceReference, int keycardId)
        {
            EngageEdgeDevice.GetObjectBaseForSingleCredentialDownload(deviceReference, keycardId, out var download);
            return Queue(deviceReference, download);
        }

        public Task QueueRemoveSinglePin(string deviceReference, Command.RemovePin command)
        {
            EngageEdgeDevice.GetObjectBaseForRemovePin(deviceReference, command, out var download);
            return Queue(deviceReference, download);
        }

        public Task QueueCredentialsDownload(string deviceReference)
        {
            EngageEdgeDevice.GetObjectBaseForCredentialsDownload(deviceReference, out var download);
            return Queue(deviceReference, download);
        }

        public Task QueueTimeSchedulesDownload(string deviceReference)
        {
            var extended = Utility.UsesExtendedSchedules(deviceReference);
            return Queue(deviceReference, new ObjectBase
            {
                DatabaseBlock = new DatabaseBlock
                {
                    schedules = extended ? null : EngageEdgeDevice.GetCredentialScheduleBlock(deviceReference, Utility.IsRcSeriesLock(deviceReference)),
                    schedulesExt = extended ? EngageEdgeDevice.GetExtCredentialScheduleBlock(deviceReference) : null,
                    holidays = EngageEdgeDevice.GetHolidayBlock(deviceReference),
                    autoUnlock = EngageEdgeDevice.GetAutoUnlockBlock(deviceReference)
                },
                DbDownloadTime = Utility.DatabaseDownloadTime(deviceReference, DateTime.Now),
                NextDbVersionTimeStamp = EngageEdgeDevice.GetNxtDbVerTs(),
                Processed = false
            });
        }

        public Task QueueAccessLevelDownload(string deviceReference, int accessLevelId, bool added)
        {
            EngageEdgeDevice.GetObjectBaseForAccessLevelDownload(deviceReference, accessLevelId, out var download);
            return Queue(deviceReference, download);
        }

        public Task QueueDoorSettingsDownload(string deviceReference)
        {
            return Queue(deviceReference, new ObjectBase
            {
                ConfigurationBlock = EngageEdgeDevice.GetConfigurationBlock(deviceReference),
                NextDbVersionTimeStamp = EngageEdgeDevice.GetNxtDbVerTs(),
                Processed = false
            });
        }

        public Task QueueAccessLevelEditDoorRemovedDownload(string deviceReference, int accessLevelId)
        {
            EngageEdgeDevice.GetObjectBaseForAccessLevelEditDoorRemoved(deviceReference, accessLevelId, out var download);
            return Queue(deviceReference, download);
        }

        public Task QueueAccessLevelRemoved(string deviceReference, IEnumerable<int> keycardIds)
        {
            EngageEdgeDevice.GetObjectBaseForAccessLevelRemoved(deviceReference, keycardIds.ToList(), out var download);
            return Queue(deviceReference, download);
        }

        public Task QueueRemoveSingleCredential(string deviceReference, Command.RemoveCredential command)
        {
            EngageEdgeDevice.GetObjectBaseForRemoveSingleCredential(deviceReference, command, out var download);
            return Queue(deviceReference, download);
        }

        #endregion

        #region Communications

        // The gateway's documents as the driver reads and writes them (GtwyDeviceInfo,
        // EdgeDeviceLinkList, EdgeDeviceContainer, ObjectBase, LockControlParent); the code names
        // no paths for them, so each path is the document's name, relative to the gateway.
        private const string DeviceInfoPath = "gatewayDeviceInfo";
        private const string LinkListPath = "edgeDeviceLinkList";

        private static string EdgeDevicePath(string linkId, string document) => $"edgeDevice/{linkId}/{document}";

        /// <summary>
        /// Starts the loop that talks to the gateway: over HTTP at its address (an IP server), or
        /// over its web socket once it has opened one (an IP client); it ends with
        /// StopCommunications or the manager's token. A loop still stopping is waited for.
        /// </summary>
        public void StartCommunications(CancellationToken token)
        {
            if (CommunicationsActive() && _communications.IsCancellationRequested)
                _communicationsTask.Wait(TimeSpan.FromSeconds(5));
            if (CommunicationsActive())
                return;
            _communications = CancellationTokenSource.CreateLinkedTokenSource(token, _managerToken);
            if (_webSocketId == null)
            {
                var handler = new HttpClientHandler { AllowAutoRedirect = false };
                _client = new EngageHttpHandler(new HttpClient(handler), _communications.Token, "Gateway " + FriendlyName);
                _client.BaseAddress = new Uri($"http://{IpAddress}/");
                _client.Timeout = TimeSpan.FromSeconds(AppSettings.WebSocketResponseTimeout);
                _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                if (!string.IsNullOrEmpty(_userName))
                    _client.DefaultRequestHeaders.Authorization = new BasicAuthenticationHeaderValue(_userName, _password ?? "");
            }
            CommunicationsState = EngageDeviceCommunicationState.Connecting;
            var communicationsToken = _communications.Token;
            _communicationsTask = Task.Run(() => Communicate(communicationsToken));
        }

        /// <summary>
        /// An IP-client gateway's web socket (engageWS): requests go down it from now on.
        /// </summary>
        public void StartCommunications(CancellationToken token, string webSocketId)
        {
            _webSocketId = webSocketId;
            StartCommunications(token);
        }

        public void StopCommunications()
        {
            if (_communications == null)
                return;
            CommunicationsState = EngageDeviceCommunicationState.Stopping;
            _communications.Cancel();
        }

        public bool CommunicationsActive()
        {
            return _communicationsTask != null && !_communicationsTask.IsCompleted;
        }

        private async Task Communicate(CancellationToken token)
        {
            Log.WriteLine($"Gateway {FriendlyName}: communications started with {(_webSocketId == null ? IpAddress : "web socket " + _webSocketId)}");
            while (!token.IsCancellationRequested)
            {
                var online = DeviceOnline;
                try
                {
                    var keepAlive = TimeSpan.FromSeconds(KeepAliveTime > 0 ? KeepAliveTime : 300);
                    if (DateTime.Now - _lastContact >= keepAlive || !_statusCommands.IsEmpty)
                    {
                        await RequestAsync("GET", DeviceInfoPath, null, token);
                        UpdateLinks(JsonConvert.DeserializeObject<EdgeDeviceLinkList>(await RequestAsync("GET", LinkListPath, null, token)));
                        _lastContact = DateTime.Now;
                    }
                    online = true;
                    CommunicationsState = EngageDeviceCommunicationState.Connected;

                    while (_statusCommands.TryDequeue(out _))
                    {
                        EngageManager.Instance?.SendStatus(_linkedDevices.Values.Select(LinkedStatus).Prepend(GenerateStatusFromGateway()).ToArray());
                    }
                    while (_controlCommands.TryDequeue(out var control))
                    {
                        await SendControl(control, token);
                    }
                    foreach (var device in _linkedDevices.Values)
                    {
                        while (true)
                        {
                            ObjectBase download;
                            lock (device.DownloadDbQueue)
                            {
                                download = device.DownloadDbQueue.Count > 0 ? device.DownloadDbQueue.Peek() : null;
                            }
                            if (download == null)
                                break;
                            await RequestAsync("PUT", EdgeDevicePath(device.LinkId, "database"), JsonConvert.SerializeObject(download), token);
                            lock (device.DownloadDbQueue)
                            {
                                device.DownloadDbQueue.Dequeue();
                            }
                        }
                    }
                }
                catch (OperationCanceledException) when (token.IsCancellationRequested)
                {
                    break;
                }
                catch (Exception ex)
                {
                    online = false;
                    CommunicationsState = EngageDeviceCommunicationState.Connecting;
                    Log.WriteWarning($"Gateway {FriendlyName}: {ex.Message}");
                }

                if (online != DeviceOnline)
                {
                    DeviceOnline = online;
                    EngageManager.Instance?.SendStatus(GenerateStatusFromGateway());
                }

                try
                {
                    await Task.Delay(online ? 1000 : 10000, token);
                }
                catch (OperationCanceledException)
                {
                }
            }
            DeviceOnline = false;
            CommunicationsState = EngageDeviceCommunicationState.Idle;
            Log.WriteLine($"Gateway {FriendlyName}: communications stopped");
        }

        private void UpdateLinks(EdgeDeviceLinkList links)
        {
            foreach (var link in links?.linkList ?? Array.Empty<EdgeDeviceLink>())
            {
                var device = _linkedDevices.Values.FirstOrDefault(d => d.LinkId == link.linkId) ?? LinkDoor(link);
                if (device != null)
                    device.DeviceOnline = link.linkCommStatus == LinkCommStatusEnum.connected;
            }
        }

        /// <summary>
        /// A link whose lock has a door row of the gateway's site (by its short serial number, the
        /// link's deviceId) becomes a linked device; the row gets the gateway and the link, as
        /// Resync stores them for a reader-controller. Null when no row is the link's.
        /// </summary>
        private EngageLinkedDevice LinkDoor(EdgeDeviceLink link)
        {
            if (string.IsNullOrEmpty(link.deviceId))
                return null;
            var serialNumber = link.deviceId.ToUpper();
            using (var context = DNAFusion.DbContext())
            {
                var door = context.EngageDoors.FirstOrDefault(d => d.Site == Site && d.SerialNumberShort.ToUpper() == serialNumber);
                if (door == null)
                    return null;
                door.GatewayID = ID;
                door.GatewayReference = DeviceReference;
                door.LinkID = link.linkId;
                context.SaveChanges();
                Log.WriteLine($"Gateway {FriendlyName}: {door.FriendlyName}/{door.SerialNumberShort} linked as {link.linkId}");
                return _linkedDevices[door.DeviceReference] = new EngageLinkedDevice(link, door);
            }
        }

        private EngageStatus LinkedStatus(EngageLinkedDevice device)
        {
            return new EngageStatus
            {
                Id = device.DoorId,
                Site = device.EngageSite,
                GatewayId = ID,
                SiteReference = SiteReference,
                DeviceReference = device.DeviceReference,
                SerialNumber = device.SerialNumberShort,
                Model = device.Model,
                Online = device.DeviceOnline,
                BatteryVoltage = device.BatteryVoltage,
                LockFirmware = device.LockFirmware,
                CredentialDatabaseUnsorted = device.CredentialDatabaseUnsorted
            };
        }

        private async Task SendControl(Command.Message command, CancellationToken token)
        {
            string deviceReference;
            LockState state;
            switch (command)
            {
                case Command.LockDoor lockDoor:
                    deviceReference = lockDoor.UniqueKey;
                    state = LockState.secure;
                    break;
                case Command.UnlockDoor unlockDoor:
                    deviceReference = unlockDoor.UniqueKey;
                    state = LockState.passage;
                    break;
                case Command.LockDown lockDown:
                    deviceReference = lockDown.UniqueKey;
                    state = LockState.frozenSecure;
                    break;
                default:
                    Log.WriteWarning($"Gateway {FriendlyName}: control command {command.GetType().Name} not handled");
                    return;
            }
            if (!_linkedDevices.TryGetValue(deviceReference, out var device))
            {
                Log.WriteWarning($"Gateway {FriendlyName}: no linked device {deviceReference}");
                return;
            }
            await RequestAsync("PUT", EdgeDevicePath(device.LinkId, "lockControl"),
                JsonConvert.SerializeObject(new LockControlParent(state, 0)), token);
        }

        /// <summary>
        /// A linked lock's parameters, read from the gateway.
        /// </summary>
        public async Task<EdgeDeviceContainer> GetEdgeDeviceParamsAsync(string linkId)
        {
            return JsonConvert.DeserializeObject<EdgeDeviceContainer>(
                await RequestAsync("GET", EdgeDevicePath(linkId, "params"), null, _communications?.Token ?? _managerToken));
        }

        /// <summary>
        /// Sends a request to the gateway and returns the body of its answer; an answer that is no
        /// success throws. Over the web socket the request is a WebSocketEngageRequestParent and
        /// the answer the WebSocketEngageResponseParent with its requestId (ResponseReceived),
        /// awaited for WebSocketResponseTimeout seconds.
        /// </summary>
        private async Task<string> RequestAsync(string method, string path, string body, CancellationToken token)
        {
            if (_webSocketId == null)
            {
                if (_client == null)
                    throw new InvalidOperationException($"Gateway {FriendlyName}: no communications");
                var httpResponse = method == "GET"
                    ? await _client.GetAsync(path, HttpCompletionOption.ResponseContentRead)
                    : await _client.PutAsync(path, body);
                httpResponse.EnsureSuccessStatusCode();
                return await httpResponse.Content.ReadAsStringAsync();
            }

            var requestId = (uint)Interlocked.Increment(ref _lastRequestId);
            var answer = new TaskCompletionSource<WebSocketEngageResponse>(TaskCreationOptions.RunContinuationsAsynchronously);
            _pendingRequests[requestId] = answer;
            try
            {
                var request = new WebSocketEngageRequestParent
                {
                    requestId = requestId,
                    request = new WebSocketEngageRequest { method = method, path = path, messageBody = body }
                };
                await WebSocketService.Instance.SendMessage(_webSocketId, request.Serialize());
                if (await Task.WhenAny(answer.Task, Task.Delay(TimeSpan.FromSeconds(AppSettings.WebSocketResponseTimeout), token)) != answer.Task)
                {
                    token.ThrowIfCancellationRequested();
                    throw new TimeoutException($"Gateway {FriendlyName}: no answer to {method} {path}");
                }
                var response = answer.Task.Result;
                if (!int.TryParse(response.status, out var status) || status < 200 || status > 299)
                    throw new HttpRequestException($"Gateway {FriendlyName}: {method} {path} answered {response.status}");
                return response.messageBody;
            }
            finally
            {
                _pendingRequests.TryRemove(requestId, out _);
            }
        }

        /// <summary>
        /// An answer that came up the gateway's web socket.
        /// </summary>
        internal void ResponseReceived(WebSocketEngageResponseParent response)
        {
            if (_pendingRequests.TryGetValue(response.requestId, out var answer))
                answer.TrySetResult(response.response);
        }

        #endregion
    }
}
