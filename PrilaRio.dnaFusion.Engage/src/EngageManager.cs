/*
 * Keeps the in-memory registry of lock gateways and sites and ties it to the database, a remote
 * portal reached over HTTP, and inbound message queues. The constructor builds the HTTP client
 * with basic credentials taken from the license data. It then loads settings, card formats and
 * sites before the web-socket service starts. Start loads gateways, launches the two download
 * loops and begins listening, and each incoming message passes an expiry check before the message
 * handler runs it. One cancellation token source is shared by the queue listeners and gateway
 * communications, so Stop ends them together.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Gurock.SmartInspect;
using Newtonsoft.Json;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.CommandDevice.Extensions;
using PrilaRio.dnaFusion.Engage;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Implementation.Msmq;
using PrilaRio.Messaging.Specification;
using TinyIoC;
using TinyMessenger;
using PrilaRio.Interfaces;
using PrilaRio.dnaFusion.Engage.Extensions;
using PrilaRio.dnaFusion.Engage.WebSockets;
using CardFormat = PrilaRio.dnaFusion.EFData.CardFormat;

namespace PrilaRio.dnaFusion.Engage
{
    public partial class EngageManager
    {
        private readonly MessageHandler _messageHandler = new MessageHandler();
        const string SystemMessageQueueName = "system";
        const string CredentialMessageQueueName = "credential";
        /// <summary>
        /// Live gateway devices keyed by their database gateway ID; GetGatewayDevice and
        /// AddIpClientDevice look them up by that ID.
        /// </summary>
        private readonly ConcurrentDictionary<Int32, EngageGatewayDevice> _gateways;
        private readonly ConcurrentDictionary<Int32, EngageSiteInMemory> _sites;
        readonly ConcurrentQueue<IMessage> _doorDownloads;
        private readonly ConcurrentDictionary<String, Int32>  _auditMap;
        readonly ConcurrentDictionary<Int32, CardFormat> _cardFormats;
        private readonly ConcurrentDictionary<Int32, DateTime>  _keycardDownloads;
        private List<SamApiEngageDevice> _samEngageLocks;
        /// <summary>
        /// Single source whose token is handed to the HTTP handler, the queue listeners and each
        /// gateway's communications, so one Cancel in StopListening stops all of them.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private readonly IHttpHandler _client;
        readonly WebSocketService _wsService;
        readonly OoEncryption _ooEncrypt;

        public EngageManager()
        {
            // The first manager constructed becomes the static Instance, and later constructions
            // do not replace it. GetGatewayDevice reads its gateways through Instance.
            if (_instance == null)
            {
                _instance = this;
            }
            MessageQueueFactory.EnsureQueuesExists();
            _gateways = new ConcurrentDictionary<int, EngageGatewayDevice>();
            _sites = new ConcurrentDictionary<int, EngageSiteInMemory>();
            _auditMap = new ConcurrentDictionary<string, int>();
            _cardFormats = new ConcurrentDictionary<int, CardFormat>();
            _cancellationTokenSource = new CancellationTokenSource();
            _doorDownloads = new ConcurrentQueue<IMessage>();
            _ooEncrypt = new OoEncryption();
            const string partnerUrl = "https://partner.lockwebserv.com/";
            _cancelToken = _cancellationTokenSource.Token;
            _keycardDownloads = new ConcurrentDictionary<int, DateTime>();
            // Redirects are disabled, so a redirect response comes back to the caller as-is and is
            // not followed.
            _client = new EngageHttpHandler(new HttpClient(
            new HttpClientHandler() {AllowAutoRedirect = false }), _cancelToken, "Manager");
            // The portal address comes from the app setting when present; otherwise the built-in
            // partner address is used.
            _client.BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings[PortalAddressSetting] ?? partnerUrl);
            _client.DefaultRequestHeaders.Clear();
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Each portal request times out after 45 seconds (0 h, 0 min, 45 s).
            _client.Timeout = new TimeSpan(0, 0, 45);

            // Without credentials from the license data the manager cannot authenticate, so
            // construction fails with an exception instead of producing a half-built instance.
            if (!DNAFusion.ExtractEngageAuthenticationData(out string _user, out string _password))
            {
                Log.WriteError("Manager:Unable to retrieve logon information from license file.  Program Aborting");
                throw new Exception("Manager:Unable to retrieve logon information from license file. No user/pwd in the license file.");
            }

            // Only the user name is logged; the password is masked.
            Log.WriteVerbose("Manager:Basic Authentication: [" + _user + "]/[********]");
            var basicAuthHeaderValue = new BasicAuthenticationHeaderValue(_user, _password);
            _client.DefaultRequestHeaders.Authorization = basicAuthHeaderValue;
            // This order matters: database and settings first, then card formats, then sites.
            // LoadSites is waited on synchronously so the sites are loaded before the web-socket
            // service starts and commands are built.
            InitializeDatabase();
            AppSettings.LoadSettings();
            LoadCardFormats();
            LoadSites().Wait();
            _wsService = WebSocketServiceStartup();
            BuildCommands();
        }

        /// <summary>
        /// Resolves a gateway serial to its site through the shared SiteReference, then decrypts
        /// the stored hex site key into bytes. It returns null when the gateway or site is missing,
        /// and an empty array when any exception occurs.
        /// </summary>
        internal Byte[] GetSiteKeyFromSerialNumber(string serialNumber)
        {
            Byte[] siteKey = null;
            try
            {
                using(var context = DNAFusion.DbContext())
                {
                    var dbGateway = context.EngageGateways
                        .FirstOrDefault(g => g.SerialNumberLong == serialNumber);
                    EngageSite dbSite = null;
                    if (dbGateway != null)
                    {
                        dbSite = context.EngageSites
                            .FirstOrDefault(si => si.SiteReference == dbGateway.SiteReference);
                    }

                    if (dbSite != null)
                    {
                        // The stored key is hex text from the encryptor. It is turned back into
                        // Base64 and then into raw key bytes.
                        siteKey = _ooEncrypt.DecryptHexStringToBase64(dbSite.SiteKey).FromBase64();
                    }
                    else
                    {
                        Log.WriteWarning("Manager:GetSiteKeyFromSerial: Unable to find the SiteKey from serial: " + serialNumber);
                    }

                    return siteKey;
                }
            }
            catch
            {
                return Array.Empty<byte>();
            }
        }

        /// <summary>
        /// Same lookup as GetSiteKeyFromSerialNumber, but starting from a door lock's serial. A
        /// missing lock and a missing site are logged separately. Null is returned for either case
        /// and also when any exception occurs.
        /// </summary>
        internal Byte[] GetSiteKeyFromLockSerialNumber(string serialNumber)
        {
            Byte[] siteKey = null;            
            try
            {
                using (var context = DNAFusion.DbContext())
                {
                    var dbLock = context.EngageDoors.FirstOrDefault(g => g.SerialNumberLong == serialNumber);
                    if (dbLock != null)
                    {
                        var dbSite = context.EngageSites
                            .FirstOrDefault(si => si.SiteReference == dbLock.SiteReference);
                        if (dbSite != null)
                        {
                            siteKey = _ooEncrypt.DecryptHexStringToBase64(dbSite.SiteKey).FromBase64();
                        }
                        else
                        {
                            Log.WriteWarning("Manager:GetSiteKey: Unable to find Site: " + dbLock.SiteReference);
                        }
                    }
                    else
                    {
                        Log.WriteWarning("Manager:GetSiteKey: Unable to find Site for Lock Serial: " + serialNumber);
                    }

                    return siteKey;
                }
            }
            catch
            {
                return null; 
            }
        }

        public static EngageManager Instance => _instance;

        /// <summary>
        /// Returns null when the ID is not registered. It relies on Instance having been set by a
        /// constructor.
        /// </summary>
        public static EngageGatewayDevice GetGatewayDevice(int id)
        {
            if (Instance._gateways.TryGetValue(id, out var dev))
            {
                return dev;
            }
            else
            {
                return null;
            }
        }

        static EngageManager _instance;
        CancellationToken _cancelToken;
        private IMessageQueue _queue;

        /// <summary>
        /// Each queue listens on the manager's token source, so StopListening's cancel ends every
        /// listener (and with them the download loops, the web host and gateway communications).
        /// Each call replaces the single _queue field, so only the last queue is kept for
        /// StopListening to delete.
        /// </summary>
        private void StartListening(string name, MessagePattern pattern)
        {
            _queue = MessageQueueFactory.CreateInbound(name,
                pattern, false, null);
            _queue.Listen(OnMessageReceived,_cancellationTokenSource.Token);
        }

        private void StopListening()
        {
             // Cancelling first lets the listeners, download loops and gateway communications wind
             // down before the web-socket service closes and the last queue is deleted.
             _cancellationTokenSource?.Cancel();
            _wsService.Close();

            if (_queue != null)
            {
                MessageQueueFactory.Delete(_queue);
            }
        }

        /// <summary>
        /// Expiry is checked against local time unless the setting disables it; an expired message
        /// is logged and dropped without running. When not running interactively the handler runs
        /// directly, with no log record published.
        /// </summary>
        Task OnMessageReceived(Message message)
        {
            if (!AppSettings.IgnoreMsgExpirationDate)
            {
                if (message.Params is IMessage oobody)
                {
                    if (oobody.Expires != null)
                    {
                        if (DateTime.Now > oobody.Expires.Value)
                        {
                            SiAuto.Main.LogDateTime($"{message.MessageType} - Expired", oobody.Expires.Value);
                            return Task.CompletedTask;
                        }
                    }
                }
            }

            if (!Environment.UserInteractive)
            {
                _messageHandler.Execute(message);
                return Task.CompletedTask;

            }

            // In interactive mode each message produces a log record for the in-process messenger.
            // Success publishes asynchronously; failure publishes synchronously with the error
            // text and then rethrows, so the listener still sees the exception.
            var messenger = TinyIoCContainer.Current.Resolve<ITinyMessengerHub>();
            var log = new MessageLog
            {
                Arrived = message.ArrivedTime,
                Command = message.BodyType.Name,
                Target = "System"
            };

            try
            {
                _messageHandler.Execute(message);
                log.Processed = DateTime.Now;
                messenger.PublishAsync(new GenericTinyMessage<MessageLog>(this, log));
            }
            catch (Exception e)
            {
                log.Error = e.Message;
                log.Failed = true;
                messenger.Publish(new GenericTinyMessage<MessageLog>(this, log));
                throw;
            }
            // The handler runs synchronously, so the returned task is already complete.
            return Task.CompletedTask;
        }
        
        /// <summary>
        /// The system queue is purged and the gateway list cleared first, so messages and devices
        /// left from an earlier run are not processed.
        /// </summary>
        public async Task Start()
        {
            MsmqUtils.PurgeQueue("oo.engage.system");
            _gateways.Clear(true);
            LoadAuditsToEventsMap();
            // Gateways load before the background loops start and the queues begin listening, so
            // the loops and incoming messages find a populated gateway list.
            await LoadGateways();
            // Both loops run on the thread pool without being awaited. Their exceptions are not
            // observed here.
            _ = Task.Run(() => { return ProcessDeviceDownloads(); });
            _ = Task.Run(() => { return ProcessScheduledDownloads(); });
            StartListening(SystemMessageQueueName, MessagePattern.PointToPoint);
            StartListening(CredentialMessageQueueName, MessagePattern.PointToPoint);
        }

        public void Stop()
        {
            StopListening();
        }

        /// <summary>
        /// Discovery runs before the site refresh (the portal's sites, then each site's devices,
        /// which also registers the IP-server gateways) unless skipped. A forced resync updates only
        /// existing gateway entries. Otherwise idle IP-server gateways have communications started.
        /// </summary>
        internal async Task LoadGateways(bool forceResync = false, bool skipDiscovery = false)
        {
            if (!skipDiscovery)
            {
                await EngageGatewayDevice.DiscoverGateways();
            }
            // The context is created outside a using block and disposed in finally, so it is
            // released even if discovery of sites or a gateway update throws.
            var context = DNAFusion.DbContext();
            try
            {
                await RefreshSitesFromEngagePortal(context);
                await RefreshSitesFromEngagePortal();
                if (forceResync)
                {
                    foreach (var gw in _gateways.Values)
                    {
                        if (gw != null)
                        {
                            if (gw.IsGateway())
                            {
                                // Passing true to UpdateGateway is applied only to entries that
                                // report IsGateway; null entries are skipped.
                                await gw.UpdateGateway(true);
                            }
                        }
                    }
                }
                else
                {
                    await StartCommunicationsForIpServerGateways();
                }
            }
            finally
            {
                context?.Dispose();
            }
        }

        /// <summary>
        /// Called when an IP-client device connects with its long serial. An unknown gateway gets a
        /// new device entry only if its site exists. A known one that was in another connection
        /// mode is switched to IP client: its communications are stopped, it is marked offline and
        /// its status is sent. Any exception is logged as a warning rather than thrown.
        /// </summary>
        public void AddIpClientDevice(string longSerial)
        {
            using (var context = DNAFusion.DbContext())
            {
                var token = _cancellationTokenSource.Token;
                try
                {
                    var gw = context.EngageGateways
                        .FirstOrDefault(g => g.SerialNumberLong == longSerial);
                    if (gw != null)
                    {
                        // This assignment is saved by SaveChanges whether the gateway is new to
                        // the list or already present.
                        gw.host_protocol = 2;

                        if (!_gateways.ContainsKey(gw.ID))
                        {
                            var dbSite = context.EngageSites.FirstOrDefault(s => s.SiteReference == gw.SiteReference);
                            if (dbSite != null)
                            {
                                var siteKey = _ooEncrypt.DecryptHexStringToBase64(dbSite.SiteKey);
                                // The new device gets the manager's token, so Stop cancels its
                                // communications too.
                                var ed = new EngageGatewayDevice(gw, token);
                                _gateways.TryAdd(gw.ID, ed);
                                Log.WriteLine("Manager:AddIpClientDevice: IPClient " + gw.DeviceType + " (" +longSerial + ") was added to internal list.");
                            }
                            else
                            {
                                Log.WriteError("Manager:AddIpClientDevice: IPClient " + gw.DeviceType + " (" + longSerial + ") not added to internal list because site (" + gw.SiteReference + ") could not be found.");
                            }
                        }
                        else
                        {
                            Log.WriteLine("Manager:AddIpClientDevice: IPClient Gateway (" + longSerial + ") already added to internal list: " + gw.Name);
                            if (_gateways.TryGetValue(gw.ID, out var ed))
                            {
                                if (ed.ConnectionType != HostConnectionTypeEnum.ipClient)
                                {
                                    Log.WriteWarning($"Manager:AddIpClientDevice: {ed.FriendlyName} was set to Server Mode - Switching to IP Client");
                                    ed.ConnectionType = HostConnectionTypeEnum.ipClient;
                                    ed.StopCommunications();
                                    Stopwatch sw = new Stopwatch();
                                    sw.Start();
                                    // Waits at most about a second for communications to stop.
                                    // Polling every 200 ms, the elapsed-time check passes 1000 ms
                                    // after about six sleeps (roughly 1200 ms), and the method
                                    // then continues even if communications are still active.
                                    while (ed.CommunicationsActive())
                                    {
                                        Thread.Sleep(200);
                                        if (sw.ElapsedMilliseconds > 1000)
                                            break;
                                    }
                                    sw.Stop();
                                    ed.DeviceOnline = false;
                                    SendStatus(ed.GenerateStatusFromGateway());
                                }
                            }
                        }
                        context.SaveChanges();
                    }
                    else
                    {
                        Log.WriteWarning("Manager:AddIpClientDevice: IP Client device (" + longSerial + ") connected but not found in database.");
                    }
                }
                catch (Exception exception)
                {
                    Log.WriteWarning("Manager:AddIpClientDevice: Device (" + longSerial + ") could not be added to internal list. " + exception.Message);
                }
            }
        }

        /// <summary>
        /// Full resync from the portal list. If the count of portal sites differs from the local
        /// count, the local site rows the portal no longer lists are deleted and saved first. The
        /// remaining rows are then updated in place, matched on SiteReference against the portal's
        /// "s" field.
        /// </summary>
        private async Task RefreshSitesFromEngagePortal(DnaFusionModel context)
        {
            var engageSites = await EngageGetSites();
            // Both sides count through IncludeUpdateDelete. The portal list is fetched once and
            // reused for the deletion check and the per-row updates.
            if(engageSites.Count != context.EngageSites.IncludeUpdateDelete().Count())
            {
                var deletedList = context.EngageSites.IncludeUpdateDelete().ToList().Where(site => engageSites.All(es => es.s != site.SiteReference)).ToList();
                foreach (var s in deletedList)
                {
                    context.EngageSites.Remove(s);
                }
                await context.SaveChangesAsync();
            }

            var siteList = context.EngageSites.IncludeUpdateDelete().ToList();

            foreach (var s in siteList)
            {
                var engageSite = engageSites.FirstOrDefault(es => es.s == s.SiteReference);
                if (engageSite != null)
                {
                    // The portal key arrives as Base64 and is stored as encrypted hex, so
                    // comparisons are made against the encrypted form.
                    var encSiteKey = _ooEncrypt.EncryptBase64ToHexString(engageSite.sk);
                    if (s.SiteKey == "")
                    {
                        s.SiteKey = encSiteKey;
                        Log.WriteLine("Manager: Updated site. " + s.SiteReference + " change=sitekey");
                    }
                    // Hex case is ignored, so "ab12" and "AB12" count as the same key and no
                    // rewrite or log happens.
                    if (!s.SiteKey.Equals(encSiteKey, StringComparison.OrdinalIgnoreCase))
                    {
                        Log.WriteLine("Manager: SiteKey changed. Updated site. change=sitekey");
                        s.SiteKey = encSiteKey;
                    }
                    // Only the host site with the host site ID takes its name from the portal;
                    // other sites keep their local names.
                    if (s.IsHostSite && s.SiteID == EngageSite.HostSiteId && 
                        !s.Name.Equals(engageSite.n, StringComparison.OrdinalIgnoreCase))
                    {
                        s.Name = engageSite.n;
                        Log.WriteLine("Manager: Updated site. " + engageSite.n + " change=name");
                    }
                    // A missing portal phone is stored as an empty string, never null.
                    s.Phone = engageSite.p != null ? engageSite.p : "";

                    // The portal's AT field decides the type. An unknown site becomes ENGAGE when
                    // AT equals SAMv6 in any case, and otherwise ENGAGERD with its SiteID set to
                    // the host site ID. Known sites only flip between ENGAGE and ENGAGERD when AT
                    // disagrees with their current type.
                    switch (s.SiteType)
                    {
                        case SiteTypeConst.UNKNOWN:
                            if (engageSite.AT.Equals("SAMv6", StringComparison.OrdinalIgnoreCase))
                            {
                                s.SiteType = SiteTypeConst.ENGAGE;
                            }
                            else
                            {
                                s.SiteType = SiteTypeConst.ENGAGERD;
                                s.SiteID = EngageSite.HostSiteId;
                            }
                            Log.WriteLine("Manager:Updated site type. " + engageSite.n + " change=sitetype");
                            break;
                        case SiteTypeConst.ENGAGERD:
                            if (engageSite.AT.Equals("SAMv6", StringComparison.OrdinalIgnoreCase))
                            {
                                s.SiteType = SiteTypeConst.ENGAGE;
                                Log.WriteLine("Manager: Updated site type. " + engageSite.n + " change=sitetype");
                            }
                            break;
                        case SiteTypeConst.ENGAGE:
                            if (!engageSite.AT.Equals("SAMv6", StringComparison.OrdinalIgnoreCase))
                            {
                                s.SiteType = SiteTypeConst.ENGAGERD;
                                Log.WriteLine("Manager: Updated site type. " + engageSite.n + " change=sitetype");
                            }
                            break;
                    }
                    
                }
            }
            // One save covers every key, name, phone and type change made in the loop.
            await context.SaveChangesAsync();
        }
        /// <summary>
        /// Only IP-server gateways whose communications are idle are started; IP-client gateways
        /// are filtered out. Active or non-idle gateways are left alone, so calling this again does
        /// not start them twice. The work is synchronous and the returned task is already complete.
        /// </summary>
        private Task StartCommunicationsForIpServerGateways()
        {
            foreach (var ed in _gateways.Where(gw => gw.Value.ConnectionType != HostConnectionTypeEnum.ipClient).Select(gw => gw.Value))
            {
                if(ed.ConnectionType == HostConnectionTypeEnum.ipServer)
                {
                    if (ed.CommunicationsState == EngageDeviceCommunicationState.Idle)
                    {
                        ed.StartCommunications(_cancelToken);
                    }
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Owns the context for the overload that takes one and disposes it in finally, even when
        /// loading throws.
        /// </summary>
        internal async Task LoadSites()
        {
            var context = DNAFusion.DbContext();
            try
            {
                await LoadSites(context);
            }
            finally
            {
                context?.Dispose();
            }
        }
    }


}
