using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.EFData;
using PrilaRio.dnaFusion.Isonas;
using PrilaRio.dnaFusion.Isonas.Status;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using Xunit;
using Message = PrilaRio.Messaging.Specification.Message;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Isonas driver (001) as its service runs it, on the database and bus .ci/run starts; the
    /// reader network settings are tests/App.config's (127.0.0.1).
    /// </summary>
    public class IsonasDriverTests
    {
        private const int DoorId = 501;

        /// <summary>
        /// Service1.OnStart and OnStop: a confirmed door in the database is loaded, the inbound TCP
        /// listener takes connections, and a command on the "system" queue reaches the door: its
        /// status comes back on "status". The door is decommissioned, so it is not dialled and
        /// sends no offline event into the event queue other tests read.
        /// </summary>
        [Fact]
        public async Task StartLoadsDoorsAndListensOnTheSystemQueue()
        {
            using (var context = DNAFusion.DbContext())
            {
                context.Isonas_Controller.Add(new Isonas_Controller
                {
                    Site = 1, ID = DoorId, Name = "Test door", Confirmed = 1, mac_address = "", ip_address = "127.0.0.1",
                    ip_port = 1, Decommissioned = 1, UniqueKey = Guid.NewGuid()
                });
                context.SaveChanges();
            }

            var statuses = new TaskCompletionSource<IsonasStatus>();
            var listening = new CancellationTokenSource();
            var statusQueue = MessageQueueFactory.CreateInbound("status", MessagePattern.PubSub);
            var manager = new IsonasManager();
            try
            {
                statusQueue.Listen(m =>
                {
                    var door = (m.Params as IsonasStatus[])?.FirstOrDefault(s => s.Id == DoorId);
                    if (door != null) statuses.TrySetResult(door);
                    return Task.CompletedTask;
                }, listening.Token);

                manager.Start();

                // The listener opens on its own task, shortly after Start returns.
                var accepted = false;
                for (var tries = 0; !accepted && tries < 50; tries++)
                {
                    using (var client = new TcpClient())
                    {
                        try
                        {
                            client.Connect("127.0.0.1", Util.DefaultListeningPort);
                            accepted = true;
                        }
                        catch (SocketException)
                        {
                            Thread.Sleep(200);
                        }
                    }
                }
                Assert.True(accepted);

                MessageQueueFactory.CreateOutbound("system", MessagePattern.PubSub)
                    .Send(new Message { Params = new Command.SendOnlineStatus() });

                Assert.Same(statuses.Task, await Task.WhenAny(statuses.Task, Task.Delay(TimeSpan.FromSeconds(30))));
                var status = await statuses.Task;
                Assert.False(status.Online);
                Assert.True(status.Decommissioned);
                Assert.Equal(IsonasStatusType.Door, status.Type);
            }
            finally
            {
                manager.Stop();
                listening.Cancel();
                MessageQueueFactory.Delete(statusQueue);
                using (var context = DNAFusion.DbContext())
                {
                    context.Isonas_Controller.Remove(context.Isonas_Controller.Single(c => c.ID == DoorId));
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// AppSettings.LoadSettings, the start's first step: "ISONAS ..." rows of DNASettings
        /// override the defaults, and a door whose door position mode is not set yet gets the one
        /// DPOSActiveIsClosed names (active input means closed).
        /// </summary>
        [Fact]
        public void SettingsComeFromTheDatabaseAndFillTheDoorPositionMode()
        {
            using (var context = DNAFusion.DbContext())
            {
                context.DNASettings.Add(new DNASetting { SettingName = "ISONAS BatchDelayMS", ValueSetting1 = 20, KeyName = "Isonas", StationName = "Test", OperatorName = "Test", DateSetting = DateTime.Now });
                context.Isonas_Controller.Add(new Isonas_Controller { Site = 1, ID = DoorId + 1, DPSMode = 0, UniqueKey = Guid.NewGuid() });
                context.SaveChanges();
            }

            try
            {
                AppSettings.LoadSettings();

                Assert.Equal(20, AppSettings.BatchDelayMS);
                Assert.Equal(90, AppSettings.CardSyncMinutes);
                using (var context = DNAFusion.DbContext())
                {
                    Assert.Equal((int)DNACReaderClass.DPSMode.ClosedOpenFault, context.Isonas_Controller.Single(c => c.ID == DoorId + 1).DPSMode);
                }
            }
            finally
            {
                using (var context = DNAFusion.DbContext())
                {
                    context.DNASettings.RemoveRange(context.DNASettings.Where(s => s.SettingName == "ISONAS BatchDelayMS"));
                    context.Isonas_Controller.Remove(context.Isonas_Controller.Single(c => c.ID == DoorId + 1));
                    context.SaveChanges();
                }

                AppSettings.LoadSettings();
            }
        }
    }
}
