using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Newtonsoft.Json;
using PrilaRio.Interfaces;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using PrilaRio.dnaFusion.Engage.Status;
using PrilaRio.dnaFusion.Engage.WebSockets;

namespace PrilaRio.dnaFusion.Engage
{
    public partial class EngageManager
    {
        /// <summary>
        /// Where EngageStartup listens (Kestrel URLs, separated by ';'): the appSettings entry
        /// WebHostAddress.
        /// </summary>
        internal const string WebHostAddressSetting = "WebHostAddress";

        /// <summary>
        /// The Engage cloud portal's address: the appSettings entry PortalAddress, else the
        /// partner portal.
        /// </summary>
        internal const string PortalAddressSetting = "PortalAddress";

        /// <summary>
        /// The command table: site, backup and door commands run at once, device downloads go to
        /// the queue that ProcessDeviceDownloads works through.
        /// </summary>
        private void BuildCommands()
        {
            _messageHandler.Register<Command.RemoveSite>(RemoveSite);
            _messageHandler.Register<Command.RestoreBackup>(RestoreBackup);
            _messageHandler.Register<Command.BackupList>(BackupList);
            _messageHandler.Register<Command.EditSite>(EditSite);
            _messageHandler.Register<Command.InviteNewUser>(InviteNewUser);
            _messageHandler.Register<Command.CreateSite>(CreateSite);
            _messageHandler.Register<Command.Resync>(ResyncHardware);
            _messageHandler.Register<Command.RefreshSiteStatus>(RefreshSiteStatus);
            _messageHandler.Register<Command.RefreshGatewayStatus>(RefreshGatewayStatus);
            _messageHandler.Register<Command.BackupSites>(BackupSites);
            _messageHandler.Register<Command.CardOnlyMode>(CardOnlyMode);
            _messageHandler.Register<Command.LockDoor>(LockDoor);
            _messageHandler.Register<Command.UnlockDoor>(UnlockDoor);
            _messageHandler.Register<Command.LockDown>(LockDownDoor);

            _messageHandler.Register<Command.DownloadAll>(QueueDeviceDownload);
            _messageHandler.Register<Command.DownloadCredential>(QueueDeviceDownload);
            _messageHandler.Register<Command.RemovePin>(QueueDeviceDownload);
            _messageHandler.Register<Command.DownloadCredentials>(QueueDeviceDownload);
            _messageHandler.Register<Command.DownloadTimeSchedules>(QueueDeviceDownload);
            _messageHandler.Register<Command.DownloadAccessLevel>(QueueDeviceDownload);
            _messageHandler.Register<Command.DownloadDoorSettings>(QueueDeviceDownload);
            _messageHandler.Register<Command.AddAccessLevel>(QueueDeviceDownload);
            _messageHandler.Register<Command.RemoveAccessLevel>(QueueDeviceDownload);
            _messageHandler.Register<Command.RemoveCredential>(QueueDeviceDownload);
        }

        private void QueueDeviceDownload(IMessage command)
        {
            _doorDownloads.Enqueue(command);
        }

        /// <summary>
        /// The card formats of the database, by CardFormatID.
        /// </summary>
        private void LoadCardFormats()
        {
            using (var context = DNAFusion.DbContext())
            {
                _cardFormats.Clear();
                foreach (var cardFormat in context.CardFormats.ToList())
                {
                    _cardFormats[cardFormat.CardFormatID] = cardFormat;
                }
            }
            Log.WriteLine($"Manager:Loaded {_cardFormats.Count} card formats");
        }

        /// <summary>
        /// The sites of the database, by site number, with their keys and default operators
        /// decrypted.
        /// </summary>
        internal Task LoadSites(DnaFusionModel context)
        {
            _sites.Clear();
            foreach (var site in context.EngageSites.ToList())
            {
                _sites[site.SiteNumber] = new EngageSiteInMemory(site, _ooEncrypt);
            }
            Log.WriteLine($"Manager:Loaded {_sites.Count} sites");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Audit keys (Engage.AuditData) to the DNA event each one raises, handed to the edge
        /// devices, which look their audits up in it.
        /// </summary>
        private void LoadAuditsToEventsMap()
        {
            using (var context = DNAFusion.DbContext())
            {
                _auditMap.Clear();
                foreach (var audit in context.EngageAuditData.Where(a => a.EventTypeIndex != null).ToList())
                {
                    _auditMap[audit.EventKey] = audit.EventTypeIndex.Value;
                }
            }
            EngageEdgeDevice.SetAuditMap(_auditMap);
            Log.WriteLine($"Manager:Loaded {_auditMap.Count} audit event mappings");
        }

        /// <summary>
        /// Builds and starts the web host of EngageStartup (gateways' credentials and web socket,
        /// the Wi-Fi locks' endpoints, firmware files) on the WebHostAddress setting. The host stops
        /// when the manager's token is cancelled.
        /// </summary>
        private WebSocketService WebSocketServiceStartup()
        {
            var urls = ConfigurationManager.AppSettings[WebHostAddressSetting];
            var host = new WebHostBuilder()
                .UseKestrel()
                .UseUrls(urls.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                .UseStartup<EngageStartup>()
                .Build();
            host.Start();
            _cancelToken.Register(() =>
            {
                host.StopAsync().Wait();
                host.Dispose();
            });
            Log.WriteLine("Manager:Web host listening on " + urls);
            var service = WebSocketService.Instance;
            service.NewClientEvent += OnGatewayConnected;
            service.IncomingMessageEvent += OnGatewayMessage;
            service.ClientDisconnectedEvent += OnGatewayDisconnected;
            return service;
        }

        private EngageGatewayDevice GatewayBySerialNumber(string serialNumber)
        {
            return _gateways.Values.FirstOrDefault(g => g.SerialNumberLong == serialNumber);
        }

        /// <summary>
        /// A gateway in IP client mode has opened its web socket (engageWS, its serial number the
        /// user it posted to engage/newCredentials): it is taken as an IP client and talked to over
        /// that socket.
        /// </summary>
        private void OnGatewayConnected(object sender, NewClientEventArgs e)
        {
            var serialNumber = _wsService.GetDeviceSerialNumberForConnectionId(e.Id);
            AddIpClientDevice(serialNumber);
            GatewayBySerialNumber(serialNumber)?.StartCommunications(_cancelToken, e.Id);
        }

        /// <summary>
        /// What a gateway sends up its web socket: the answer to one of the driver's requests, else
        /// it is logged.
        /// </summary>
        private void OnGatewayMessage(object sender, IncomingMessageEventArgs e)
        {
            var serialNumber = _wsService.GetDeviceSerialNumberForConnectionId(e.Id);
            var text = Encoding.UTF8.GetString(e.Payload);
            WebSocketEngageResponseParent response = null;
            try
            {
                response = SerializableObject.Deserialize<WebSocketEngageResponseParent>(text);
            }
            catch (JsonException)
            {
            }
            var gateway = GatewayBySerialNumber(serialNumber);
            if (gateway != null && response?.response != null)
                gateway.ResponseReceived(response);
            else
                Log.WriteLine($"Manager:Gateway {serialNumber}: {text}");
        }

        /// <summary>
        /// A gateway's web socket has closed (not one it has since replaced): its communications
        /// stop and it is reported offline.
        /// </summary>
        private void OnGatewayDisconnected(object sender, ClientDisconnectedEventArgs e)
        {
            var gateway = GatewayBySerialNumber(_wsService.GetDeviceSerialNumberForDisconnectedConnectionId(e.Id));
            if (gateway == null || gateway.WebSocketId != e.Id)
                return;
            gateway.StopCommunications();
            gateway.DeviceOnline = false;
            SendStatus(gateway.GenerateStatusFromGateway());
        }

        /// <summary>
        /// Keycards whose start or stop time has come are downloaded again to their doors, looked
        /// for every few seconds; _keycardDownloads keeps when each one was queued.
        /// </summary>
        private async Task ProcessScheduledDownloads()
        {
            var lastCheck = DateTime.Now;
            while (!_cancelToken.IsCancellationRequested)
            {
                try
                {
                    await Task.Delay(TimeSpan.FromSeconds(5), _cancelToken);
                }
                catch (OperationCanceledException)
                {
                    break;
                }

                var now = DateTime.Now;
                try
                {
                    using (var context = DNAFusion.DbContext())
                    {
                        var keycardIds = context.Keycards
                            .Where(k => (k.StartDate > lastCheck && k.StartDate <= now) ||
                                        (k.StopDate > lastCheck && k.StopDate <= now))
                            .Select(k => k.KeyCardID).ToList();
                        foreach (var keycardId in keycardIds)
                        {
                            _keycardDownloads[keycardId] = now;
                            _doorDownloads.Enqueue(new Command.DownloadCredential { KeycardId = keycardId });
                        }
                    }
                    lastCheck = now;
                }
                catch (Exception ex)
                {
                    Log.WriteException("Manager:ProcessScheduledDownloads", ex);
                }
            }
            Log.WriteLine("Manager:Exiting the ProcessScheduledDownloads loop");
        }

        /// <summary>
        /// The sites the portal account holds: GET engage/sites.
        /// </summary>
        private async Task<List<SamApiEngageSiteInfo>> EngageGetSites()
        {
            var response = await _client.GetAsync("/engage/sites", HttpCompletionOption.ResponseContentRead);
            response.EnsureSuccessStatusCode();
            var json = await response.Content.ReadAsStringAsync();
            return SerializableObject.DeserializeArray<SamApiEngageSiteInfo>(json).ToList();
        }

        /// <summary>
        /// Sends the statuses on the "status" queue; a failure is logged.
        /// </summary>
        internal void SendStatus(params EngageStatus[] statuses)
        {
            if (statuses == null || !statuses.Any())
                return;

            try
            {
                MessageQueueFactory.CreateOutbound("status").Send(new Message { Params = statuses });
            }
            catch (Exception ex)
            {
                Log.WriteException("Manager:SendStatus", ex);
            }
        }

        /// <summary>
        /// The gateway a lock is linked to, through the lock's door row; null for a lock with no
        /// gateway here (a Wi-Fi lock).
        /// </summary>
        internal EngageGatewayDevice GetControllerByLocksetDeviceReference(string deviceReference)
        {
            using (var context = DNAFusion.DbContext())
            {
                var door = context.EngageDoors.FirstOrDefault(d => d.DeviceReference == deviceReference);
                if (door == null || door.GatewayID == 0)
                    return null;
                return _gateways.TryGetValue(door.GatewayID, out var gateway) ? gateway : null;
            }
        }

        /// <summary>
        /// The doors the keycard's access levels reach.
        /// </summary>
        internal List<string> DoorReferencesForKeycard(int keycardId)
        {
            using (var context = DNAFusion.DbContext())
            {
                return (from al in context.AccessLevels
                        join ld in context.EngageLevelsDoors on al.LevelKey equals ld.LevelKey
                        where al.KeyCardID == keycardId
                        select ld.DoorReference).Distinct().ToList();
            }
        }

        /// <summary>
        /// Removes a gateway, its doors and their credential rows from the database.
        /// </summary>
        internal async Task RemoveGatewayFromDatabase(string deviceReference)
        {
            using (var context = DNAFusion.DbContext())
            {
                var gateway = context.EngageGateways.FirstOrDefault(g => g.DeviceReference == deviceReference);
                if (gateway == null)
                    return;
                foreach (var door in context.EngageDoors.Where(d => d.GatewayID == gateway.ID && d.Site == gateway.Site).ToList())
                {
                    context.EngageDoorCredentials.RemoveRange(context.EngageDoorCredentials.Where(dc => dc.DeviceRef == door.DeviceReference));
                    context.EngageDoors.Remove(door);
                }
                context.EngageGateways.Remove(gateway);
                await context.SaveChangesAsync();
                if (_gateways.TryRemove(gateway.ID, out var device))
                    device.StopCommunications();
            }
        }

        /// <summary>
        /// Removes a lock's door row and its credential rows from the database.
        /// </summary>
        internal async Task RemoveLockFromDatabase(string deviceReference)
        {
            using (var context = DNAFusion.DbContext())
            {
                context.EngageDoorCredentials.RemoveRange(context.EngageDoorCredentials.Where(dc => dc.DeviceRef == deviceReference));
                context.EngageDoors.RemoveRange(context.EngageDoors.Where(d => d.DeviceReference == deviceReference));
                await context.SaveChangesAsync();
            }
        }
    }
}
