/*
 * Runs the door-controller service. At Start it brings the database schema up to date with
 * idempotent SQL, loads each confirmed Isonas.Controller row into _controllers keyed by row ID,
 * and opens two pub/sub inbound queues whose messages pass through OnMessageReceived to the routes
 * registered in BuildCommands. Control and download commands are queued on the addressed
 * IsonasController, while misc commands go to _miscCommands and run one at a time on a single
 * background loop. Long-running loops connect offline controllers, service online controllers in
 * fixed ID batches and run the timed card, time and holiday syncs, all stopping on the
 * CancellationTokenSource that StartListening creates. UDP discovery updates feed
 * OnIsonasDiscoveryUpdateLocal, which corrects or auto-creates controller rows under _dbLock.
 */
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.EFData;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using PrilaRio.Messaging;
using System.Configuration.Install;
using CommandLine;
using System.Management;
using System.Text.RegularExpressions;
using PrilaRio.Interfaces;
using PrilaRio.Messaging.Specification;
using PrilaRio.dnaFusion.Isonas.Status;
using TinyMessenger;
using TinyIoC;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Threading;
using System.Linq.Expressions;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Data.Entity.Infrastructure;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.Diagnostics;
using Message = PrilaRio.Messaging.Specification.Message;
using PrilaRio.dnaFusion.Isonas;

namespace PrilaRio.dnaFusion.Isonas
{
    public partial class IsonasManager
    {
        /// <summary>
        /// Discovery component whose OnReaderUpdateData event drives OnIsonasDiscoveryUpdate. Its
        /// VisibleReaders map, keyed by MAC text, is consulted by RemoveDoor and
        /// HandleGlobalUpdateDoorRoutines.
        /// </summary>
        private readonly IsonasUdpDiscovery _isonasDiscovery;
        /// <summary>
        /// Built with this manager and Util.DefaultListeningPort, but it only starts in
        /// StartListening, with the shared cancellation token.
        /// </summary>
        private readonly IsonasListener _isonasClientReaderListener;
        /// <summary>
        /// Loaded controllers keyed by Isonas.Controller.ID, which is also each controller's
        /// UniqueKey; DoorId and the batch loops rely on the two being equal. The misc loop, the
        /// queue handlers, the online batch loops, the offline loop and discovery updates all read
        /// or change it concurrently.
        /// </summary>
        private readonly ConcurrentDictionary<int, IsonasController> _controllers;
        /// <summary>
        /// Null until the first StartListening, which replaces it on every start. Its token stops
        /// the queue listeners, the periodic sync loop, the misc loop, the communication loops,
        /// discovery and the listener.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Inbound queue for system messages. It is set in StartListening and deleted in
        /// StopListening, which skips it while it is still null.
        /// </summary>
        private IMessageQueue _queue;
        /// <summary>
        /// Second inbound queue, for download traffic. It feeds the same OnMessageReceived handler,
        /// so both queues share one routing table.
        /// </summary>
        private IMessageQueue _downloadQueue;
        private const string SystemMessageQueueName = "system";
        private const string SystemDownloadQueueName = "systemdownload";
        /// <summary>
        /// Serializes discovery updates. Without it, two concurrent updates for a new MAC could
        /// both read the same Max(ID) and try to insert rows with the same IDs.
        /// </summary>
        private readonly object _dbLock = new object();
        /// <summary>
        /// Time of the last SendOnlineStatus broadcast, used for its 30-second throttle. MinValue
        /// lets the first request through.
        /// </summary>
        private DateTime _lastOnlineStatusSent = DateTime.MinValue;

        /// <summary>
        /// Exposes the discovery component created in the constructor, so callers see the same
        /// VisibleReaders this manager uses.
        /// </summary>
        public IsonasUdpDiscovery UdpDiscovery
        {
            get { return _isonasDiscovery; }
        }

        /// <summary>
        /// Only wires things together: queues are ensured, handlers registered and the discovery
        /// event subscribed. No queue listener, loop or socket runs until Start.
        /// </summary>
        public IsonasManager()
        {
            // Makes sure the named queues exist before StartListening creates inbound listeners on
            // them.
            MessageQueueFactory.EnsureQueuesExists();
            _miscCommands = new ConcurrentQueue<Command.Message>();
            _controllers = new ConcurrentDictionary<int, IsonasController>();
            // _messageHandler is a field initializer, so it already exists here. Registering
            // before any queue listens means no message can arrive to an empty routing table.
            BuildCommands();
            _isonasDiscovery = new IsonasUdpDiscovery();
            // Subscribed before _isonasDiscovery.Startup runs in StartListening, so the first
            // discovered reader is not missed.
            _isonasDiscovery.OnReaderUpdateData += OnIsonasDiscoveryUpdate;
            _isonasClientReaderListener = new IsonasListener(this,Util.DefaultListeningPort);
        }

        /// <summary>
        /// The order matters. A fresh token comes first, then both queue listeners, the periodic
        /// sync loop, the communication loops and the misc loop, and last discovery and the inbound
        /// listener. Commands that arrive before the loops start sit in the per-controller or misc
        /// queues until a loop picks them up.
        /// </summary>
        private void StartListening()
        {
            // A new source each start, because one cancelled by an earlier Stop would end the new
            // loops at once.
            _cancellationTokenSource = new CancellationTokenSource();

            // Pub/sub inbound queue. Each message is handed to OnMessageReceived until the token
            // is cancelled.
            _queue = MessageQueueFactory.CreateInbound(SystemMessageQueueName, MessagePattern.PubSub);
            _queue.Listen(OnMessageReceived, _cancellationTokenSource.Token);

            _downloadQueue = MessageQueueFactory.CreateInbound(SystemDownloadQueueName, MessagePattern.PubSub);
            _downloadQueue.Listen(OnMessageReceived, _cancellationTokenSource.Token);
            Log.WriteLine($"Listening on queues {_queue.Address} and {_downloadQueue.Address}");

            //
            // This is the start of creating the thread that will drive the periodic card, time and holiday syncs
            //
            Task.Run((async () =>
            {
                // Both sync clocks start at the current time, so the first card and time syncs
                // happen one full interval after start, not immediately.
                var lastTimeSync = DateTime.Now;
                var lastactDeactSync = DateTime.Now;
                var now = DateTime.Now;
                // The holiday sync runs daily at 00:05. If the service starts at 09:30, the first
                // sync is 00:05 tomorrow; if it starts at 00:02, it is 00:05 today.
                var nextHolidaySync = new DateTime(now.Year, now.Month, now.Day, 0, 5, 0);
                if (now > nextHolidaySync)
                    nextHolidaySync = nextHolidaySync.AddDays(1);
                Log.WriteLine(@"Holiday Sync time: {0:G}", nextHolidaySync);
                while (true)
                {
                    try
                    {
                        // One-minute tick, so the intervals are checked at minute granularity.
                        // With CardSyncMinutes = 5, the sync fires on the first tick at which at
                        // least 5 minutes have passed since the previous sync finished.
                        await Task.Delay(TimeSpan.FromMinutes(1), _cancellationTokenSource.Token);
                    }
                    catch (TaskCanceledException)
                    {
                        // Cancellation during the delay throws TaskCanceledException, which ends
                        // the loop.
                        break;
                    }
                    // Covers cancellation that lands just after the delay completes.
                    if (_cancellationTokenSource.IsCancellationRequested)
                        return;

                    // An exception in one sync is logged and the loop keeps ticking. The syncs
                    // after the failing one are skipped for that tick, and since the failing
                    // sync's timestamp is not advanced, it is tried again on the next tick.
                    try
                    {
                    // lastactDeactSync is updated only after the await completes without throwing.
                    // The interval is therefore measured from the end of the previous successful
                    // run.
                    if ((DateTime.Now - lastactDeactSync).TotalMinutes >= AppSettings.CardSyncMinutes)
                    {
                        await ProcessActivationsAndDeactivations();
                        lastactDeactSync = DateTime.Now;
                    }

                    // Time sync follows the same pattern, using its own TimeSyncMinutes interval
                    // and its own timestamp.
                    if ((DateTime.Now - lastTimeSync).TotalMinutes >= AppSettings.TimeSyncMinutes)
                    {
                        await ProcessTimeSync();
                        lastTimeSync = DateTime.Now;
                    }

                    // nextHolidaySync advances by exactly one day from its scheduled value, not
                    // from now, so it stays at 00:05. If it has fallen several days behind,
                    // holiday downloads are queued on each tick until it passes the current time.
                    if (DateTime.Now >= nextHolidaySync)
                    {
                        ProcessHolidayDownloads();
                        nextHolidaySync = nextHolidaySync.AddDays(1);
                        Log.WriteLine(@"Holidays Synched - Next Holiday Sync time: {0:G}", nextHolidaySync);
                    }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteException("Exception in periodic sync", ex);
                    }


                } // End of While
            }));

            // The communication loops read _cancellationTokenSource, so they must start after it
            // is assigned above.
            SpinUpCommunicationThreads();
            SpinUpMiscCommandHandler();

            _isonasDiscovery.Startup(_cancellationTokenSource.Token);
            _isonasClientReaderListener.Startup(_cancellationTokenSource.Token);
        }

        /// <summary>
        /// Filled by HandleMiscCommand on the queue thread and drained only by the loop in
        /// SpinUpMiscCommandHandler, so misc commands run one at a time in arrival order.
        /// </summary>
        private readonly ConcurrentQueue<Command.Message> _miscCommands;
        /// <summary>
        /// Drains every queued misc command, then sleeps 500 ms. A misc command can therefore wait
        /// up to half a second before it starts.
        /// </summary>
        private void SpinUpMiscCommandHandler()
        {
            Task.Factory.StartNew(async () =>
            {
                // The token is checked only between drains. After Stop, the loop ends once the
                // current drain and its 500 ms sleep finish.
                while (!_cancellationTokenSource.IsCancellationRequested)
                {
                    while (_miscCommands.TryDequeue(out var cmd))
                    {
                        try
                        {
                        // Dispatch is by runtime type. DownloadTimeSchedules arrives here only
                        // when its UniqueKey is 0, because HandleTimeSchedulesCommand sends the
                        // others straight to a controller.
                        switch (cmd)
                        {
                            case Command.DownloadHolidays holidays:
                                HandleHolidays(holidays);
                                break;
                            case Command.DownloadHolidayByController holidaysByController:
                                HandleHolidayByController(holidaysByController);
                                break;
                            case Command.AddDoor addDoor:
                                AddControllerToManager(addDoor);
                                break;
                            case Command.ConfirmDoor confirmDoor:
                                ConfirmControllerToManager(confirmDoor);
                                break;
                            case Command.RemoveDoor removeDoor:
                                RemoveDoor(removeDoor);
                                break;
                            case Command.DiscoverSubnet discoverDoor:
                                HandleDiscoverSubnet(discoverDoor);
                                break;
                            case Command.DiscoverySync sync:
                                HandleDiscoverySync(sync);
                                break;
                            case Command.DownloadTimeSchedules timeSchedule:
                                DispatchTimeScheduleDownloadsToControllers(timeSchedule);
                                break;
                            case Command.SendOnlineStatus sendOnlineCommand:
                                SendOnlineStatus(sendOnlineCommand);
                                break;
                            // A type routed to HandleMiscCommand without a case here would be
                            // logged and dropped.
                            default:
                                Log.WriteWarning("Manager:Unhandled message (" + cmd.GetType().Name + ") in MiscCommandHandler");
                                break;
                        }
                        }
                        catch (Exception ex)
                        {
                            // Each command has its own catch, so one failure does not stop the
                            // queued commands behind it.
                            Log.WriteException("Manager:Exception handling (" + cmd.GetType().Name + ") in MiscCommandHandler", ex);
                        }
                    }
                    // This delay takes no token, which is why cancellation is noticed only by the
                    // while condition.
                    await Task.Delay(500);
                }
            });
        }

        //
        // This is the section that spins up the threads used to perform communications with the
        // controllers. What happens is that each method will check for max queued events and  
        // submit the controllers. The use of PARALLEL commands allows for throttling that is
        // setup in the configuration. This cleans up how the machine utilizes resources
        // and allows for scaling of the process.
        private void SpinUpCommunicationThreads()
        {
            // One offline loop covers IDs 1 to 9999. LongRunning gives it a dedicated thread, so
            // its endless loop does not occupy a pool thread.
            Task.Factory.StartNew(() =>
            {
                ProcessOfflineControllers(1, 9999);
            }, _cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);

            int controllerCount;
            using (var context = DNAFusion.DbContext())
            {
                // DefaultIfEmpty with the null test yields 0 for an empty table instead of
                // throwing on Max over no rows.
                controllerCount = context.Isonas_Controller.DefaultIfEmpty().Max(c => c == null ? 0 : c.ID);
                // The 100 of headroom lets batches cover IDs added after start, up to the end of
                // the last batch. With a highest ID of 250 and ControllersPerBatch 100,
                // controllerCount is 350 and batches cover 1-100, 101-200, 201-300 and 301-400, so
                // IDs above 400 have no online loop.
                controllerCount += 100;
            }

            var low = 1;
            var high = AppSettings.ControllersPerBatch;

            // A positive MaxThreads caps pool worker threads and leaves the completion-port
            // maximum as it was. Zero or less keeps the pool defaults.
            if (AppSettings.MaxThreads > 0)
            {
                ThreadPool.GetMaxThreads(out var w, out var c);
                ThreadPool.SetMaxThreads(AppSettings.MaxThreads, c);
            }

            var batch = 0;
            do
            {
                // Copies of the loop variables, so each task's closure keeps its own range instead
                // of seeing low and high after later iterations change them.
                var lowMark = low;
                var highMark = high;
                // The batch number is used only in the slow-batch warning inside
                // ProcessOnlineControllers.
                var bNum = ++batch;
                Task.Factory.StartNew(() =>
                {
                    ProcessOnlineControllers(lowMark, highMark, bNum);
                }, _cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
                // Ranges are consecutive and do not overlap. ControllersPerBatch must be positive,
                // because with 0 the high mark never moves and low never passes controllerCount.
                low = high + 1;
                high += AppSettings.ControllersPerBatch;
            } while (controllerCount > low);
        }

        /// <summary>
        /// Logs the optional message, then saves. A save failure is logged rather than rethrown, so
        /// the caller cannot tell whether the changes were stored.
        /// </summary>
        private void FlushDatabaseChanges(dnaModel context, string msg = null)
        {
            try
            {
                if (msg != null)
                {
                    Log.WriteLine(msg);
                }

                context.SaveChanges();
            }
            catch (Exception ex)
            {
                Log.WriteException("Exception Saving Database Changes.", ex);
            }
            return;
        }

        /// <summary>
        /// Queues a holiday download on every loaded controller that currently has a connection
        /// context, whether or not it is flagged online. Controllers without a context are skipped
        /// until the next daily run.
        /// </summary>
        private void ProcessHolidayDownloads()
        {
            using (var context = DNAFusion.DbContext())
            {
                foreach (var controller in _controllers)
                {
                    if (controller.Value.ConnectionContext != null)
                    {
                        controller.Value.ConnectionContext.QueueHolidaysDownload();
                        Log.WriteLine($"Controller {controller.Value.UniqueKey} Daily Holiday Sync Submitted.");
                    }
                }
            }
        }
        /// <summary>
        /// Sends a time download only to controllers that still have a database row, are online and
        /// have a connection context. It runs one database lookup per loaded controller.
        /// </summary>
        private async Task ProcessTimeSync()
        {
            using (var context = DNAFusion.DbContext())
            {
                foreach (var controller in _controllers)
                {
                    var dbController = context.Isonas_Controller.FirstOrDefault(c => c.ID == controller.Key);
                    if (dbController != null && controller.Value.DeviceOnline &&
                        controller.Value.ConnectionContext != null)
                    {
                        controller.Value.ConnectionContext.QueueTimeDownload();
                        Log.WriteLine($"Controller {dbController.ID} Time Sync Submitted.");
                    }
                }
            }
        }

        /// <summary>
        /// Controllers are told to stop before the shared token is cancelled, then discovery
        /// communication is cancelled and the queues are deleted. The null checks and the
        /// null-conditional Cancel let Stop run even if Start never did.
        /// </summary>
        private void StopListening()
        {
            foreach (var connection in _controllers.Values)
            {
                connection.StopListening();
            }

            _cancellationTokenSource?.Cancel();
            _isonasDiscovery.CancelComm();

            if (_queue != null)
            {
                MessageQueueFactory.Delete(_queue);
            }

            if (_downloadQueue != null)
            {
                MessageQueueFactory.Delete(_downloadQueue);
            }
        }

        /// <summary>
        /// Routing table filled by BuildCommands in the constructor. Every message from both queues
        /// goes through its Execute.
        /// </summary>
        readonly MessageHandler _messageHandler = new MessageHandler();
        /// <summary>
        /// An expired message is dropped, with only a SmartInspect entry. This applies only when
        /// Params implements IMessage and Expires is set.
        /// </summary>
        async Task OnMessageReceived(Message message)
        {
            // handle any message in queue that has an expiration date that has passed.
            if (message.Params is IMessage config &&
                config.Expires != null &&
                DateTime.Now > config.Expires.Value)
            {
                SiAuto.Main.LogDateTime(message.MessageType + " - Expired", config.Expires.Value);
                return;
            }
            // Running without a user session, the message is simply executed and exceptions reach
            // the queue listener. Interactively, each message also produces a MessageLog on the
            // TinyMessenger hub resolved from TinyIoC, which must be registered there.
            if (!Environment.UserInteractive)
            {
                await _messageHandler.Execute(message);
            }
            else
            {
                var hub = TinyIoCContainer.Current.Resolve<ITinyMessengerHub>();
                var log = new MessageLog {Arrived = message.ArrivedTime, Command = message.BodyType.Name, Target = "System"};
                try
                {
                    await _messageHandler.Execute(message);
                    // Processed is stamped after Execute returns, so Processed minus Arrived
                    // covers both queue wait and handling time.
                    log.Processed = DateTime.Now;
                    hub.Publish(new GenericTinyMessage<MessageLog>(this, log));
                }
                catch (Exception ex)
                {
                    log.Error = ex.Message;
                    log.Failed = true;
                    hub.Publish(new GenericTinyMessage<MessageLog>(this, log));
                    // Rethrown after the failure log is published, so the queue listener still
                    // sees the exception, as it does in the non-interactive path.
                    throw;
                }
            }
        }

        /// <summary>
        /// Settings load first. The schema scripts then run before LoadControllers, because entity
        /// queries read columns the scripts add, such as HolidaySet, TwoFactorMode and LogComm. The
        /// time zone manager starts before StartListening, whose handlers call
        /// IsonasTimeZoneMgr.TimeZoneManager().
        /// </summary>
        public void Start()
        {
            AppSettings.LoadSettings();
            _controllers.Clear(true);
            using (var context = DNAFusion.DbContext())
            {
                // Inserts event description 49 only when it is absent, so repeated starts leave
                // one row.
                var sql = @"IF NOT EXISTS (SELECT [EventTypeIndex] FROM [dbo].[EventDescriptions] WHERE [EventTypeIndex] = 49)
                               INSERT INTO[dbo].[EventDescriptions]
                               ([EventTypeIndex], [TransactionDescription], [Group], [SubGroup], [LOG], [Display], [RTN], [Alarm], [Priority], [EventFlags])
                               VALUES(49, N'Access Denied: Credential Read Error', 12, 9, 1, 1, 0, 0, 0, 0)";

                // The logged count is whatever ExecuteSqlCommand returns for the batch.
                var count = context.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated EventDescriptions for EventIndex 49 return code is ({count})");

                // The UniqueKey column is added nullable with a newid() default, filled, then made
                // NOT NULL and ROWGUIDCOL. Each step runs through sp_executesql so it is compiled
                // only after the previous step has run, because a single batch cannot compile
                // statements that name a column it has not yet added. The index is created
                // separately when missing.
                sql = @"IF NOT EXISTS(SELECT * FROM sys.columns WHERE Name = N'UniqueKey' and Object_ID = Object_ID(N'[Isonas.Controller]'))
                        BEGIN
                            DECLARE @statement NVARCHAR(MAX);
                            SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ADD [UniqueKey] [uniqueidentifier] NULL';
                            EXECUTE dbo.sp_executesql @statement
                            SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ADD CONSTRAINT [DF_Isonas.Controller_UniqueKey]  DEFAULT (newid()) FOR [UniqueKey]'
                            EXECUTE dbo.sp_executesql @statement
                            SET @statement = N'UPDATE [dbo].[Isonas.Controller] SET [UniqueKey] = (newid())'
                            EXECUTE dbo.sp_executesql @statement
                            SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ALTER COLUMN  [UniqueKey] [uniqueidentifier] NOT NULL'
                            EXECUTE dbo.sp_executesql @statement
                            SET @statement = N'ALTER TABLE [dbo].[Isonas.Controller] ALTER COLUMN [UniqueKey] Add ROWGUIDCOL'
                            EXECUTE dbo.sp_executesql @statement
                        END

                        IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[Isonas.Controller]') AND name = N'IX_Isonas.Controller_UniqueKey')
                        BEGIN
                            DECLARE @sql NVARCHAR(MAX);

                            SET @sql = N'CREATE NONCLUSTERED INDEX [IX_Isonas.Controller_UniqueKey] ON [dbo].[Isonas.Controller]
                            (
                                [UniqueKey] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]';
                            EXECUTE dbo.sp_executesql @SQL
                        END";
                count = context.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated UniqueKey for v8 is ({count})");

                // Rewrites UniqueKey with newid() for rows matching the literal. Each row gets its
                // own value, and the statement can run on every start.
                sql = "UPDATE [Isonas.Controller] SET [UniqueKey]=newid() WHERE UniqueKey = '00000000-0000-0000-0000-000000000000'";
                count = context.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated V8 UniqueKey for incorrect values ({count})");

                // When lock_isolator_code is not Char(8), it is resized, edk_code is resized if
                // also needed, and both columns are emptied on every row. Each later block adds a
                // column with its default only when absent, so the script is safe to rerun.
                // Defaults are 0 except LogComm, DPSMode and DoorMode at 1, and TwoFactorTimeout
                // and AdaInterval at 10.
                sql = @"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Isonas.Controller' AND COLUMN_NAME='lock_isolator_code' AND CHARACTER_MAXIMUM_LENGTH <> 8)
                      BEGIN
                        BEGIN
                          ALTER TABLE [Isonas.Controller] ALTER COLUMN lock_isolator_code Char(8)
                        END
                        IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Isonas.Controller' AND COLUMN_NAME='edk_code' AND CHARACTER_MAXIMUM_LENGTH <> 8)
                        BEGIN
                          ALTER TABLE [Isonas.Controller] ALTER COLUMN edk_code Char(8)
                        END
                        UPDATE [Isonas.Controller] SET lock_isolator_code='', edk_code=''
                      END

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                      WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='strike_mode' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [strike_mode] [int] NOT NULL CONSTRAINT  [DF_Isonas.Controller_Strike_mode] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                      WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='fail_secure' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [fail_secure] [int] NOT NULL CONSTRAINT  [DF_Isonas.Controller_fail_secure] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                      WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='rex_status_only' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [rex_status_only] [int] NOT NULL CONSTRAINT  [DF_Isonas.Controller_rex_status_only] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name,C.name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name = 'DeCommissioned' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        ALTER TABLE [Isonas.Controller] ADD DeCommissioned [int] NOT NULL CONSTRAINT [DF_Isonas.Controller_DeCommissioned] DEFAULT ((0));
                        EXEC sp_ExecuteSQL N'UPDATE [Isonas.Controller] SET DeCommissioned = 0';
                      END

                      IF NOT EXISTS (SELECT O.Name,C.name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name = 'CPFirmware' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        ALTER TABLE [Isonas.Controller] ADD CPFirmware [varchar](10) NULL;
                      END

                      IF NOT EXISTS (SELECT O.Name,C.name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name = 'LogComm' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        ALTER TABLE [Isonas.Controller] ADD LogComm [int] NOT NULL CONSTRAINT [DF_Isonas.Controller_LogComm] DEFAULT ((1));
                      END

                      IF NOT EXISTS (SELECT O.Name,C.name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name = 'rex_disableled' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        ALTER TABLE [Isonas.Controller] ADD rex_disableled [int] NOT NULL CONSTRAINT [DF_Isonas.Controller_rex_disableled] DEFAULT ((0));
                      END

                      IF NOT EXISTS(SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID = C.ID
                      WHERE ObjectProperty(O.ID, 'IsUserTable') = 1 AND C.Name = 'OverrideCard' AND O.Name = 'KeyCards')
                      BEGIN
                        ALTER TABLE[dbo].[KeyCards] ADD[OverrideCard] [Bit] NOT NULL CONSTRAINT[DF_Keycards_OverrideCard] DEFAULT(0);
                      END

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                      WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='HolidaySet' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [HolidaySet] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_HolidaySet] DEFAULT ((0))';
                      END;
                    
                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                      WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='DPSMode' AND O.Name = 'Isonas.Controller')
                      BEGIN
                        EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [DPSMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_DPSMode] DEFAULT ((1))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='tz_activate_ttl1' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [tz_activate_ttl1] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_activate_ttl1] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='tz_deactivate_ttl1' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [tz_deactivate_ttl1] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_tz_deactivate_ttl1] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='ttl1_status' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [ttl1_status] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_ttl1_status] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='ttl1_trigger' AND O.Name = 'Isonas.Controller')
                      BEGIN
                          EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [ttl1_trigger] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_ttl1_trigger] DEFAULT ((0))';
                      END;
                      
                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='held_time' AND O.Name = 'Isonas.Controller')
                      BEGIN
                         EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [held_time] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_held_time] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='allow_encoding' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [allow_encoding] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_allow_encoding] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorMode' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorMode] DEFAULT ((0))';
                      END;
                      
                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeout' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeout] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorTimeout] DEFAULT ((10))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeZone' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeZone] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorTimeZone] DEFAULT ((0))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='AdaInterval' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [AdaInterval] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_AdaInterval] DEFAULT ((10))';
                      END;

                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='Extended' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [Extended] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_Extended] DEFAULT ((0))';
                      END;
                      
                      IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                     WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='DoorMode' AND O.Name = 'Isonas.Controller')
                      BEGIN
                           EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [DoorMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_DoorMode] DEFAULT ((1))';
                      END;
					  ";

                // Runs the whole column script as one batch. A failure here throws out of Start
                // before controllers are loaded.
                count = context.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated Isonas Schema to latest version - Return Code is ({count})");

                // Adds the KeyCards columns IsonasDSA and IsonasSpecAction when missing. Its three
                // Isonas.Controller checks find the two-factor columns already added by the
                // previous script and do nothing.
                sql = @"SET ANSI_NULLS ON
                        SET QUOTED_IDENTIFIER ON
                        SET ANSI_PADDING ON
                        IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                          WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='IsonasDSA' AND O.Name = 'KeyCards')
                        BEGIN  
	                        ALTER TABLE [dbo].[KeyCards] ADD [IsonasDSA] int NOT NULL CONSTRAINT [DF_Keycards_IsonasDSA] DEFAULT(0);
                        END

                        SET ANSI_NULLS ON
                        SET QUOTED_IDENTIFIER ON
                        SET ANSI_PADDING ON
                        IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                          WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='IsonasSpecAction' AND O.Name = 'KeyCards')
                        BEGIN  
	                        ALTER TABLE [dbo].[KeyCards] ADD [IsonasSpecAction] int NOT NULL default(0)
                        END

                        SET ANSI_NULLS ON
                        SET QUOTED_IDENTIFIER ON
                        SET ANSI_PADDING ON
                        IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                       WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeout' AND O.Name = 'Isonas.Controller')
                        BEGIN
                             EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeout] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorTimeout] DEFAULT ((10))';
                        END;

                        SET ANSI_NULLS ON
                        SET QUOTED_IDENTIFIER ON
                        SET ANSI_PADDING ON
                        IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                       WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorMode' AND O.Name = 'Isonas.Controller')
                        BEGIN
                             EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorMode] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorMode] DEFAULT ((0))';
                        END;

                        SET ANSI_NULLS ON
                        SET QUOTED_IDENTIFIER ON
                        SET ANSI_PADDING ON
                        IF NOT EXISTS (SELECT O.Name FROM SysObjects O INNER JOIN SysColumns C ON O.ID=C.ID
                                       WHERE ObjectProperty(O.ID,'IsUserTable')=1 AND C.Name='TwoFactorTimeZone' AND O.Name = 'Isonas.Controller')
                        BEGIN
                             EXEC sp_ExecuteSQL N'ALTER TABLE [Isonas.Controller] ADD [TwoFactorTimeZone] [INT] NOT NULL CONSTRAINT [DF_Isonas.Controller_TwoFactorTimeZone] DEFAULT ((0))';
                        END;";

                count = context.Database.ExecuteSqlCommand(sql);
                Log.WriteLine($"Updated Isonas Schema to latest version (2FA) - Return Code is ({count})");



                context.SaveChanges();


                // Reuses the same context, so controllers load only after every schema batch above
                // has succeeded.
                LoadControllers(context);
            }

            // Started before StartListening, because the holiday and time schedule handlers
            // reached from the queues call IsonasTimeZoneMgr.TimeZoneManager().
            IsonasTimeZoneMgr.StartupTimeZoneManager();

            StartListening();
        }

        public void LoadDefaultSettings()
        {
            return;
        }

        /// <summary>
        /// Cancels and deletes everything StartListening set up, then empties the controller map. A
        /// later Start reloads the map from the database.
        /// </summary>
        public void Stop()
        {
            StopListening();
            _controllers.Clear(true);
        }

        /// <summary>
        /// Loads only rows with Confirmed &gt; 0. Rows auto-created by discovery have Confirmed = 0
        /// and enter the map only through AddDoor or ConfirmDoor. The server_mode value 1 is logged
        /// as "Client".
        /// </summary>
        private void LoadControllers(dnaModel context)
        {
            var ctrls = context.Isonas_Controller.Where(ic => ic.Confirmed > 0);
            foreach (var controller in ctrls)
            {
                Log.WriteLine(@"Loading Controller {0} - {1} {2}:{3} ({4})", controller.ID, controller.mac_address, controller.ip_address, controller.ip_port, controller.server_mode == 1 ? "Client" : "Server");
                var cc = new IsonasController(controller,this);
                _controllers.TryAdd(controller.ID, cc);
            }
        }

        /// <summary>
        /// Invokes the handler through a delegate on the same thread, so the work runs
        /// synchronously on whichever thread raised the discovery event.
        /// </summary>
        private void OnIsonasDiscoveryUpdate(object sender, DiscoveredReaderArgs args)
        {
            (new Action<object, DiscoveredReaderArgs>(OnIsonasDiscoveryUpdateLocal)).Invoke(sender,args);
        }

        /// <summary>
        /// Works in two phases under _dbLock. First, a row entered by IP address with no MAC gets
        /// the reader's MAC. Then, when the reader reports its mode, every row with that MAC is
        /// synced to the reported network settings, or new rows are created when none exist.
        /// </summary>
        private void OnIsonasDiscoveryUpdateLocal(object sender, DiscoveredReaderArgs args)
        {
            var action = args.RecordAction;

            switch (action)
            {
                case DiscoveryAction.Add:
                    Log.WriteLine(@"Controller {0} Added", args.ReaderRecord.MacAddress);
                    break;
                case DiscoveryAction.Update:
                    Log.WriteLine(@"Controller {0} updated", args.ReaderRecord.MacAddress);
                    break;
            }
            lock (_dbLock)
            {
                if (args.ReaderRecord.MacAddress.Length > 0 && 
                    !args.ReaderRecord.IpControllerAddress.Equals(new IPAddress(0)))
                {
                    using (var context = DNAFusion.DbContext())
                    {
                        var controllerAddress = args.ReaderRecord.IpControllerAddress.ToString();
                        // Matches rows that were entered by IP address and still have an empty
                        // MAC.
                        var controller = context.Isonas_Controller.FirstOrDefault(c =>
                            c.ip_address == controllerAddress && c.mac_address.Length == 0);
                        if (controller != null)
                        {
                            Log.WriteLine($"Updating existing controller: MAC {args.ReaderRecord.MacAddress} IP: {args.ReaderRecord.IpControllerAddress}");
                            // The MAC is stored in the form Util.MacAddressFromBytes produces, the
                            // same form phase two queries by. The row just saved is then found and
                            // synced in the same call.
                            controller.mac_address = Util.MacAddressFromBytes(args.ReaderRecord.MacAddressBytes, 0);
                            context.SaveChanges();
                        }
                    }
                }

                // A null IsClient means the reader did not report its mode, and phase two is
                // skipped entirely.
                if (args.ReaderRecord.MacAddress.Length > 0 &&
                    args.ReaderRecord.IsClient != null)
                {
                    Log.WriteVerbose($"Adding controller to DB, MAC {args.ReaderRecord.MacAddress}, IP {args.ReaderRecord.IpControllerAddress}");
                    using (var context = DNAFusion.DbContext())
                    {
                        var needsSave = false;
                        var ipAddrChanged = false;
                        var serverModeChanged = false;
                        var ctrlFound = false;
                        var macAddress = Util.MacAddressFromBytes(args.ReaderRecord.MacAddressBytes, 0);
                        // The query results are materialized with ToList, so SaveChanges inside
                        // the loop does not run while query results are still being read.
                        // Multi-door units share one MAC, so every door row of the unit is
                        // updated.
                        foreach (
                            var ctl in
                            context.Isonas_Controller.Where(c => c.mac_address == macAddress).ToList())
                        {
                            ctrlFound = true;
                            if (ctl.ip_address != args.ReaderRecord.IpControllerAddress.ToString())
                            {
                                ctl.ip_address = args.ReaderRecord.IpControllerAddress.ToString();
                                needsSave = true;
                                ipAddrChanged = true;
                            }
                            if (ctl.subnet_mask != args.ReaderRecord.SubnetMask.ToString())
                            {
                                ctl.subnet_mask = args.ReaderRecord.SubnetMask.ToString();
                                needsSave = true;
                            }
                            if (ctl.gateway_address != args.ReaderRecord.GatewayAddress.ToString())
                            {
                                ctl.gateway_address = args.ReaderRecord.GatewayAddress.ToString();
                                needsSave = true;
                            }
                            if (ctl.host_ip_address != args.ReaderRecord.IpHostAddress.ToString())
                            {
                                ctl.host_ip_address = args.ReaderRecord.IpHostAddress.ToString();
                                needsSave = true;
                            }
                            if (ctl.dns_address != args.ReaderRecord.DnsAddress.ToString())
                            {
                                ctl.dns_address = args.ReaderRecord.DnsAddress.ToString();
                                needsSave = true;
                            }
                            // address_mode is stored as 1 for DHCP and 0 otherwise, and is
                            // compared only when DHCP state was reported.
                            if (args.ReaderRecord.IsDHCP != null &&
                                ctl.address_mode != (args.ReaderRecord.IsDHCP.Value ? 1 : 0))
                            {
                                ctl.address_mode = args.ReaderRecord.IsDHCP.Value ? 1 : 0;
                                needsSave = true;
                            }
                            if (args.ReaderRecord.IsClient != null &&
                                ctl.server_mode != (args.ReaderRecord.IsClient.Value ? 1 : 0))
                            {
                                // server_mode 1 is a reader in client mode. A change here, like an
                                // address change, makes the loaded controller restart below.
                                ctl.server_mode = args.ReaderRecord.IsClient.Value ? 1 : 0;
                                needsSave = true;
                                serverModeChanged = true;
                            }
                            // ?? binds looser than &, so the test reads (IsClient != null &
                            // IsClient) ?? false, which is true only when IsClient is true. A
                            // client reader stores ClientPort; a server reader, or one that did
                            // not report its mode, stores ServerPort.
                            var port = args.ReaderRecord.IsClient != null & args.ReaderRecord.IsClient??false
                                ? args.ReaderRecord.ClientPort
                                : args.ReaderRecord.ServerPort;
                            if (ctl.ip_port != port)
                            {
                                ctl.ip_port = port;
                                needsSave = true;
                            }
                            if (args.ReaderRecord.IsClient != null)
                            {
                                // Each of the three keypad flags is written only when the reader
                                // reports it set, so a stored 1 stays 1 when the reader reports
                                // false. The backlight timeout, by contrast, is copied whenever it
                                // differs.
                                if (args.ReaderRecord.KeypadBacklightDisabled &&
                                    ctl.kp_backlight_disabled !=
                                    (args.ReaderRecord.KeypadBacklightDisabled ? 1 : 0))
                                {
                                    ctl.kp_backlight_disabled = args.ReaderRecord.KeypadBacklightDisabled ? 1 : 0;
                                    needsSave = true;
                                }
                                if (args.ReaderRecord.AcceptFirstKeypress &&
                                    ctl.kp_accept_first_key !=
                                    (args.ReaderRecord.AcceptFirstKeypress ? 1 : 0))
                                {
                                    ctl.kp_accept_first_key = args.ReaderRecord.AcceptFirstKeypress ? 1 : 0;
                                    needsSave = true;
                                }
                                if (args.ReaderRecord.KeypadBacklightAlwaysOn &&
                                    ctl.kp_backlight_on !=
                                    (args.ReaderRecord.KeypadBacklightAlwaysOn ? 1 : 0))
                                {
                                    ctl.kp_backlight_on = args.ReaderRecord.KeypadBacklightAlwaysOn ? 1 : 0;
                                    needsSave = true;
                                }
                                if (ctl.kp_light_timeout != args.ReaderRecord.KeypadBacklightTimeout)
                                {
                                    ctl.kp_light_timeout = args.ReaderRecord.KeypadBacklightTimeout;
                                    needsSave = true;
                                }
                            }
                            // An encryption change also sets serverModeChanged, so it triggers the
                            // same restart as a mode change.
                            if (args.ReaderRecord.EncryptionEnabled != null &&
                                ctl.use_encryption !=
                                (args.ReaderRecord.EncryptionEnabled.Value ? 1 : 0))
                            {
                                ctl.use_encryption = args.ReaderRecord.EncryptionEnabled.Value ? 1 : 0;
                                needsSave = true;
                                serverModeChanged = true;
                            }
                            // An empty firmware string never overwrites the stored value.
                            if (args.ReaderRecord.FirmwareVersion.Length > 0 &&
                                ctl.Firmware != args.ReaderRecord.FirmwareVersion)
                            {
                                ctl.Firmware = args.ReaderRecord.FirmwareVersion;
                                needsSave = true;
                            }

                            // Saves once per row, and only when at least one field changed.
                            if (needsSave)
                            {
                                context.SaveChanges();
                            }

                            IsonasController isonasCtrl;
                            // Only loaded controllers get the in-memory updates. Rows still
                            // unconfirmed are changed in the database only.
                            if (_controllers.TryGetValue(ctl.ID, out isonasCtrl))
                            {
                                if (args.ReaderRecord.FirmwareVersion.Length > 0 &&
                                    isonasCtrl.ReportedFirmwareVersion != args.ReaderRecord.FirmwareVersion)
                                {
                                    isonasCtrl.ReportedFirmwareVersion = args.ReaderRecord.FirmwareVersion;
                                    // A new firmware version is published as a status right away,
                                    // not on the next status cycle.
                                    isonasCtrl.SendStatus(new[] { isonasCtrl.GenerateStatusFromController() });
                                }

                                if (ipAddrChanged || serverModeChanged)
                                {
                                    Log.WriteLine($"Controller {ctl.ID} requesting restart.");
                                    isonasCtrl.RequestRestart();
                                }
                            }

                        } // End of foreach controller with MAC

                        // Check to see if controller has been found
                        if (!ctrlFound)
                        {
                            // New IDs are computed here as Max(ID) + 1, or 1 for an empty table.
                            // The loop gives each door of the device a consecutive ID.
                            var newId = 0;
                            var creations = new List<IsonasStatus>();
                            if (context.Isonas_Controller.Any())
                                newId = context.Isonas_Controller.Max(ic => ic.ID) + 1;
                            else
                                newId = 1;

                            // Rows created per device: RC03, RC04 and unknown types get one row;
                            // IPBR2 and IPBRV2_R2 get two, ending when i is 1; IPBR3 and IPBRV2_R3
                            // get three, ending when i is 2. For an IPBR3 with Max(ID) 40, rows
                            // 41, 42 and 43 get door numbers 1, 2 and 3.
                            for (int i = 0; ; ++i)
                            {
                                var controller = new Isonas_Controller {ID = newId + i, mac_address = macAddress};
                                switch (args.ReaderRecord.IsonasControllerType)
                                {
                                    // Single-door types use door_number 0.
                                    // TransferContextToController treats that as door 1.
                                    case IsonasDeviceType.RC03:
                                        controller.controller_type = 0;
                                        controller.door_number = 0;
                                        break;
                                    case IsonasDeviceType.RC04:
                                        controller.controller_type = 2;
                                        controller.door_number = 0;
                                        break;
                                    case IsonasDeviceType.IPBR3:
                                        controller.controller_type = 1;
                                        controller.door_number = i + 1;
                                        break;
                                    case IsonasDeviceType.IPBR2:
                                        controller.controller_type = 3;
                                        controller.door_number = i + 1;
                                        break;
                                    case IsonasDeviceType.IPBRV2_R2:
                                        controller.controller_type = 4;
                                        controller.door_number = i + 1;
                                        break;
                                    case IsonasDeviceType.IPBRV2_R3:
                                        controller.controller_type = 5;
                                        controller.door_number = i + 1;
                                        break;
                                    default:
                                        // Unknown device types get controller_type -1, and their
                                        // door_number is left unset.
                                        controller.controller_type = -1;
                                        break;
                                }

                                controller.network_timeout = 0;
                                controller.config_password = "";
                                controller.lock_isolator_enabled = 0;
                                // Both codes start from the same fixed eight-character default,
                                // which fits the Char(8) columns Start enforces.
                                controller.lock_isolator_code = "36353136";
                                controller.edk_code = "36353136";
                                controller.tz_unlock = 0;
                                controller.tz_enable = 0;
                                controller.lockdown_disable_reader = 1;
                                controller.lockdown_disable_rex = 0;
                                controller.lockdown_disable_aux = 1;
                                // The chained assignment sets strike, held and keypad timeouts to
                                // 5 each.
                                controller.strike_time = controller.held_time = controller.keypad_timeout = 5;
                                controller.disable_on_tamper = 0;
                                controller.serial_length = controller.serial_timeout = controller.serial_mode = 0;     // disable serial key input
                                controller.serial_start_byte1 = controller.serial_start_byte2 = controller.serial_end_byte1 = controller.serial_end_byte2 = 0;
                                controller.invert_ttl_outputs = controller.tamper_sensitivity = controller.tamper_beep = controller.tamper_alarm = controller.fips_date_check = 0;
                                // DHCP becomes 1 only when it was reported as true. An unreported
                                // value becomes 0.
                                controller.address_mode = args.ReaderRecord.IsDHCP != null && args.ReaderRecord.IsDHCP.Value ? 1 : 0;
                                controller.ip_address = args.ReaderRecord.IpControllerAddress.ToString();
                                controller.gateway_address = args.ReaderRecord.GatewayAddress.ToString();
                                controller.subnet_mask = args.ReaderRecord.SubnetMask.ToString();
                                controller.server_mode = args.ReaderRecord.IsClient != null && args.ReaderRecord.IsClient.Value ? 1 : 0;
                                controller.srvacs = "";
                                // Same port choice as for existing rows: ClientPort only when
                                // IsClient is true.
                                controller.ip_port = args.ReaderRecord.IsClient != null & args.ReaderRecord.IsClient ?? false ? args.ReaderRecord.ClientPort : args.ReaderRecord.ServerPort;
                                controller.dns_address = args.ReaderRecord.DnsAddress.ToString();
                                controller.kp_backlight_disabled = controller.kp_accept_first_key = controller.kp_light_timeout = controller.kp_backlight_on = 0;
                                controller.use_encryption = 0;
                                controller.encryption_key = "";
                                controller.aux_mode = controller.hid_mode = 0;        // this is for future use
                                controller.denied_beep = controller.access_beep = 1;
                                controller.rex_beep = controller.rex_alarm = controller.door_alarm = 0;
                                controller.Site = 1;
                                controller.Description = "Automatically added controller";
                                // The name is "MAC" followed by the normalized MAC text, so
                                // auto-created rows can be told apart by name.
                                controller.Name = "MAC" + macAddress;
                                controller.AlarmText = controller.AlarmMedia = controller.HomePage = "";
                                controller.NoLoadHomePage = controller.TimeScheduleSet = controller.Priority = controller.HostMacro = controller.Camera = controller.ExcludeFromAlarm = controller.SecLevel = 0;
                                controller.keep_alive = controller.ip_packet_timeout = controller.enable_advanced_io = controller.reconnect_timeout = 0;
                                controller.advio_so_rex = controller.advio_so_aux = controller.advio_so_dpos = 0;
                                controller.keypad_req_ttl1 = controller.keypad_req_ttl12 = controller.keypad_req_ttl2 = controller.keypad_req_relay = 0;
                                controller.pulse_time_ttl1 = controller.pulse_time_ttl2 = controller.pulse_time_relay = 0;
                                // Uses the standard name of the server's local time zone, not the
                                // reader's.
                                controller.TimeZoneName = TimeZone.CurrentTimeZone.StandardName;
                                controller.host_ip_address = args.ReaderRecord.IpHostAddress.ToString();
                                controller.card_fmt_id = 0;
                                // Left unconfirmed, so this row is neither loaded by
                                // LoadControllers nor added to _controllers here.
                                controller.Confirmed = 0;
                                controller.LogComm = 1;
                                controller.rex_disableled = 0;
                                controller.TwoFactorMode = 0;
                                // Set explicitly to 0, which overrides the column default of 10
                                // that the schema script gives TwoFactorTimeout. AdaInterval below
                                // is overridden the same way.
                                controller.TwoFactorTimeout = 0;
                                controller.TwoFactorTimeZone = 0;
                                controller.AdaInterval = 0;
                                controller.Extended = 0;
                                controller.TwoFactorTimeZone = 0;
                                controller.Firmware = args.ReaderRecord.FirmwareVersion;
                                context.Isonas_Controller.Add(controller);
                                // One offline status per door, with firmware "??", so subscribers
                                // learn of each new row.
                                creations.Add(new IsonasStatus()
                                {
                                    Site = 1,
                                    Id = controller.ID,
                                    Type = IsonasStatusType.Door,
                                    Online = false,
                                    Model = args.ReaderRecord.IsonasControllerType,
                                    FirmwareVersion = "??"
                                });

                                if (args.ReaderRecord.IsonasControllerType ==
                                    IsonasDeviceType.IPBR3 ||
                                    args.ReaderRecord.IsonasControllerType ==
                                    IsonasDeviceType.IPBRV2_R3)
                                {
                                    if (i < 2)
                                        continue;
                                    break;
                                }

                                if (args.ReaderRecord.IsonasControllerType ==
                                    IsonasDeviceType.IPBR2 || args.ReaderRecord.IsonasControllerType ==
                                    IsonasDeviceType.IPBRV2_R2)
                                {
                                    if (i >= 1)
                                        break;
                                    continue;
                                }

                                break;
                            }

                            // One save inserts every door row of the device together.
                            context.SaveChanges();

                            try
                            {
                                // The status goes out on a new outbound "status" pub/sub queue. A
                                // send failure is logged and does not undo the rows just saved.
                                var creationsQueue = MessageQueueFactory.CreateOutbound(
                                    "status",MessagePattern.PubSub);
                                creationsQueue?.Send(new Message() {Params = creations.ToArray()});
                            }
                            catch (Exception e) //We tried to send status update...
                            {
                                Log.WriteException("Error trying to send Status messages (OnIsonasDiscoveryUpdateLocal)",e);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens a new outbound "status" queue on each call. Failures are logged, not thrown, so
        /// callers in the loops continue.
        /// </summary>
        internal void SendStatus(IsonasStatus[] status)
        {
            try
            {
                var queue = MessageQueueFactory.CreateOutbound("status", MessagePattern.PubSub);
                queue?.Send(new Message { Params = status });
            }
            catch (Exception ex)
            {
                Log.WriteException("Error sending Status Array",ex);
            }
        }

        #region Commands

        /// <summary>
        /// Three routes. Control commands go to the controller's control queue, which the online
        /// loop serves first. Download commands go to the controller's download queue. Misc
        /// commands go to the single misc loop. DownloadTimeSchedules is routed through
        /// HandleTimeSchedulesCommand, which picks a route by its UniqueKey.
        /// </summary>
        private void BuildCommands()
        {
            _messageHandler.Register<Command.MomentaryUnlock>(HandleControlCommand);
            _messageHandler.Register<Command.LockDown>(HandleControlCommand);
            _messageHandler.Register<Command.RemoveLockDown>(HandleControlCommand);
            _messageHandler.Register<Command.LockDoor>(HandleControlCommand);
            _messageHandler.Register<Command.UnlockDoor>(HandleControlCommand);
            _messageHandler.Register<Command.SimulateAction>(HandleControlCommand);
            _messageHandler.Register<Command.CardOnlyMode>(HandleControlCommand);
            _messageHandler.Register<Command.CardOrPinMode>(HandleControlCommand);
            _messageHandler.Register<Command.DisableAutoUnlock>(HandleControlCommand);
            _messageHandler.Register<Command.DisableBadgeUnlock>(HandleControlCommand);
            _messageHandler.Register<Command.EnableAutoUnlock>(HandleControlCommand);
            _messageHandler.Register<Command.EnableBadgeUnlock>(HandleControlCommand);
            _messageHandler.Register<Command.TwoFactorMode>(HandleControlCommand);
            _messageHandler.Register<Command.SetDoorPositionType>(HandleControlCommand);

            _messageHandler.Register<Command.RemoveCredential>(HandleDownloadCommand);
            _messageHandler.Register<Command.DownloadAll>(HandleDownloadCommand);
            _messageHandler.Register<Command.DownloadAccessLevel>(HandleDownloadCommand);
            _messageHandler.Register<Command.DownloadDoorSettings>(HandleDownloadCommand);
            _messageHandler.Register<Command.UpdateDoor>(HandleDownloadCommand);
            _messageHandler.Register<Command.DownloadCardFormats>(HandleDownloadCommand);
            _messageHandler.Register<Command.DownloadCredential>(HandleDownloadCommand);
            _messageHandler.Register<Command.DownloadCredentials>(HandleDownloadCommand);
            _messageHandler.Register<Command.Reboot>(HandleDownloadCommand);
            _messageHandler.Register<Command.DeCommissionDoor>(HandleDownloadCommand);
            _messageHandler.Register<Command.AuditDoor>(HandleDownloadCommand);
            _messageHandler.Register<Command.SendStatus>(HandleDownloadCommand);
            _messageHandler.Register<Command.SetDateTime>(HandleDownloadCommand);
            _messageHandler.Register<Command.RemoveAccessLevel>(HandleDownloadCommand);
            _messageHandler.Register<Command.ClearCards>(HandleDownloadCommand);
            _messageHandler.Register<Command.ClearTimeZones>(HandleDownloadCommand);
            _messageHandler.Register<Command.UploadFirmware>(HandleDownloadCommand);

            _messageHandler.Register<Command.DownloadTimeSchedules>(HandleTimeSchedulesCommand);

            // Holidays are processed either as a single UniqueKey Controller or as a
            // Holiday Sets of controllers, these will be handled on the MISC thread
            // and not the controller thread
            _messageHandler.Register<Command.DownloadHolidays>(HandleMiscCommand);          // For entire holiday set
            _messageHandler.Register<Command.DownloadHolidayByController>(HandleMiscCommand);     // For Single controller


            _messageHandler.Register<Command.AddDoor>(HandleMiscCommand);
            _messageHandler.Register<Command.ConfirmDoor>(HandleMiscCommand);
            _messageHandler.Register<Command.RemoveDoor>(HandleMiscCommand);
            _messageHandler.Register<Command.DiscoverSubnet>(HandleMiscCommand);
            _messageHandler.Register<Command.DiscoverySync>(HandleMiscCommand);
            _messageHandler.Register<Command.SendOnlineStatus>(HandleMiscCommand);
        }

        /// <summary>
        /// Resolves the target with DoorId. A key that matches no loaded controller is logged as an
        /// error and the command is dropped. Site is read only for the log line.
        /// </summary>
        private void HandleControlCommand(Command.Message val)
        {
            var commandType = val.GetType().Name;
            var uniqueKey = DoorId(val);
            Log.WriteLine($"Manager:Control Command Received ({commandType}): Site: {val.GetPropValue<int>("Site")}, Controller No: {uniqueKey}");
            if (_controllers.ContainsKey(uniqueKey))
            {
                // Reads the entry again after ContainsKey. A RemoveDoor on the misc thread between
                // the two calls makes the indexer throw KeyNotFoundException.
                _controllers[uniqueKey].AddControlCommandToQueue(val);
            }
            else
            {
                Log.WriteError($"Manager:Unable to queue command ({commandType}) for device {uniqueKey}");
            }
        }

        private void HandleDownloadCommand(Command.Message val)
        {
            var commandType = val.GetType().Name;
            var uniqueKey = DoorId(val);
            Log.WriteLine($"Manager:Download Received ({commandType}): Site: {val.GetPropValue<int>("Site")}, Controller No: {uniqueKey}");
            if (_controllers.ContainsKey(uniqueKey))
            {
                _controllers[uniqueKey].AddDownloadCommandToQueue(val);
            }
            else
            {
                Log.WriteError($"Manager:Unable to queue command ({commandType} ) for device {uniqueKey}");
            }
        }

        /// <summary>
        /// The door a control or download command names by its UniqueKey: the door's ID
        /// (Isonas.Controller.ID), as a number or its digits, or the door's own unique key
        /// (Isonas.Controller.UniqueKey), as a Guid or its text. 0 when no loaded door has it.
        /// </summary>
        private int DoorId(Command.Message val)
        {
            // A null key becomes 0 through Convert.ToInt32, and a non-numeric string makes it
            // throw FormatException. Both outcomes reach the caller.
            var key = val.GetPropValue("UniqueKey");
            if (key is Guid guid || Guid.TryParse(key as string, out guid))
            {
                // Linear scan over the loaded controllers, comparing each one's UniqueGuid.
                return _controllers.Values.FirstOrDefault(c => c.UniqueGuid == guid)?.UniqueKey ?? 0;
            }

            return Convert.ToInt32(key);
        }

        private void HandleMiscCommand(Command.Message val)
        {
            var commandType = val.GetType().Name;
            // UniqueKey is read as an int for the log line only. The queued command itself is not
            // changed.
            var uniqueKey = val.GetPropValue<int>("UniqueKey");
            Log.WriteLine($"Manager:Misc Command Received ({commandType}): Site: {val.GetPropValue<int>("Site")}, UniqueKey: {uniqueKey}");
            if (_miscCommands != null)
            {
                _miscCommands.Enqueue(val);
            }
            else
            {
                Log.WriteError($"Manager:Unable to queue command ({commandType} in HandleMiscCommand");
            }
        }

        /// <summary>
        /// Here UniqueKey is a holiday set number. Every database row in that set that is also
        /// loaded gets a holiday download, and the time zone manager's holidays are reloaded
        /// afterwards.
        /// </summary>
        private void HandleHolidays(Command.DownloadHolidays cmd)
        {
            using (var dbContext = DNAFusion.DbContext())
            {
                var ctrls = dbContext.Isonas_Controller.Where(c => c.HolidaySet == cmd.UniqueKey);
                foreach (var ctrl in ctrls)
                {
                    if (_controllers.ContainsKey(ctrl.ID))
                    {
                        var controller = _controllers[ctrl.ID];
                        Log.WriteLine($"Controller {controller.UniqueKey} Download Holidays for Set {cmd.UniqueKey}");
                        controller.DownloadHolidays();
                    }
                }

                IsonasTimeZoneMgr.TimeZoneManager().LoadHolidays();
            }
        }

        /// <summary>
        /// Runs on the misc thread but forwards the command to that controller's download queue.
        /// Holidays are reloaded even when the controller is not loaded.
        /// </summary>
        private void HandleHolidayByController(Command.DownloadHolidayByController cmd)
        {
            if (_controllers.ContainsKey(cmd.UniqueKey))
            {
                Log.WriteLine($"Controller {cmd.UniqueKey} Download Holiday By Controller");
                HandleDownloadCommand(cmd);
            }
            IsonasTimeZoneMgr.TimeZoneManager().LoadHolidays();
        }

        /// <summary>
        /// Returns the other loaded doors of the same multi-door unit: same MAC, different door
        /// number.
        /// </summary>
        public  List<IsonasController> OtherBridgeDoors(string macAddress, int thisDoor)
        {
            return (from c in _controllers where (c.Value.MacAddress == macAddress && c.Value.DoorNumber != thisDoor) select c.Value).ToList();
        }

        private void HandleDiscoverySync(Command.DiscoverySync val)
        {
            Log.WriteLine($"Handling DiscoverySync");
            _isonasDiscovery.DiscoverySync();
        }

        /// <summary>
        /// Only the last octet varies. The first three octets come from the start address. Last
        /// octets 5 and 7 probe three addresses, and an end octet below the start octet probes
        /// none.
        /// </summary>
        private void HandleDiscoverSubnet(Command.DiscoverSubnet cmd)
        {
            var start = IPAddress.Parse(cmd.StartIpAddress);
            var end = IPAddress.Parse(cmd.EndIpAddress);
            var startBytes = start.GetAddressBytes();
            var endBytes = end.GetAddressBytes();
            Log.WriteLine("Handle DiscoverSubnet from: "+cmd.StartIpAddress+" to "+cmd.EndIpAddress);

            // i is an int, so an end octet of 255 still ends the loop at 256 rather than wrapping
            // around.
            for (int i = startBytes[3]; i <= endBytes[3]; ++i)
            {
                startBytes[3] = (byte)i;
                var addr = new IPAddress(startBytes);
                Log.WriteLine("Queuing Discovery to address: " + addr);
                _isonasDiscovery.QueueDiscovery(addr);
            }
        }

        /// <summary>
        /// Ignores requests within 30 seconds of the last broadcast. Statuses go out in chunks: the
        /// send happens when the counter passes 100, so 250 controllers give messages of 101, 101
        /// and 48. With no controllers, an empty array is still sent.
        /// </summary>
        private void SendOnlineStatus(Command.SendOnlineStatus val)
        {
            if ((DateTime.Now - _lastOnlineStatusSent).TotalSeconds > 30)
            {
                var controllers = new List<IsonasStatus>();
                const int perMessage = 100;
                var onStat = 0;
                foreach (var ctrl in _controllers.Values.ToList())
                {
                    controllers.Add(ctrl.GenerateStatusFromController());
                    if (++onStat <= perMessage) continue;
                    SendStatus(controllers.ToArray());
                    controllers.Clear();
                    onStat = 0;
                }
                SendStatus(controllers.ToArray());
                _lastOnlineStatusSent = DateTime.Now;
            }
        }

        /// <summary>
        /// Loads the row by ID, confirmed or not, and adds it. TryAdd leaves an already loaded
        /// controller in place, so edits to its row are not picked up.
        /// </summary>
        private void AddControllerToManager(Command.AddDoor command)
        {
            using (var context = DNAFusion.DbContext())
            {
                var ctrl = context.Isonas_Controller.FirstOrDefault(isc => isc.ID == command.UniqueKey);
                if (ctrl != null)
                {
                    var ctrl2 = new IsonasController(ctrl, this);
                    _controllers.TryAdd(ctrl.ID, ctrl2);
                }
            }
        }

        /// <summary>
        /// Does the same as AddControllerToManager: load by ID and add only if not already present.
        /// </summary>
        private void ConfirmControllerToManager(Command.ConfirmDoor command)
        {
            using (var context = DNAFusion.DbContext())
            {
                var ctrl = context.Isonas_Controller.FirstOrDefault(isc => isc.ID == command.UniqueKey);
                if (ctrl != null)
                {
                    var ctrl2 = new IsonasController(ctrl, this);
                    _controllers.TryAdd(ctrl.ID, ctrl2);
                }
            }
        }

        /// <summary>
        /// Removing the entry first keeps the batch loops from picking the controller up again
        /// before it is stopped and disposed.
        /// </summary>
        private void RemoveDoor(Command.RemoveDoor command)
        {
            IsonasController val;
            if (_controllers.TryRemove(command.UniqueKey, out val))
            {
                val.StopListening();
                // As Stop does for every door: the reader's connection is closed with it.
                val.Dispose();
                using (var context = DNAFusion.DbContext())
                {
                    // The discovered reader is forgotten only when no Isonas.Controller row still
                    // carries this MAC, so the other doors of a multi-door unit keep it.
                    var othersOfSameAddress = context.Isonas_Controller.Count(isc => isc.mac_address == val.MacAddress);
                    if (othersOfSameAddress == 0)
                    {
                        _isonasDiscovery.VisibleReaders.TryRemove(val.MacAddress, out var discoveredReader);
                    }
                }
            }
        }

        /// <summary>
        /// With set and zone both 0, every connected controller that still has a database row gets
        /// the command, and holidays are reloaded. Otherwise only connected controllers in that
        /// TimeScheduleSet get it, and TimeScheduleId only appears in the log.
        /// </summary>
        private void DispatchTimeScheduleDownloadsToControllers(Command.DownloadTimeSchedules command)
        {
            using (var context = DNAFusion.DbContext())
            {
                if (command.TimeScheduleSet == 0 && command.TimeScheduleId == 0)
                {
                    Log.WriteLine("Processing All Controllers for Holiday Updates");
                    foreach (var ctrl in _controllers.Values)
                        if (ctrl?.ConnectionContext != null)
                        {
                            var dbCtrl = context.Isonas_Controller.FirstOrDefault(c => c.ID == ctrl.UniqueKey);
                            if (dbCtrl != null)
                            {
                                ctrl.AddDownloadCommandToQueue(command);
                            }
                        }
                    IsonasTimeZoneMgr.TimeZoneManager().LoadHolidays();
                }
                else
                {
                    Log.WriteLine($"Processing All Controllers for TimeSchedule Set={command.TimeScheduleSet}, Zone={command.TimeScheduleId}");
                    var controllersToUpdate = context.Isonas_Controller.Where(c => c.TimeScheduleSet == command.TimeScheduleSet);
                    foreach (var dbCtrl in controllersToUpdate)
                    {
                        // FirstOrDefault on the dictionary yields a default pair with a null Value
                        // when the row is not loaded, which the null-conditional check below
                        // skips.
                        var ctrl = _controllers.FirstOrDefault(c => c.Key == dbCtrl.ID).Value;
                        if (ctrl?.ConnectionContext != null)
                        {
                            ctrl.AddDownloadCommandToQueue(command);
                        }
                    }
                    Log.WriteLine($"Processing Complete for All Controllers for Set={command.TimeScheduleSet}, Zone={command.TimeScheduleId}");
                }
            }
        }

        /// <summary>
        /// The time zone data is reloaded on the queue thread before routing. UniqueKey 0 goes to
        /// the misc loop for a broadcast through DispatchTimeScheduleDownloadsToControllers; any
        /// other key goes straight to that controller's download queue.
        /// </summary>
        private void HandleTimeSchedulesCommand(Command.DownloadTimeSchedules command)
        {
            IsonasTimeZoneMgr.TimeZoneManager().LoadTimeZone(command.TimeScheduleSet, command.TimeScheduleId);
            if (command.UniqueKey == 0)
                HandleMiscCommand(command);
            else
                HandleDownloadCommand(command);
        }

        #endregion

        #region Inbound Connection Handshaking

        /// <summary>
        /// Finds the row with the connection's MAC, server_mode 1, and a matching door number,
        /// where door 1 also matches a single-door row with door 0. It succeeds only for a loaded
        /// controller with no pending transfer, and makes that controller's next connection attempt
        /// due now. On false, the connection stays with the caller.
        /// </summary>
        internal bool TransferContextToController(IsonasConnectionContext inboundControllerConnection, int doorId)
        {
            var retVal = false;
            using (var context = DNAFusion.DbContext())
            {
                var ctrlRec = context.Isonas_Controller.FirstOrDefault(isc => (isc.mac_address == inboundControllerConnection.MacAddress 
                                                                               && isc.server_mode == 1 
                                                                               && (doorId == isc.door_number || doorId == 1 && isc.door_number == 0)));
                if (ctrlRec != null)
                {
                    if (_controllers.TryGetValue(ctrlRec.ID, out var realController))
                    {
                        if (realController.IsonasInboundConnectionToTransfer == null)
                        {
                            // The key is set on the connection before it is published to the
                            // controller, so whoever takes it sees a filled key.
                            inboundControllerConnection.ControllerUniqueKey = realController.UniqueKey;
                            realController.IsonasInboundConnectionToTransfer = inboundControllerConnection;

                            realController.NextConnectionAttemptTime = DateTime.Now;
                            retVal = true;
                        }
                    }
                }
            }
            return retVal;
        }

        #endregion

        #region Global Update Door Handling

        /// <summary>
        /// Queues a communication configuration change when the reader is visible to discovery. For
        /// controller types 1 and 3, the codes discovery assigns to IPBR3 and IPBR2, door 1's
        /// network and encryption settings are copied to the unit's higher doors. An UpdateDoor is
        /// then queued for each loaded one.
        /// </summary>
        internal void HandleGlobalUpdateDoorRoutines(Command.UpdateDoor command)
        {
            using (var context = DNAFusion.DbContext())
            {
                var ctrl = context.Isonas_Controller.FirstOrDefault(isc => isc.ID == command.UniqueKey);
                if (ctrl != null && _isonasDiscovery.VisibleReaders.ContainsKey(ctrl.mac_address))
                {
                    _isonasDiscovery.QueueCommConfigChange(ctrl);
                }

                if (ctrl?.controller_type == 1 || ctrl?.controller_type == 3)
                {
                    if (ctrl.door_number == 1)
                    {
                        var upperDoors = context.Isonas_Controller.Where(isc => isc.mac_address == ctrl.mac_address && isc.door_number > 1).ToList();
                        foreach (var upperDoor in upperDoors)
                        {
                            upperDoor.ip_address = ctrl.ip_address;
                            upperDoor.ip_port = ctrl.ip_port;
                            upperDoor.host_ip_address = ctrl.host_ip_address;
                            upperDoor.gateway_address = ctrl.gateway_address;
                            upperDoor.dns_address = ctrl.dns_address;
                            upperDoor.use_encryption = ctrl.use_encryption;
                            upperDoor.encryption_key = ctrl.encryption_key;
                            upperDoor.server_mode = ctrl.server_mode;

                            // Saves after each upper door, so every copied row is stored before
                            // its download is queued.
                            context.SaveChanges();

                            var upstairsCtlr = _controllers.FirstOrDefault(udctl => udctl.Key == upperDoor.ID);
                            if (upstairsCtlr.Value != null)
                            {
                                // Reuses the same command object, setting UniqueKey to each upper
                                // door's key before handing it to HandleDownloadCommand.
                                command.UniqueKey = upstairsCtlr.Value.UniqueKey;
                                HandleDownloadCommand(command);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Dead Connection detection and close down

        /// <summary>
        /// Captures status before and after the drop, so GenerateEventsFromStatusChange can emit
        /// events for the difference. The next connection attempt is due in 30 seconds. If
        /// ConnectionContext is already null, Dispose throws, the catch logs it, and the later
        /// steps do not run.
        /// </summary>
        internal void DropConnection(IsonasController ctrl)
        {
            try
            {
                var originalStatus = ctrl.GenerateStatusFromController();
                Log.WriteLine($"Controller {ctrl.UniqueKey} TCP Disconnect Detected!");
                ctrl.ConnectionContext.Dispose();
                ctrl.ConnectionContext = null;
                // Setting Failed makes every later ConnState check in the same online pass skip
                // this controller, and drops it from the next pass's Running filter.
                ctrl.ConnState = ConnectionState.Failed;
                var newStatus = ctrl.GenerateStatusFromController();

                ctrl.SendStatus(new[] { newStatus });
                ctrl.GenerateEventsFromStatusChange(originalStatus, 
                    newStatus, 
                    DateTime.Now,
                    false);

                ctrl.NextConnectionAttemptTime = DateTime.Now.AddSeconds(30);
            }
            catch (Exception ex)
            {
                Log.WriteException($"Controller {ctrl.UniqueKey} Exception in Disconnect",ex);
            }
        }
        #endregion

        #region Threads

        /// <summary>
        /// Endless loop for one ID batch. Each pass takes a snapshot of the Running controllers in
        /// range, services them in parallel, warns when the pass exceeds BatchTimeWarningThreshold
        /// seconds, then waits BatchDelayMS. Cancellation wakes the wait at once.
        /// </summary>
        internal void ProcessOnlineControllers(int low, int high, int batchNo)
        {
            var token = _cancellationTokenSource.Token;
            // this next bit of logic handles the fact that ParalleOptionsMMDP of -1 is defined as unconstrained
            var mdp = AppSettings.OnlineMaxThreads == 0 ? -1 : AppSettings.OnlineMaxThreads;
            var pOptions = new ParallelOptions() { MaxDegreeOfParallelism = mdp };
            int count = 0;
            try
            {
                while (!token.IsCancellationRequested)
                {
                    // ToArray takes a snapshot, so controllers added or removed during a pass are
                    // seen only on the next one.
                    var controllers = _controllers.Values.Where(c =>c.UniqueKey >= low &&
                                                            c.UniqueKey <= high &&
                                                            c.ConnState == ConnectionState.Running).ToArray();

                    count = controllers.Length;
                    // An empty range waits and looks again, so controllers confirmed later in this
                    // range are picked up without a restart.
                    if (count == 0)
                    {
                        //Wake up periodically and look for changes
                        token.WaitHandle.WaitOne(AppSettings.BatchDelayMS);
                        continue;
                    }

                    if (AppSettings.OnlineMaxThreads == 0)
                        pOptions.MaxDegreeOfParallelism = -1;

                    var now = DateTime.Now;
                    // Each controller is handled in a fixed priority order: verify the connection,
                    // control commands, inbound data, pending transmits, processed messages, poll,
                    // then download commands. Each step rechecks ConnState and the context,
                    // because an earlier step may have dropped the connection.
                    Parallel.ForEach(controllers, pOptions, (ctrl, state) =>
                    {
                        try
                        {
                        // A controller that needs a connection is left to
                        // ProcessOfflineControllers.
                        if (ctrl.ConnectionContext != null && !ctrl.NeedsConnection())
                        {
                            //
                            // ConnState = Running means that we haven't done anything to the controller and are ready to
                            // handle messages. The code following this if block will check for control and download
                            // updates and process any data requests from the controller.
                            //
                            // Every pass of the loop we are going to check to see if the connection should be dropped
                            // because the controller doesn't have any data packets available and half-open connections
                            // will eventually cause a hang of the system.
                            //
                            if (ctrl.ConnState == ConnectionState.Running && !ctrl.ConnectionContext.VerifyConnection())
                            {
                                // A failed check drops the connection right away, so the following
                                // steps find ConnState no longer Running.
                                DropConnection(ctrl);
                            }

                            //
                            // Check for Queued Control Commands. These get top priority for processing
                            //
                            if (ctrl.ConnState == ConnectionState.Running && ctrl.HasPendingControlCommands())
                            {
                                try
                                {
                                    ctrl.ProcessControlCommands();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteException($"Controller {ctrl.UniqueKey} Exception thrown in ProcessControlCommands()", ex);
                                    DropConnection(ctrl);
                                }
                            }


                            //
                            // Check for Inbound packets from the controller and process them as advised, this can take one or more commands
                            //
                            if (ctrl.ConnState == ConnectionState.Running && (ctrl.ConnectionContext?.HasInboundData() ?? false) && ctrl.ConnectionContext.IsProcessingReceive == false)
                            {
                                try
                                {
                                    ctrl.ConnectionContext.ProcessReceive();
                                }
                                catch (Exception ex)
                                {
                                    Log.WriteException($"Controller {ctrl.UniqueKey} Exception thrown in ProcessReceive()",ex);
                                    DropConnection(ctrl);
                                }
                            }

                            //
                            // A plethora of reasons exist to send data to the controller, this next block of code facilities
                            // the processing for all of these messages.
                            //
                            if (ctrl.ConnState == ConnectionState.Running && (ctrl.ConnectionContext?.HasPendingDownloads() ?? false))
                            {
                                //
                                // Prior to sending data, check to see if the status level logic wants status to be SEND.
                                // This is a simple bookkeeping step that allows us to treat statuses and downloads as
                                // equals and not one as being the "first class citizen"
                                //
                                if (ctrl.NeedsStatusForPendingDownloadCount())
                                {
                                    ctrl.SendStatus(new[] { ctrl.GenerateStatusFromController() });
                                }

                                ctrl.ConnectionContext.ProcessTransmit();
                            }

                            if (ctrl.ConnectionContext != null)
                            {
                                ctrl.HandleProcessedMessages();
                            }

                            if ((ctrl.ConnState == ConnectionState.Running) && (ctrl.ConnectionContext != null))
                            {
                                ctrl.ConnectionContext.CheckForPoll();
                            }
                            //
                            // Process Download commands only if we didn't just perform some function with a higher priority for message
                            // processing
                            //
                            if (ctrl.ConnState == ConnectionState.Running && ctrl.ConnectionContext != null && ctrl.HasPendingDownloadCommands() && !ctrl.HasPendingControlCommands())
                            {
                                ctrl.ProcessDownloadCommands(2);
                            }
                        }
                        }
                        catch (Exception ex)
                        {
                            Log.WriteException($"Controller {ctrl.UniqueKey} Exception thrown in online processing", ex);
                        }
                    });
                    // Timed from before Parallel.ForEach, so the warning covers the whole pass
                    // over the batch.
                    var wrkTime = DateTime.Now - now;
                    if (wrkTime.TotalSeconds > AppSettings.BatchTimeWarningThreshold)
                    {
                        Log.WriteWarning($"Batch {batchNo} ({low}-{high}) was executed in {wrkTime.TotalSeconds}");
                    }
                    token.WaitHandle.WaitOne(AppSettings.BatchDelayMS);
                }
            }
            catch (Exception ex)
            {
                // Anything caught here ends this batch's loop for good. Per-controller failures
                // are caught inside the lambda, so only failures outside it reach this point.
                Log.WriteException($"Process Online Controllers({low},{high}) - Count={count}, Mdp={pOptions.MaxDegreeOfParallelism}", ex);
            }
        }

        /// <summary>
        /// Connects controllers in range that are not decommissioned and need a connection, once a
        /// second. Unlike the online loops, a setting of 0 means one thread per processor, not
        /// unlimited.
        /// </summary>
        internal void ProcessOfflineControllers(int low, int high)
        {
            var token = _cancellationTokenSource.Token;
            try
            {
                var mdp = AppSettings.OfflineMaxThreads == 0 ? Environment.ProcessorCount : AppSettings.OfflineMaxThreads;
                var lastPrintTime = DateTime.MinValue;
                int lastThreadCount = 0;
                while (!token.IsCancellationRequested)
                {
                    Log.WriteVerbose($"Starting Offline Batch");
                    Parallel.ForEach(_controllers.Values.Where(c => c.UniqueKey >= low &&
                                                            c.UniqueKey <= high &&
                                                            !c.Decommissioned &&
                                                            c.NeedsConnection()).ToArray(),
                        new ParallelOptions { MaxDegreeOfParallelism = mdp }, (ctrl, state) =>
                        {
                            Log.WriteVerbose($"Controller {ctrl.UniqueKey} Starting Parallel Offline Processing.");
                            // Checked again, because the state can change between the snapshot and
                            // this controller's turn.
                            if (ctrl.NeedsConnection())
                                ctrl.ConnectToController();
                            Log.WriteVerbose($"Controller {ctrl.UniqueKey} Ending Parallel Offline Processing.");
                        });
                    Log.WriteVerbose($"Ending Offline Batch");
                    // One-second pause between passes. Cancellation ends it early.
                    token.WaitHandle.WaitOne(1000);
                    var currThreadCount = Process.GetCurrentProcess().Threads.Count;
                    // Thread figures are logged at most once a minute, unless the process thread
                    // count has changed, in which case they are logged at once.
                    if (((DateTime.Now - lastPrintTime).TotalSeconds >= 60.0) || (currThreadCount != lastThreadCount))
                    {
                        ThreadPool.GetMaxThreads(out int worker, out int compl);
                        ThreadPool.GetAvailableThreads(out int workerA, out int complA);
                        Log.WriteLine($"Process Threads: {currThreadCount}, Max({worker},{compl}), Available({workerA},{complA})");
                        lastThreadCount = currThreadCount;
                        lastPrintTime = DateTime.Now;
                    }
                }
            }
            catch(Exception ex)
            {
                // As with the online loops, an exception reaching this catch ends the offline
                // loop.
                Log.WriteException($"Process Offline Controllers({low},{high})", ex);

            }
        }
        #endregion
    }
}
