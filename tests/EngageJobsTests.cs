using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.Engage;
using PrilaRio.dnaFusion.Engage.Status;
using PrilaRio.FileSpecification;
using Stubs.Engage;
using Xunit;
using GatewayRow = PrilaRio.dnaFusion.EngageGateway;
using GatewayStandIn = Stubs.Engage.EngageGateway;
using Keycard = PrilaRio.dnaFusion.EFData.Keycard;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Engage driver, started once behind its licence check, on a site the portal stand-in
    /// holds, with the devices the portal lists for it and the database has as the driver finds
    /// them: an IP-server gateway set up by the operator (its two locks are the portal's only, and
    /// the driver links them from the gateway's link list), a keypad reader-controller in IP
    /// client mode (it opens its web socket to the driver) and a Wi-Fi lock; two keycards are
    /// granted at the gateway's locks and the Wi-Fi lock, a third from tomorrow.
    /// </summary>
    public sealed class EngageJobsFixture : IDisposable
    {
        private const string ServerGatewayAddress = "127.0.0.1:8096";
        private static readonly string[] Settings =
            { "ENGAGE SuppressClientRefresh", "ENGAGE IgnoreDnaVersionCheck", "ENGAGE SendPinsAsCredential" };

        public readonly EngagePortal Portal = new EngagePortal(EngageDriver.PortalAddress);
        public readonly QueueWatch Status = new QueueWatch("status");
        public readonly QueueWatch Events = new QueueWatch("dnaFusion-event");
        public readonly GatewayStandIn ServerGateway;
        public readonly GatewayStandIn ReaderController;
        public readonly EngageWifiLock WifiLock;
        public readonly EngageManager Manager;
        public readonly int Site, Level, Card1, Card2, LaterCard;
        public readonly string SiteReference, ServerGatewayReference, ServerLock, SecondLock, ReaderReference, WifiLockReference;
        public readonly Guid WifiLockKey;
        public readonly byte[] SiteKey = new byte[32];

        public EngageJobsFixture()
        {
            var suffix = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(SiteKey);
            SiteReference = Portal.AddSite("Engage jobs", Convert.ToBase64String(SiteKey), "555 0199").Reference;
            var crypt = new OoEncryption();
            using (var db = DNAFusion.DbContext())
            {
                db.DNASettings.RemoveRange(db.DNASettings.Where(s => Settings.Contains(s.SettingName)));
                foreach (var setting in Settings)
                    db.DNASettings.Add(new DNASetting
                    {
                        KeyName = "ENGAGE", SettingName = setting, StationName = "test", OperatorName = "test", DateSetting = DateTime.Now,
                        ValueSetting1 = setting == "ENGAGE SuppressClientRefresh" ? 0 : 1
                    });

                Site = (db.EngageSites.Select(s => (int?)s.SiteNumber).Max() ?? 0) + 1;
                db.EngageSites.Add(new EngageSite
                {
                    SiteNumber = Site, SiteName = "Engage jobs", SiteReference = SiteReference,
                    SiteKey = crypt.EncryptBase64ToHexString(Convert.ToBase64String(SiteKey)),
                    DefSiteOperator = crypt.Encrypt("operator@example.org"), DefSitePassword = crypt.Encrypt("secret")
                });

                // The gateway (an IP server at the stand-in's address) and the reader-controller
                // (a gateway to itself, its door by the same reference), as the portal lists them;
                // the gateway's locks only at the portal.
                var gatewayId = (db.EngageGateways.Select(g => (int?)g.ID).Max() ?? 0) + 1;
                var serverGateway = Gateway(gatewayId, "gwe", "Gateway " + suffix, "GW" + suffix);
                serverGateway.host_protocol = (int)HostConnectionTypeEnum.ipServer;
                serverGateway.ip_address = ServerGatewayAddress;
                var reader = Gateway(gatewayId + 1, "rck15", "Reader " + suffix, "RC" + suffix);
                db.EngageGateways.Add(serverGateway);
                db.EngageGateways.Add(reader);
                ServerGatewayReference = serverGateway.DeviceReference;
                ReaderReference = reader.DeviceReference;

                var doorId = (db.EngageDoors.Select(d => (int?)d.DoorID).Max() ?? 0) + 1;
                var serverLock = Door(doorId, "nde", "Lock " + suffix, "LS" + suffix, null, null);
                var secondLock = Door(doorId, "nde", "Second lock " + suffix, "LT" + suffix, null, null);
                var readerDoor = Door(doorId + 1, "rck15", reader.FriendlyName, reader.SerialNumberShort, reader, "dev00000");
                readerDoor.DeviceReference = reader.DeviceReference;
                readerDoor.SerialNumberLong = reader.SerialNumberLong;
                readerDoor.EnablePins = true;
                var wifiLock = Door(doorId + 2, "nde", "Wi-Fi lock " + suffix, "LW" + suffix, null, null);
                wifiLock.Wifi = true;
                db.EngageDoors.AddRange(new[] { readerDoor, wifiLock });
                ServerLock = serverLock.DeviceReference;
                SecondLock = secondLock.DeviceReference;
                WifiLockReference = wifiLock.DeviceReference;
                WifiLockKey = wifiLock.UniqueKey;
                foreach (var device in new[] { serverGateway, reader })
                    Portal.AddDevice(SiteReference, PortalDevice(device.DeviceReference, device.DeviceType, device.FriendlyName, device.SerialNumberShort, device.SerialNumberLong));
                foreach (var door in new[] { serverLock, secondLock, wifiLock })
                    Portal.AddDevice(SiteReference, PortalDevice(door.DeviceReference, door.DeviceType, door.FriendlyName, door.SerialNumberShort, door.SerialNumberLong));

                // Keycards in the 34-bit format, one access level at the gateway's locks and the
                // Wi-Fi lock.
                var cards = new[] { 4001, 4002, 4003 }.Select(n => new Keycard { KeyNumber = n, CredentialFormat = 1016, Site = Site, Active = true }).ToArray();
                cards[2].StartDate = DateTime.Now.AddDays(1);
                db.Keycards.AddRange(cards);
                db.SaveChanges();
                (Card1, Card2, LaterCard) = (cards[0].KeyCardID, cards[1].KeyCardID, cards[2].KeyCardID);
                Level = 900000 + Site;
                foreach (var card in cards)
                    db.AccessLevels.Add(new AccessLevel { KeyCardID = card.KeyCardID, LevelKey = Level });
                foreach (var door in new[] { ServerLock, SecondLock, WifiLockReference })
                    db.EngageLevelsDoors.Add(new EngageLevelsDoors { LevelKey = Level, DoorReference = door, TimeZoneId = 1 });
                db.SaveChanges();
            }

            ServerGateway = new GatewayStandIn("GW" + suffix + "LONG", "Gateway " + suffix);
            // The first link's deviceId in lower case: a row's serial number is matched upper-cased.
            ServerGateway.Link("dev00001", "ls" + suffix, "Lock " + suffix);
            ServerGateway.Link("dev00002", "LT" + suffix, "Second lock " + suffix);
            ServerGateway.Listen("http://" + ServerGatewayAddress + "/");
            ReaderController = new GatewayStandIn("RC" + suffix + "LONG", "Reader " + suffix);
            ReaderController.Link("dev00000", "RC" + suffix, "Reader " + suffix);

            Manager = EngageDriver.Start().GetAwaiter().GetResult();
            EngageDriver.Eventually(() => EngageJobsFixture.Door(ServerLock)?.LinkID != null && EngageJobsFixture.Door(SecondLock)?.LinkID != null, "the gateway's locks linked");
            ReaderController.ConnectAsync(new Uri(EngageDriver.WebHost + "/"), "reader-password").GetAwaiter().GetResult();
            WifiLock = new EngageWifiLock(new Uri(EngageDriver.WebHost + "/"), "LW" + suffix + "LONG", SiteKey);

            GatewayRow Gateway(int id, string model, string name, string serial) => new GatewayRow
            {
                Site = Site, ID = id, UniqueKey = Guid.NewGuid(), Name = name, Description = name, FriendlyName = name,
                DeviceType = model, DeviceReference = Guid.NewGuid().ToString(), SiteReference = SiteReference,
                SerialNumberShort = serial, SerialNumberLong = serial + "LONG", keep_alive_time = 300, TimeZoneId = "Europe/London"
            };

            // The lock's time zone is one Mono lists (its local Etc/UTC is not), so its audits become events.
            EngageDoor Door(int id, string model, string name, string serial, GatewayRow gateway, string linkId) => new EngageDoor
            {
                Site = Site, DoorID = id, GatewayID = gateway?.ID ?? 0, GatewayReference = gateway?.DeviceReference, LinkID = linkId,
                UniqueKey = Guid.NewGuid(), Name = name, Description = name, FriendlyName = name, DeviceType = model,
                DeviceReference = Guid.NewGuid().ToString(), SiteReference = SiteReference, SerialNumberShort = serial,
                SerialNumberLong = serial + "LONG", TimeZoneId = "Europe/London"
            };
        }

        private static EngagePortal.Device PortalDevice(string reference, string model, string name, string serial, string serialLong) =>
            new EngagePortal.Device { DeviceReference = reference, DeviceType = model, FriendlyName = name, SerialNumberShort = serial, SerialNumberLong = serialLong };

        public static EngageDoor Door(string reference)
        {
            using (var db = DNAFusion.DbContext())
                return db.EngageDoors.AsNoTracking().FirstOrDefault(d => d.DeviceReference == reference);
        }

        /// <summary>The keycards a lock holds, by the usrID of its user records.</summary>
        public static int[] Holders(LockData data) =>
            data.Users.Values.Select(u => (int)u["usrID"]).Distinct().OrderBy(i => i).ToArray();

        public void Dispose()
        {
            Manager?.Stop();
            ReaderController?.Dispose();
            ServerGateway?.Dispose();
            WifiLock?.Dispose();
            Portal.Dispose();
            Status.Dispose();
            Events.Dispose();
            using (var db = DNAFusion.DbContext())
            {
                var doors = db.EngageDoors.Where(d => d.SiteReference == SiteReference).Select(d => d.DeviceReference).ToList();
                db.EngageDoorCredentials.RemoveRange(db.EngageDoorCredentials.Where(c => doors.Contains(c.DeviceRef)));
                db.EngageDoors.RemoveRange(db.EngageDoors.Where(d => d.SiteReference == SiteReference));
                db.EngageGateways.RemoveRange(db.EngageGateways.Where(g => g.SiteReference == SiteReference));
                db.EngageLevelsDoors.RemoveRange(db.EngageLevelsDoors.Where(l => l.LevelKey == Level));
                var cards = db.AccessLevels.Where(a => a.LevelKey == Level).Select(a => a.KeyCardID).ToList();
                db.AccessLevels.RemoveRange(db.AccessLevels.Where(a => a.LevelKey == Level));
                db.Keycards.RemoveRange(db.Keycards.Where(k => cards.Contains(k.KeyCardID)));
                db.EngageSites.RemoveRange(db.EngageSites.Where(s => s.SiteNumber == Site));
                db.DNASettings.RemoveRange(db.DNASettings.Where(s => Settings.Contains(s.SettingName)));
                db.SaveChanges();
            }
        }
    }

    /// <summary>
    /// Each job family of the Engage driver, started as its caller starts it: a device calling
    /// the driver's web host, a command sent to the driver's queue.
    /// </summary>
    public class EngageJobsTests : IClassFixture<EngageJobsFixture>
    {
        private readonly EngageJobsFixture _f;

        public EngageJobsTests(EngageJobsFixture fixture)
        {
            _f = fixture;
        }

        private static string EngageFolder(string name) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "PrilaRio, Inc", "Engage", name);

        /// <summary>
        /// The Wi-Fi lock's calls to the web host: its database and configuration in full, with the
        /// firmware due, then what changed since; its configuration reported; its audit and alert
        /// become events. A token the site key does not open is refused.
        /// </summary>
        [Fact]
        public async Task WifiLockEndpoints()
        {
            var firmware = Path.Combine(EngageFolder("Firmware"), "nde_9.9.9.bin");
            Directory.CreateDirectory(Path.GetDirectoryName(firmware));
            File.WriteAllBytes(firmware, new byte[] { 9, 9, 9 });
            try
            {
                using (var db = DNAFusion.DbContext())
                {
                    db.EngageDoors.Single(d => d.DeviceReference == _f.WifiLockReference).fwNextUpdate = DateTime.Now;
                    db.SaveChanges();
                }
                Assert.Equal(200, await _f.WifiLock.DownloadAsync(everything: true));
                Assert.Equal(new[] { _f.Card1, _f.Card2 }, EngageJobsFixture.Holders(_f.WifiLock.Data));
                Assert.Equal(new byte[] { 9, 9, 9 }, _f.WifiLock.Firmware);
                Assert.NotNull(EngageJobsFixture.Door(_f.WifiLockReference).LastSeen);
                _f.Status.WaitFor<EngageStatus>(s => s.DeviceReference == _f.WifiLockReference && s.lastSeen != null, "the lock's status");

                Assert.Equal(200, await _f.WifiLock.DownloadAsync());
                var since = _f.WifiLock.Data.Downloads.Last()["db"]["usrRcrd"];
                Assert.Equal((0, 0), ((int)since["deleteAll"], since["add"].Count()));

                Assert.Equal(200, await _f.WifiLock.ReportConfigAsync("5.95", "02.00.01", "site-ssid"));
                EngageDriver.Eventually(() => EngageJobsFixture.Door(_f.WifiLockReference).BatteryVoltage == "5.95", "the reported battery");
                Assert.Equal(("02.00.01", "site-ssid", true), (EngageJobsFixture.Door(_f.WifiLockReference).Lockfw,
                    EngageJobsFixture.Door(_f.WifiLockReference).SSIDName, EngageJobsFixture.Door(_f.WifiLockReference).ConfirmedWifi));

                Assert.Equal(202, await _f.WifiLock.SendAuditsAsync("0608000A"));
                var audit = _f.Events.WaitFor<object>(e => e.ToString().Contains(_f.WifiLockKey.ToString()) && e.ToString().Contains("7173"), "the audit's event");
                Assert.Contains("Update Count: 10", audit.ToString());
                Assert.Equal(202, await _f.WifiLock.SendAlertAsync("09010000"));
                _f.Events.WaitFor<object>(e => e.ToString().Contains(_f.WifiLockKey.ToString()) && e.ToString().Contains("7286"), "the alert's event");

                using (var stranger = new EngageWifiLock(new Uri(EngageDriver.WebHost + "/"), EngageJobsFixture.Door(_f.WifiLockReference).SerialNumberLong, new byte[32]))
                    Assert.Equal(401, await stranger.DownloadAsync());
            }
            finally
            {
                File.Delete(firmware);
            }
        }

        /// <summary>
        /// The site commands on the system queue: a site created, edited, a user invited, the site
        /// removed, at the portal and in the database, each answered on the status queue; the
        /// backups listed.
        /// </summary>
        [Fact]
        public void SiteCommands()
        {
            var crypt = new OoEncryption();
            string reference = null;
            var backup = Path.Combine(EngageFolder("Backups"), "EngageBackup_test.bak");
            try
            {
                EngageDriver.Send("system", new Command.CreateSite { SiteName = "Engage jobs new", EmailAddress = crypt.Encrypt("admin@example.org"), Password = crypt.Encrypt("pw") });
                var created = _f.Status.WaitFor<EngageStatus>(s => s.SiteCreateState == SiteCreationStatus.alSiteCreationFinished, "the site created");
                reference = created.SiteReference;
                var site = _f.Portal.Sites.Single(s => s.Reference == reference);
                Assert.Equal(("Engage jobs new", "admin@example.org"), (site.Name, site.Operators.Single().UserName));
                using (var db = DNAFusion.DbContext())
                    Assert.Equal(crypt.EncryptBase64ToHexString(site.Key), db.EngageSites.Single(s => s.SiteNumber == created.Site && s.SiteReference == reference).SiteKey);

                EngageDriver.Send("system", new Command.EditSite { Site = created.Site, UniqueKey = reference, SiteName = "Engage jobs renamed", EmailAddress = crypt.Encrypt("second@example.org"), Password = crypt.Encrypt("pw") });
                _f.Status.WaitFor<EngageStatus>(s => s.SiteReference == reference && s.SiteEditState == SiteEditStatus.EditFinished, "the site edited");
                EngageDriver.Send("system", new Command.InviteNewUser { UniqueKey = reference, Email = crypt.Encrypt("third@example.org"), Role = "SiteUser" });
                site = EngageDriver.Eventually(() => _f.Portal.Sites.Single(s => s.Reference == reference && s.Operators.Count == 3), "the user invited");
                Assert.Equal(new[] { "admin@example.org", "second@example.org", "third@example.org" }, site.Operators.Select(o => o.UserName));
                Assert.Equal("Engage jobs renamed", site.Name);
                using (var db = DNAFusion.DbContext())
                    Assert.Equal("Engage jobs renamed", db.EngageSites.Single(s => s.SiteReference == reference).SiteName);

                EngageDriver.Send("system", new Command.RemoveSite { Site = created.Site, UniqueKey = reference });
                _f.Status.WaitFor<EngageStatus>(s => s.SiteReference == reference && s.SiteRemoveState == SiteRemoveStatus.RemoveFinished, "the site removed");
                Assert.DoesNotContain(_f.Portal.Sites, s => s.Reference == reference);
                using (var db = DNAFusion.DbContext())
                    Assert.False(db.EngageSites.Any(s => s.SiteReference == reference));

                // BackupSites' container is encrypted, which can't be written here (no key): it
                // leaves no file, and BackupList lists the backup there is.
                Directory.CreateDirectory(Path.GetDirectoryName(backup));
                var file = new OOFile { Signature = "ENGBK", IsCompressed = true, CompressionFormat = CompressionFormat.GZip };
                file.WriteString(JsonConvert.SerializeObject(new EngageBackup { Description = "by hand", BackupTime = new DateTime(2026, 12, 1, 8, 0, 0) }));
                file.Save(backup);
                EngageDriver.Send("system", new Command.BackupSites { Site = _f.Site, Description = "nightly", Operator = "test" });
                EngageDriver.Send("system", new Command.BackupList { Site = _f.Site });
                var list = _f.Status.WaitFor<EngageBackupList>(l => true, "the backup list");
                Assert.Equal(("EngageBackup_test.bak", "by hand", "2026-12-01 08:00:00"),
                    (list.Backups.Single().FileName, list.Backups.Single().Description, list.Backups.Single().BackupTime));
            }
            finally
            {
                File.Delete(backup);
                using (var db = DNAFusion.DbContext())
                {
                    db.EngageSites.RemoveRange(db.EngageSites.Where(s => s.SiteReference == reference));
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The device downloads, sent to the credential queue: each reaches the gateway's lock (or
        /// the reader-controller, over its web socket) as the download it makes, and the Wi-Fi lock
        /// at its next call; an access level taken from a keycard is removed from the lock; a
        /// keycard whose start comes is downloaded by itself.
        /// </summary>
        [Fact]
        public async Task DeviceDownloads()
        {
            var serverLock = _f.ServerGateway.Locks["dev00001"];
            var secondLock = _f.ServerGateway.Locks["dev00002"];
            var reader = _f.ReaderController.Locks["dev00000"];
            Assert.Equal(200, await _f.WifiLock.DownloadAsync());
            var card3 = new Keycard { KeyNumber = 4004, CredentialFormat = 1016, Site = _f.Site, Active = true };
            using (var db = DNAFusion.DbContext())
            {
                db.Keycards.Add(card3);
                db.SaveChanges();
                db.AccessLevels.Add(new AccessLevel { KeyCardID = card3.KeyCardID, LevelKey = _f.Level });
                db.SaveChanges();
            }

            try
            {
                var server = new List<string> { _f.ServerLock };
                foreach (var command in new Command.Message[]
                {
                    new Command.DownloadAll { Site = _f.Site, UniqueKey = _f.ServerLock },
                    new Command.DownloadCredentials { Site = _f.Site, DoorReference = _f.ServerLock },
                    new Command.DownloadCredentials { Site = _f.Site, DoorReference = _f.SecondLock },
                    new Command.RemoveCredential { Site = _f.Site, KeycardId = _f.Card2, DoorReferences = server },
                    new Command.DownloadCredential { Site = _f.Site, KeycardId = card3.KeyCardID, DoorReferences = new List<string> { _f.WifiLockReference } },
                    new Command.RemovePin { Site = _f.Site, UniqueKey = _f.Card1, Pin = "1234", DoorReferences = new List<string> { _f.ReaderReference } },
                    new Command.DownloadTimeSchedules { Site = _f.Site, DoorReference = _f.ServerLock },
                    new Command.DownloadDoorSettings { Site = _f.Site, UniqueKey = _f.ServerLock },
                    new Command.DownloadAccessLevel { Site = _f.Site, LevelKey = _f.Level, DoorReferences = server },
                    new Command.AddAccessLevel { Site = _f.Site, UniqueKey = _f.Level, DoorReferences = server }
                })
                    EngageDriver.Send("credential", command);

                // One download each at the gateway's lock (the Wi-Fi lock's keycard is granted there too).
                var downloads = EngageDriver.Eventually(() => serverLock.Downloads.Count >= 8 ? serverLock.Downloads : null, "the gateway lock's downloads");
                bool Full(JObject d) => (int?)d["db"]?["usrRcrd"]?["deleteAll"] == 1;
                var full = downloads.First(Full);
                Assert.Equal(new[] { _f.Card1, _f.Card2, card3.KeyCardID }, full["db"]["usrRcrd"]["add"].Select(u => (int)u["usrID"]).OrderBy(i => i));
                Assert.Equal((2, 1), (downloads.Count(Full), downloads.Count(d => Full(d) && d["config"] != null)));
                var card2 = (string)full["db"]["usrRcrd"]["add"].Single(u => (int)u["usrID"] == _f.Card2)["primeCr"];
                Assert.Contains(downloads, d => d["db"]?["usrRcrd"]?["delete"]?.Any(u => (string)u["primeCr"] == card2) == true);
                Assert.Contains(downloads, d => d["db"]?["holidays"] != null && d["db"]["usrRcrd"] == null);
                Assert.Contains(downloads, d => d["db"] == null && d["config"] != null);
                Assert.Equal(2, downloads.Count(d => d["db"]?["usrRcrd"]?["update"]?.Any(u => (int)u["usrID"] == _f.Card1) == true));
                EngageDriver.Eventually(() => EngageJobsFixture.Holders(secondLock).SequenceEqual(new[] { _f.Card1, _f.Card2, card3.KeyCardID }), "the second lock's cards");
                EngageDriver.Eventually(() => reader.Downloads.Any(d => d["db"]["usrRcrd"]["delete"].Any(u => (string)u["prCrTyp"] == "pin")), "the PIN removed at the reader");
                Assert.Equal(200, await _f.WifiLock.DownloadAsync());
                Assert.Contains(card3.KeyCardID, _f.WifiLock.Data.Downloads.Last()["db"]["usrRcrd"]["add"].Select(u => (int)u["usrID"]));

                // The level taken from keycard 1, then removed at the lock.
                using (var db = DNAFusion.DbContext())
                {
                    db.AccessLevels.RemoveRange(db.AccessLevels.Where(a => a.KeyCardID == _f.Card1));
                    db.SaveChanges();
                }
                EngageDriver.Send("credential", new Command.RemoveAccessLevel { Site = _f.Site, LevelKey = _f.Level, KeycardIds = new[] { _f.Card1 }, DoorReferences = server });
                EngageDriver.Eventually(() => !EngageJobsFixture.Holders(serverLock).Contains(_f.Card1), "keycard 1 removed at the lock");

                using (var db = DNAFusion.DbContext())
                {
                    db.Keycards.Single(k => k.KeyCardID == _f.LaterCard).StartDate = DateTime.Now.AddSeconds(1);
                    db.SaveChanges();
                }
                EngageDriver.Eventually(() => EngageJobsFixture.Holders(serverLock).Contains(_f.LaterCard), "the keycard downloaded when it starts");
            }
            finally
            {
                using (var db = DNAFusion.DbContext())
                {
                    db.AccessLevels.RemoveRange(db.AccessLevels.Where(a => a.KeyCardID == card3.KeyCardID || a.KeyCardID == _f.Card1));
                    db.AccessLevels.Add(new AccessLevel { KeyCardID = _f.Card1, LevelKey = _f.Level });
                    db.Keycards.RemoveRange(db.Keycards.Where(k => k.KeyCardID == card3.KeyCardID));
                    db.Keycards.Single(k => k.KeyCardID == _f.LaterCard).StartDate = DateTime.Now.AddDays(1);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The gateways: the reader-controller that opened its web socket is taken as an IP client
        /// and reported online, as is the IP-server gateway; the gateway's two locks, added from
        /// the portal, are linked from its link list; their status on request; the door commands
        /// reach the locks through either; a Resync takes the devices the portal lists
        /// and the lock's parameters from its gateway; a closed web socket is reported offline.
        /// </summary>
        [Fact]
        public async Task Gateways()
        {
            _f.Status.WaitFor<EngageStatus>(s => s.DeviceReference == _f.ServerGatewayReference && s.StatusClass == StatusClassEnum.Controller && s.Online, "the gateway online");
            _f.Status.WaitFor<EngageStatus>(s => s.DeviceReference == _f.ReaderReference && s.StatusClass == StatusClassEnum.Controller && s.Online, "the reader online");
            using (var db = DNAFusion.DbContext())
            {
                Assert.Equal((int)HostConnectionTypeEnum.ipClient, db.EngageGateways.Single(g => g.DeviceReference == _f.ReaderReference).host_protocol);
                var gatewayId = db.EngageGateways.Single(g => g.DeviceReference == _f.ServerGatewayReference).ID;
                Assert.Equal(new[] { (gatewayId, _f.ServerGatewayReference, "dev00001"), (gatewayId, _f.ServerGatewayReference, "dev00002") },
                    new[] { _f.ServerLock, _f.SecondLock }.Select(EngageJobsFixture.Door).Select(d => (d.GatewayID, d.GatewayReference, d.LinkID)));
            }

            EngageDriver.Send("system", new Command.RefreshSiteStatus { Site = _f.Site, UniqueKey = _f.SiteReference });
            _f.Status.WaitFor<EngageStatus>(s => s.DeviceReference == _f.ServerLock && s.Online, "the gateway's lock online");
            _f.Status.WaitFor<EngageStatus>(s => s.DeviceReference == _f.ReaderReference && s.StatusClass == StatusClassEnum.Lockset, "the reader's door");

            var serverLock = _f.ServerGateway.Locks["dev00001"];
            var secondLock = _f.ServerGateway.Locks["dev00002"];
            var readerDoor = _f.ReaderController.Locks["dev00000"];
            EngageDriver.Send("system", new Command.UnlockDoor { Site = _f.Site, UniqueKey = _f.ServerLock });
            EngageDriver.Send("system", new Command.UnlockDoor { Site = _f.Site, UniqueKey = _f.SecondLock });
            EngageDriver.Send("system", new Command.LockDown { Site = _f.Site, UniqueKey = _f.ReaderReference });
            EngageDriver.Eventually(() => serverLock.LockState == "passage" && secondLock.LockState == "passage" && readerDoor.LockState == "frozenSecure", "unlocked, locked down");
            EngageDriver.Send("system", new Command.LockDoor { Site = _f.Site, UniqueKey = _f.ServerLock });
            EngageDriver.Send("system", new Command.LockDoor { Site = _f.Site, UniqueKey = _f.SecondLock });
            EngageDriver.Eventually(() => serverLock.LockState == "secure" && secondLock.LockState == "secure", "locked");

            var found = new EngagePortal.Device { DeviceType = "gwe", FriendlyName = "Found gateway", SerialNumberShort = "GWFOUND", SerialNumberLong = "GWFOUNDLONG" };
            _f.Portal.AddDevice(_f.SiteReference, found);
            EngageDriver.Send("system", new Command.Resync { Site = _f.Site, UniqueKey = _f.SiteReference });
            _f.Status.WaitFor<EngageStatus>(s => s.SiteReference == _f.SiteReference && s.Resync == true && s.Model == DeviceModelEnum.ste, "the resync");
            using (var db = DNAFusion.DbContext())
                Assert.Equal(("Found gateway", 300), db.EngageGateways.Where(g => g.DeviceReference == found.DeviceReference).Select(g => new { g.FriendlyName, g.keep_alive_time }).AsEnumerable().Select(g => (g.FriendlyName, g.keep_alive_time)).Single());
            Assert.Equal((serverLock.LockFirmware, serverLock.Battery), (EngageJobsFixture.Door(_f.ServerLock).Lockfw, EngageJobsFixture.Door(_f.ServerLock).BatteryVoltage));

            _f.ReaderController.Dispose();
            _f.Status.WaitFor<EngageStatus>(s => s.DeviceReference == _f.ReaderReference && s.StatusClass == StatusClassEnum.Controller && !s.Online, "the reader offline");
            await _f.ReaderController.ConnectAsync(new Uri(EngageDriver.WebHost + "/"), "reader-password");
        }
    }
}
