using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.EFData;
using PrilaRio.dnaFusion.Isonas;
using PrilaRio.dnaFusion.Isonas.Status;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using Stubs;
using Xunit;
using Message = PrilaRio.Messaging.Specification.Message;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Isonas driver started as Service1 starts it, with three confirmed doors, each dialled at
    /// a stand-in reader (127.0.0.4); its status and event queues are listened to.
    /// </summary>
    public sealed class IsonasJobsFixture : IDisposable
    {
        public const int ControlDoor = 611, DownloadDoor = 612, EventDoor = 613;
        public static readonly IPAddress ReaderAddress = IPAddress.Parse("127.0.0.4");

        private readonly CancellationTokenSource _listening = new CancellationTokenSource();
        private readonly IMessageQueue _statusQueue = MessageQueueFactory.CreateInbound("status");
        private readonly IMessageQueue _eventQueue = MessageQueueFactory.CreateInbound("dnaFusion-event");

        public IsonasJobsFixture()
        {
            using (var context = DNAFusion.DbContext())
            {
                foreach (var id in new[] { ControlDoor, DownloadDoor, EventDoor })
                {
                    context.Isonas_Controller.Add(Door(id, ReaderAddress, 1));
                }

                // The batch loop's pause between passes, one round trip to a reader each.
                context.DNASettings.Add(new DNASetting { SettingName = "ISONAS BatchDelayMS", ValueSetting1 = 10, KeyName = "Isonas", StationName = "Test", OperatorName = "Test", DateSetting = DateTime.Now });

                context.SaveChanges();
            }

            foreach (var id in new[] { ControlDoor, DownloadDoor, EventDoor })
            {
                Readers[id] = new IsonasReader(ReaderAddress, 10000 + id, "0010A40006" + (id % 100), false);
            }

            _statusQueue.Listen(m =>
            {
                foreach (var status in m.Params as IsonasStatus[] ?? new IsonasStatus[0]) Statuses.Enqueue(status);
                return Task.CompletedTask;
            }, _listening.Token);
            _eventQueue.Listen(m =>
            {
                Events.Enqueue(m.Params.ToString());
                return Task.CompletedTask;
            }, _listening.Token);

            Manager.Start();
            // Connected, and through the start's queries up to the time zone audit's last zone.
            IsonasJobsTests.Until(() => Readers.Values.All(r => r.Received.TryGetValue(0x73, out var zones) && zones >= 32), 60);
        }

        public Dictionary<int, IsonasReader> Readers { get; } = new Dictionary<int, IsonasReader>();
        public IsonasManager Manager { get; } = new IsonasManager();
        public ConcurrentQueue<IsonasStatus> Statuses { get; } = new ConcurrentQueue<IsonasStatus>();
        public ConcurrentQueue<string> Events { get; } = new ConcurrentQueue<string>();

        /// <summary>
        /// A door of site 1 with a keypad (serial mode 1), strike time 3, auto and badge unlock in
        /// zones 4 and 5, its own time schedule and holiday set (its ID), dialled at address:10000+ID.
        /// </summary>
        public static Isonas_Controller Door(int id, IPAddress address, int confirmed)
        {
            return new Isonas_Controller
            {
                Site = 1, ID = id, Name = "Test door " + id, Confirmed = confirmed, controller_type = 2, ip_address = address.ToString(),
                ip_port = 10000 + id, mac_address = "0010A40006" + (id % 100), serial_mode = 1, strike_time = 3, held_time = 10,
                tz_unlock = 4, tz_enable = 5, TimeScheduleSet = id, HolidaySet = id, DPSMode = 1, lock_isolator_code = "36353136",
                UniqueKey = Guid.NewGuid()
            };
        }

        public void Dispose()
        {
            Manager.Stop();
            foreach (var reader in Readers.Values) reader.Dispose();
            _listening.Cancel();
            MessageQueueFactory.Delete(_statusQueue);
            MessageQueueFactory.Delete(_eventQueue);
            using (var context = DNAFusion.DbContext())
            {
                context.Isonas_Controller.RemoveRange(context.Isonas_Controller.Where(c => c.ID >= ControlDoor && c.ID <= EventDoor));
                context.DNASettings.RemoveRange(context.DNASettings.Where(s => s.SettingName == "ISONAS BatchDelayMS"));
                context.SaveChanges();
            }
        }
    }

    /// <summary>
    /// Each job family of the Isonas driver, from its commands on the bus to the stand-in reader
    /// and back: what the commands set at the reader, and what the reader reports as status and
    /// events. Commands are sent as their caller sends them, to the "system" and "systemdownload"
    /// queues.
    /// </summary>
    public class IsonasJobsTests : IClassFixture<IsonasJobsFixture>
    {
        private readonly IsonasJobsFixture _driver;

        public IsonasJobsTests(IsonasJobsFixture driver)
        {
            _driver = driver;
        }

        internal static void Until(Func<bool> condition, int seconds = 20, [CallerLineNumber] int line = 0)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Thread.Sleep(50);
            }

            Assert.True(condition(), "Waited in vain, line " + line);
        }

        private static void Send(string queue, Command.Message command)
        {
            MessageQueueFactory.CreateOutbound(queue).Send(new Message { Params = command });
        }

        private static Guid DoorKey(int id)
        {
            using (var context = DNAFusion.DbContext())
            {
                return context.Isonas_Controller.Single(c => c.ID == id).UniqueKey;
            }
        }

        [Fact]
        public void ControlCommandsSetTheReader()
        {
            var reader = _driver.Readers[IsonasJobsFixture.ControlDoor];
            const int door = IsonasJobsFixture.ControlDoor;

            Send("system", new Command.EnableAutoUnlock { Site = 1, UniqueKey = door });
            Until(() => reader.AutoUnlockZone == 4);
            Send("system", new Command.DisableAutoUnlock { Site = 1, UniqueKey = door });
            Until(() => reader.AutoUnlockZone == 0);
            Send("system", new Command.EnableBadgeUnlock { Site = 1, UniqueKey = door });
            Until(() => reader.BadgeUnlockZone == 5);

            // A door named by its ID's digits or by its unique key.
            Send("system", new Command.UnlockDoor { Site = 1, UniqueKey = door.ToString() });
            Until(() => reader.RelayActive && reader.RelayOffAt > DateTime.Now.AddHours(23));
            Send("system", new Command.LockDoor { Site = 1, UniqueKey = DoorKey(door).ToString() });
            Until(() => !reader.RelayActive);
            Send("system", new Command.MomentaryUnlock { Site = 1, UniqueKey = door.ToString(), Duration = 2 });
            Until(() => reader.RelayActive);
            Until(() => !reader.RelayActive);

            Send("system", new Command.LockDown { Site = 1, UniqueKey = door.ToString() });
            Until(() => reader.Lockdown == 0x80);
            Send("system", new Command.RemoveLockDown { Site = 1, UniqueKey = door.ToString() });
            Until(() => reader.Lockdown == 0);

            Send("system", new Command.CardOrPinMode { Site = 1, UniqueKey = door });
            Until(() => reader.KeypadMode == 0x06);
            Send("system", new Command.CardOnlyMode { Site = 1, UniqueKey = door.ToString() });
            Until(() => reader.KeypadMode == 0);

            // Two-factor as the door is now set up for it.
            using (var context = DNAFusion.DbContext())
            {
                var row = context.Isonas_Controller.Single(c => c.ID == door);
                row.Extended = row.TwoFactorMode = 1;
                row.TwoFactorTimeZone = 6;
                context.SaveChanges();
            }

            Send("system", new Command.TwoFactorMode { Site = 1, UniqueKey = door, SetTwoFactor = true });
            Until(() => reader.TwoFactorZone == 6);

            // A normally open contact: the input inactive is an open door.
            Send("system", new Command.SetDoorPositionType { Site = 1, UniqueKey = door, IsNormallyOpen = true });
            Until(() =>
            {
                reader.DoorPosition(false);
                Thread.Sleep(300);
                return _driver.Statuses.Any(s => s.Id == door && s.DoorPhysicalState == DoorPhysicalState.Open);
            });
        }

        [Fact]
        public void DownloadCommandsFillTheReader()
        {
            var reader = _driver.Readers[IsonasJobsFixture.DownloadDoor];
            const int door = IsonasJobsFixture.DownloadDoor;
            var key = DoorKey(door);
            var firmwareFolder = Path.Combine(Path.GetTempPath(), "isonas-firmware-" + door);
            Directory.CreateDirectory(firmwareFolder);
            File.WriteAllLines(Path.Combine(firmwareFolder, "RC04.cf4"), new[] { "S00600004844521B", "S1130000285F245F2212226A000424290008237C2A", "S9030000FC" });
            Keycard card;
            Isonas_Levels level;
            using (var context = DNAFusion.DbContext())
            {
                card = context.Keycards.Add(new Keycard { KeyNumber = 61201, Site = 1, Active = true });
                level = context.Isonas_Levels.Add(new Isonas_Levels { ID = door, Description = "Test level", DefaultTimeZone = 1 });
                context.TimeSchedules.Add(new TimeSchedule { TimeScheduleSet = door, TimeSchedule1 = 1, Mode = 2, Description = "Test hours" });
                context.TimeScheduleIntervals.Add(new TimeScheduleInterval
                {
                    TimeScheduleSet = door, TimeSchedule = 1, Interval = 1, BeginMPM = 0, EndMPM = 1439,
                    Monday = true, Tuesday = true, Wednesday = true, Thursday = true, Friday = true, Saturday = true, Sunday = true
                });
                context.DNASettings.Add(new DNASetting
                {
                    KeyName = "Test", SettingName = "DIR 1", StationName = Environment.MachineName, OperatorName = "Test",
                    StringSetting1 = firmwareFolder, DateSetting = DateTime.Now
                });
                context.SaveChanges();
                context.Isonas_Levels_Doors.Add(new Isonas_Levels_Doors { LevelKey = level.UniqueKey, DoorSite = 1, DoorId = door, TimeZoneId = 1 });
                context.PersonnelAccessLevels.Add(new PersonnelAccessLevel { ID = door, KeycardID = card.KeyCardID, Site = 1, AccessLevel = door });
                context.SaveChanges();
            }

            try
            {
                Send("systemdownload", new Command.DownloadCredentials { Site = 1, UniqueKey = door });
                Until(() => reader.Cards.TryGetValue(61201, out var stored) && stored.Zones == 1);
                Send("systemdownload", new Command.ClearCards { Site = 1, UniqueKey = door });
                Until(() => reader.Cards.IsEmpty);
                Send("systemdownload", new Command.DownloadCredential { KeycardId = card.KeyCardID, UniqueKey = door });
                Until(() => reader.Cards.ContainsKey(61201));
                Send("systemdownload", new Command.RemoveCredential { KeyNumber = 61201, UniqueKey = door });
                Until(() => reader.Cards.IsEmpty);
                Send("systemdownload", new Command.DownloadAccessLevel { LevelKey = level.UniqueKey, UniqueKey = key });
                Until(() => reader.Cards.ContainsKey(61201));
                using (var context = DNAFusion.DbContext())
                {
                    context.PersonnelAccessLevels.RemoveRange(context.PersonnelAccessLevels.Where(p => p.KeycardID == card.KeyCardID));
                    context.SaveChanges();
                }

                Send("systemdownload", new Command.RemoveAccessLevel { KeycardIds = new[] { card.KeyCardID }, LevelKey = level.UniqueKey, UniqueKey = key });
                Until(() => reader.Cards.IsEmpty);

                Send("systemdownload", new Command.DownloadTimeSchedules { UniqueKey = door, TimeScheduleSet = door, TimeScheduleId = 1 });
                // Its interval, and the eleven after it cleared (the last one to go).
                Until(() => reader.TimeZones.TryGetValue((1, 1), out var interval) && interval[0] == 0x7F && reader.TimeZones.ContainsKey((1, 12)));
                Send("systemdownload", new Command.ClearTimeZones { Site = 1, UniqueKey = door });
                Until(() => reader.TimeZones.IsEmpty);

                Send("systemdownload", new Command.DownloadDoorSettings { Site = 1, UniqueKey = door.ToString() });
                Until(() => reader.Settings.TryGetValue(0x40, out var settings) && settings[1] == 3);
                Send("systemdownload", new Command.DownloadCardFormats { UniqueKey = door });
                Until(() => reader.CardFormat == 0x31);
                // Into the other card memory block, which then becomes the one in use.
                Send("systemdownload", new Command.DownloadAll { Site = 1, UniqueKey = door.ToString() });
                Until(() => reader.PrimaryDatabase == 2 && reader.CommandDatabase == 2);

                reader.Clock = new DateTime(2001, 1, 1);
                Send("systemdownload", new Command.SetDateTime { UniqueKey = door });
                Until(() => Math.Abs((reader.Clock - DateTime.Now).TotalMinutes) < 1);

                using (var context = DNAFusion.DbContext())
                {
                    context.Isonas_Controller.Single(c => c.ID == door).CPFirmware = "";
                    context.SaveChanges();
                }

                Send("systemdownload", new Command.AuditDoor { Site = 1, UniqueKey = door });
                Until(() => reader.Received.ContainsKey(0xCC));
                using (var context = DNAFusion.DbContext())
                {
                    Assert.Equal("02.10", context.Isonas_Controller.Single(c => c.ID == door).CPFirmware);
                }

                Send("systemdownload", new Command.UploadFirmware { Site = 1, UniqueKey = door });
                Until(() => reader.InstalledFirmware?.Count == 3);

                Send("systemdownload", new Command.Reboot { Site = 1, UniqueKey = door });
                Until(() => reader.Reboots == 1);
            }
            finally
            {
                using (var context = DNAFusion.DbContext())
                {
                    context.Keycards.RemoveRange(context.Keycards.Where(k => k.KeyCardID == card.KeyCardID));
                    context.PersonnelAccessLevels.RemoveRange(context.PersonnelAccessLevels.Where(p => p.KeycardID == card.KeyCardID));
                    context.Isonas_Levels.RemoveRange(context.Isonas_Levels.Where(l => l.ID == door));
                    context.Isonas_Levels_Doors.RemoveRange(context.Isonas_Levels_Doors.Where(l => l.DoorId == door));
                    context.TimeSchedules.RemoveRange(context.TimeSchedules.Where(t => t.TimeScheduleSet == door));
                    context.TimeScheduleIntervals.RemoveRange(context.TimeScheduleIntervals.Where(t => t.TimeScheduleSet == door));
                    context.DNASettings.RemoveRange(context.DNASettings.Where(s => s.SettingName == "DIR 1" && s.StringSetting1 == firmwareFolder));
                    context.SaveChanges();
                }

                Directory.Delete(firmwareFolder, true);
            }
        }

        /// <summary>
        /// A door added to the database and to the running driver, its holidays, the online
        /// status of all doors, and the door taken away again; DiscoverySync looks for it first.
        /// </summary>
        [Fact]
        public void MiscCommandsAddFindAndRemoveDoors()
        {
            const int door = 614;
            var address = IPAddress.Parse("127.0.0.6");
            var holiday = DateTime.Today.AddDays(7);
            using (var reader = new IsonasReader(address, 10000 + door, "0010A4000614"))
            {
                using (var context = DNAFusion.DbContext())
                {
                    var row = IsonasJobsFixture.Door(door, address, 0);
                    context.Isonas_Controller.Add(row);
                    var day = context.Holidays.Add(new Holiday { StartDate = holiday, Duration = 1, Enabled = 1, Description = "Test holiday" });
                    context.SaveChanges();
                    context.HolidaySetHolidays.Add(new HolidaySetHoliday { HolidaySet = door, HolidayID = day.HolidayID });
                    context.SaveChanges();
                }

                try
                {
                    Send("system", new Command.DiscoverySync { Site = 1 });
                    Until(() => reader.DiscoveryRequests > 0);

                    Send("system", new Command.ConfirmDoor { Site = 1, UniqueKey = door });
                    Until(() => reader.Received.ContainsKey(0xEC));
                    Send("system", new Command.DownloadHolidays { Site = 1, UniqueKey = door });
                    Until(() => reader.Holidays.Contains(holiday));
                    Send("system", new Command.DownloadHolidayByController { Site = 1, UniqueKey = door });
                    Until(() => reader.Received[0x6E] == 2);

                    Send("system", new Command.SendOnlineStatus { Site = 1 });
                    Until(() => _driver.Statuses.Any(s => s.Id == door && s.Online));

                    Send("system", new Command.RemoveDoor { UniqueKey = door });
                    Until(() => !reader.Connected);
                    Send("system", new Command.AddDoor { Site = 1, UniqueKey = door });
                    Until(() => reader.Connected && reader.Connections == 2);
                    Send("system", new Command.RemoveDoor { UniqueKey = door });
                }
                finally
                {
                    using (var context = DNAFusion.DbContext())
                    {
                        var days = context.HolidaySetHolidays.Where(h => h.HolidaySet == door).Select(h => h.HolidayID).ToList();
                        context.Holidays.RemoveRange(context.Holidays.Where(h => days.Contains(h.HolidayID)));
                        context.HolidaySetHolidays.RemoveRange(context.HolidaySetHolidays.Where(h => h.HolidaySet == door));
                        context.Isonas_Controller.RemoveRange(context.Isonas_Controller.Where(c => c.ID == door));
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// DiscoverSubnet reaches a reader the database doesn't know; its identity and
        /// communication record become an unconfirmed door.
        /// </summary>
        [Fact]
        public void DiscoveredReaderBecomesAnUnconfirmedDoor()
        {
            const string mac = "0010A4000615";
            using (new IsonasReader(IPAddress.Parse("127.0.0.5"), 10615, mac))
            {
                try
                {
                    // A range with its end left blank fails alone; the misc commands after it still run.
                    Send("system", new Command.DiscoverSubnet { Site = 1, StartIpAddress = "127.0.0.5", EndIpAddress = "" });
                    Send("system", new Command.DiscoverSubnet { Site = 1, StartIpAddress = "127.0.0.5", EndIpAddress = "127.0.0.5" });
                    Isonas_Controller found = null;
                    Until(() =>
                    {
                        using (var context = DNAFusion.DbContext())
                        {
                            return (found = context.Isonas_Controller.FirstOrDefault(c => c.mac_address == mac)) != null;
                        }
                    });
                    Assert.Equal((0, "127.0.0.5", 10615, 0, 2, "74.02"), (found.Confirmed, found.ip_address, found.ip_port, found.server_mode, found.controller_type, found.Firmware));
                }
                finally
                {
                    using (var context = DNAFusion.DbContext())
                    {
                        context.Isonas_Controller.RemoveRange(context.Isonas_Controller.Where(c => c.mac_address == mac));
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// What the reader reports: its door position input and a granted card, as status on the
        /// "status" queue and as the door's events (forced open, closed, unlocked by the grant).
        /// </summary>
        [Fact]
        public void ReaderReportsBecomeStatusAndEvents()
        {
            var reader = _driver.Readers[IsonasJobsFixture.EventDoor];
            const int door = IsonasJobsFixture.EventDoor;
            var key = DoorKey(door).ToString();
            bool Event(int index) => _driver.Events.Any(e => e.Contains(key) && e.Contains("\"EventIndex\": \"" + index + "\""));

            reader.DoorPosition(true);
            Until(() => _driver.Statuses.Any(s => s.Id == door && s.DoorPhysicalState == DoorPhysicalState.Open));
            // The reader's AUX input is not active.
            Assert.Equal(AUXStatus.None, _driver.Statuses.Last(s => s.Id == door && s.DoorPhysicalState == DoorPhysicalState.Open).AUXStatus);
            Until(() => Event(1));
            reader.DoorPosition(false);
            Until(() => Event(3));

            reader.Cards[61301] = new IsonasReader.StoredCard { Zones = 1, Flags = 0x81 };
            reader.Present(61301);
            Until(() => _driver.Statuses.Any(s => s.Id == door && s.RelayStatus == true));
            Until(() => Event(111));
        }
    }
}
