/*
 * Keeps the in-memory state of one door controller, turns queued commands into work on its
 * connection, and turns what the device reports into status messages and events. Commands arrive
 * through AddControlCommandToQueue and AddDownloadCommandToQueue and are drained by
 * ProcessControlCommands and ProcessDownloadCommands. Many handlers reload the controller's
 * database row by UniqueKey and call a Queue method on the IsonasConnectionContext, doing nothing
 * when the row or the connection is missing. ConnectToController creates that connection, either
 * outbound over TCP or by adopting an inbound one left in IsonasInboundConnectionToTransfer;
 * DecommissionDoor and Dispose tear it down. HandleProcessedMessages reads device replies from the
 * connection and updates the Reported properties. GenerateStatusFromController builds an
 * IsonasStatus from those properties, SendStatus publishes it, and GenerateEventsFromStatusChange
 * compares a before and an after status to send DNASendEvent records.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using PrilaRio.dnaFusion.EFData;
using PrilaRio.dnaFusion.Isonas.Status;
using Command;
using Message = Command.Message;
using System.Threading.Tasks;
using PrilaRio.dnaFusion;
using System.IO;
using PrilaRio.dnaFusion.Isonas.DNATimeZones;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Patterns;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Isonas
{
    public partial class IsonasController : IDisposable
    {
        /// <summary>
        /// Back-reference set by the constructor; ProcessDownloadCommands hands UpdateDoor commands
        /// to its HandleGlobalUpdateDoorRoutines and skips that call when it is null.
        /// </summary>
        public IsonasManager Manager { get; set; }
        
        /// <summary>
        /// The live link to the device: null until ConnectToController obtains one, and null again
        /// after DecommissionDoor or Dispose. Command handlers check it and do nothing without it,
        /// while HandleProcessedMessages and StartAudit dereference it directly and so need it set.
        /// </summary>
        private IsonasConnectionContext _isonasConnection;
        /// <summary>
        /// Control commands such as lock, unlock and keypad mode; the concurrent queue lets other
        /// threads enqueue while ProcessControlCommands drains it, up to ten handled commands per
        /// call.
        /// </summary>
        private readonly ConcurrentQueue<Message> _controlCommands = new ConcurrentQueue<Message>();
        /// <summary>
        /// Download commands for credentials, schedules, parameters, firmware and similar work,
        /// drained by ProcessDownloadCommands in batches of maxBatchCount.
        /// </summary>
        private readonly ConcurrentQueue<Message> _downloadCommands = new ConcurrentQueue<Message>();
        /// <summary>
        /// Shared stop signal for both queue loops. RequestCancellation and StopListening both
        /// cancel it, and a cancelled source stays cancelled, so neither loop processes anything
        /// more on this instance afterwards.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// An inbound connection handed over from elsewhere. GetIsonasConnection adopts it only for
        /// a row with server_mode 1 and only while _isonasConnection is null, then clears this
        /// field so it is used once.
        /// </summary>
        public IsonasConnectionContext IsonasInboundConnectionToTransfer;
        public IsonasDeviceType ReportedDeviceType { get; set; }
        /// <summary>
        /// AutoUnlockTimeZone and BadgeUnlockTimeZone start from the database row but are
        /// overwritten by the zone ids the device reports in HandleProcessedMessages; the Db pair
        /// keeps the database values, and all four go into every status.
        /// </summary>
        public byte AutoUnlockTimeZone { get; set; }
        public byte BadgeUnlockTimeZone { get; set; }
        public byte DbAutoUnlockTimeZone { get; set; }
        public byte DbBadgeUnlockTimeZone { get; set; }
        /// <summary>
        /// Both come from the row; GenerateEventsFromStatusChange compares them, and when
        /// HeldOpenTime is longer it waits HeldOpenTime minus StrikeTime seconds before raising the
        /// extended held-open alarm.
        /// </summary>
        internal int StrikeTime { get; set; }
        internal int HeldOpenTime { get; set; }
        /// <summary>
        /// HandleProcessedMessages writes this only while an unlock zone is active: true for an
        /// active auto unlock zone, the relay state for an active badge unlock zone.
        /// </summary>
        public bool AutoUnlockActive { get; set; }
        public AutoUnlockState UnlockState { get; set; } = AutoUnlockState.Off;
        /// <summary>
        /// The Reported properties mirror the last values the device sent;
        /// GenerateStatusFromController reads them to build each IsonasStatus, so a change here
        /// shows up in the next status and event comparison.
        /// </summary>
        public bool ReportedLockdownStatus { get; set; }
        public bool ReportedRelayActiveStatus { get; set; }
        public bool ReportedAuxInputActiveStatus { get; set; }
        public bool ReportedTTL1ActiveStatus { get; set; }
        public bool ReportedTTL2ActiveStatus { get; set; }
        public bool ReportedBuzzerActiveStatus { get; set; }
        public LedStatus ReportedLED1Status { get; set; }
        public LedStatus ReportedLED2Status { get; set; }
        public bool ReportedTamperActiveStatus { get; set; }
        public bool ReportedRexActiveStatus { get; set; }
        public bool ReportedDposActiveStatus { get; set; }
        /// <summary>
        /// Null means no door alarm. GenerateEventsFromStatusChange and ReportExtendedHeldOpen set
        /// DoorForcedOpen or DoorOpenTooLong, and it is cleared when an alarmed door closes.
        /// </summary>
        public DoorAlarmState? ReportedDoorAlarmState { get; set; }
        /// <summary>
        /// When true, the derived DoorMode is Accessed whether the relay is on or off, unless the
        /// door is locked down.
        /// </summary>
        public bool MomentaryAccessUnderway { get; set; } = false /* KEEP FALSE!!! */;
        /// <summary>
        /// Null until a mode command sets it or the first PseudoStatusReport carrying a keypad
        /// value seeds it; CardOnlyModeCommand sets true, TwoFactorModeCommand and
        /// CardOrPinModeCommand set false.
        /// </summary>
        public bool? CommandedKeypadDisabled { get; set; }
        public bool ReportedKeypadDisabled { get; set; } = false;
        public string ReportedFirmwareVersion { get; set; }
        /// <summary>
        /// The row's ID. Every database lookup here filters Isonas_Controller by this value, and it
        /// forms the D part of event addresses and the low bits of PackedAddress.
        /// </summary>
        public int UniqueKey { get; set; }
        public bool Decommissioned { get; set; }
        public bool LogCommunications { get; set; }
        public bool UsingQuietRex { get; set; }
        public int DoorNumber { get; set; }
        /// <summary>
        /// The row's Guid, copied into each status and, as a string, into each event sent.
        /// </summary>
        public Guid UniqueGuid { get; set; }
        /// <summary>
        /// True when the row's allow_encoding is 0; ReloadAllowEncoding refreshes it from the
        /// database.
        /// </summary>
        public bool SuppressCardEncoding { get; set; }
        public bool Extended { get; set; }
        public int TwoFactorTz { get; set; }

        public string MacAddress;


        /// <summary>
        /// Guards creation and cancellation of the held-open token and makes ReportExtendedHeldOpen
        /// and the door-closed cancel run one after the other.
        /// </summary>
        private readonly object _heldOpenLock = new object();
        /// <summary>
        /// Created when a delayed held-open alarm is scheduled; cancelled, disposed and nulled when
        /// the door goes from open to closed. While it exists, later schedules reuse the same
        /// token.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSourceHeldOpen;
        /// <summary>
        /// A missing connection is retried only once this time has passed; set to now at
        /// construction and on recommission, and to 30 seconds ahead after a failed start.
        /// </summary>
        public DateTime NextConnectionAttemptTime { get; set; }
        /// <summary>
        /// Enables the extra closed and opened door events in GenerateEventsFromStatusChange that
        /// do not involve an alarm.
        /// </summary>
        public bool VerboseDoorLogging = true;

        /// <summary>
        /// Mapped from controller_type in the constructor; IsBridge, firmware selection and
        /// statuses read ReportedDeviceType instead.
        /// </summary>
        private IsonasDeviceType _configuredDeviceType = IsonasDeviceType.Unknown;
        /// <summary>
        /// Pending download count captured the last time a status was built;
        /// NeedsStatusForPendingDownloadCount compares the live count against it.
        /// </summary>
        private int _lastPendingDownloadCount = 0;
        private DateTime _lastReportedControllerTime = DateTime.MinValue;
        /// <summary>
        /// Set from each DeviceTypeReport in HandleProcessedMessages.
        /// </summary>
        private ushort _reportedOemCode = 0;

        /// <summary>
        /// Above zero while a card audit is running; StartAudit sets it to 1 and
        /// ClearCardAuditIndex returns it to 0.
        /// </summary>
        internal short CurrentCardAuditIndex = 0;
        internal byte CurrentAuditZone = 0;
        internal byte CurrentAuditZoneInterval = 0;
        internal byte AuditedZones = 0;
        internal byte AuditedIntervals = 0;
        internal byte DPosMode = 0; //1-Normally Closed 2-Normally Open
        /// <summary>
        /// Current firmware transfer stage: None when idle, otherwise Application, CoProcessor1 or
        /// CoProcessor2. UploadFirmware picks the file for the stage and IncrementFirmwareFile
        /// moves to the next one.
        /// </summary>
        internal IsonasFirmwareXfer _firmwareXferType = IsonasFirmwareXfer.None;

        /// <summary>
        /// Copies configuration from the Isonas_Controller row without opening any connection.
        /// ConnState starts at None, so the first NeedsConnection call returns true.
        /// </summary>
        public IsonasController(Isonas_Controller controllerData, IsonasManager manager)
        {
            Manager = manager;
            
            UniqueKey = controllerData.ID;
            UniqueGuid = controllerData.UniqueKey;
            ConnState = ConnectionState.None;
            MacAddress = controllerData.mac_address;
            // Decommissioned, LogComm and rex_status_only count as set only when exactly 1; any
            // other value, 2 included, reads as false.
            Decommissioned = (controllerData.Decommissioned == 1);
            LogCommunications = (controllerData.LogComm == 1);
            UsingQuietRex = (controllerData.rex_status_only == 1);

            _isonasConnection = null;
            IsonasInboundConnectionToTransfer = null;
            // Kept so ConnectToController can apply encryption to a new connection and so
            // DownloadDoorParametersToController can detect a changed flag or key.
            _encryptionEnabled = (controllerData.use_encryption > 0);
            _encryptionKey = controllerData.encryption_key;
            
            ReportedFirmwareVersion = controllerData.Firmware;

            DoorNumber = controllerData.door_number;
            AutoUnlockTimeZone = (byte) controllerData.tz_unlock; //Probably don't need this
            BadgeUnlockTimeZone = (byte) controllerData.tz_enable; //Probably don't need this
            // The Db pair keeps the row's time zones after device reports have overwritten the two
            // properties above.
            DbAutoUnlockTimeZone = (byte) controllerData.tz_unlock;
            DbBadgeUnlockTimeZone = (byte) controllerData.tz_enable;
            StrikeTime = controllerData.strike_time;
            HeldOpenTime = controllerData.held_time;
            DPosMode = (byte) controllerData.DPSMode;
            // allow_encoding 0 suppresses encoding and any other value allows it; Extended is true
            // for any nonzero value.
            SuppressCardEncoding = controllerData.allow_encoding == 0;
            Extended = controllerData.Extended != 0;

            // controller_type 0 to 5 map to RC03, IPBR3, RC04, IPBR2, IPBRV2_R2 and IPBRV2_R3; any
            // other value gives Unknown.
            switch (controllerData.controller_type)
            {
                case 0:
                    _configuredDeviceType = IsonasDeviceType.RC03;
                    break;
                case 1:
                    _configuredDeviceType = IsonasDeviceType.IPBR3;
                    break;
                case 2:
                    _configuredDeviceType = IsonasDeviceType.RC04;
                    break;
                case 3:
                    _configuredDeviceType = IsonasDeviceType.IPBR2;
                    break;
                case 4:
                    _configuredDeviceType = IsonasDeviceType.IPBRV2_R2;
                    break;
                case 5:
                    _configuredDeviceType = IsonasDeviceType.IPBRV2_R3;
                    break;
                default:
                    _configuredDeviceType = IsonasDeviceType.Unknown;
                    break;
            }

            // ReportedDeviceType stays Unknown until the device sends a DeviceTypeReport, so until
            // then IsBridge returns false and UploadFirmware finds no default file name.
            _lastReportedControllerTime = DateTime.MinValue;
            _reportedOemCode = 0;
            ReportedDeviceType = IsonasDeviceType.Unknown;
            ReportedRelayActiveStatus = false;
            MomentaryAccessUnderway = false;
            ReportedLockdownStatus = false;
            ReportedKeypadDisabled = false;

            // Now, so the first connection attempt may be made right away.
            NextConnectionAttemptTime = DateTime.Now;
        }

        /// <summary>
        /// Returns the queue length just after enqueuing, which can also count items other threads
        /// added at the same moment.
        /// </summary>
        public int AddControlCommandToQueue(Message command)
        {
            _controlCommands.Enqueue(command);
            return _controlCommands.Count;
        }

        /// <summary>
        /// Both Has methods only look for any item; nothing is removed.
        /// </summary>
        public bool HasPendingControlCommands()
        {
            return _controlCommands?.Any() ?? false;
        }

        public int AddDownloadCommandToQueue(Message command)
        {
            _downloadCommands.Enqueue(command);
            return _downloadCommands.Count;
        }

        public bool HasPendingDownloadCommands()
        {
            return _downloadCommands?.Any() ?? false;
        }

        /// <summary>
        /// Cancels the shared token, with the same effect as StopListening.
        /// </summary>
        public void RequestCancellation()
        {
            _cancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Only SuppressCardEncoding is refreshed; if the row no longer exists the old value stays.
        /// </summary>
        public void ReloadAllowEncoding()
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(k => k.ID == UniqueKey);
                if (controllerData != null)
                {
                    SuppressCardEncoding = controllerData.allow_encoding == 0;
                }
            }
        }

        public ConnectionState ConnState { get; set; }

        /// <summary>
        /// True only in Running; any other state, including Starting and StartupFailed, counts as
        /// offline.
        /// </summary>
        public bool DeviceOnline => ConnState == ConnectionState.Running;

        /// <summary>
        /// True from StartAudit until ClearCardAuditIndex resets the index to 0.
        /// </summary>
        public bool IsCardAuditInProgress()
        {
            return CurrentCardAuditIndex > 0;
        }

        public void ClearCardAuditIndex()
        {
            CurrentCardAuditIndex = 0;
        }

        public IsonasConnectionContext ConnectionContext
        {
            get => _isonasConnection;
            set => _isonasConnection = value;
        }

        /// <summary>
        /// Based on the type the device reported, so this is false until a DeviceTypeReport
        /// arrives; RC03, RC04 and Unknown all give false.
        /// </summary>
        public bool IsBridge()
        {
            return ReportedDeviceType == IsonasDeviceType.IPBR2 || ReportedDeviceType == IsonasDeviceType.IPBR3 ||
                   ReportedDeviceType == IsonasDeviceType.IPBRV2_R2 || ReportedDeviceType == IsonasDeviceType.IPBRV2_R3;
        }

        /// <summary>
        /// True when the pending count crossed 5 since the last status, from below 5 to above 5 or
        /// the reverse. Exactly 5 on either side never counts: last 3 and now 8 gives true, last 8
        /// and now 5 gives false, and last 5 and now 9 gives false.
        /// </summary>
        public bool NeedsStatusForPendingDownloadCount()
        {
            int currentDownloadCount = PendingCount();
            return ((_lastPendingDownloadCount < 5) && (currentDownloadCount > 5))
                   || ((_lastPendingDownloadCount > 5) && (currentDownloadCount < 5));
        }

        /// <summary>
        /// Delegates to the connection's count and gives 0 when there is no connection.
        /// </summary>
        public int PendingCount()
        {
            int pendingDownloads = 0;
            if (_isonasConnection != null)
            {
                pendingDownloads = _isonasConnection.PendingCount();
            }

            return pendingDownloads;
        }

        /// <summary>
        /// Also records the count as the baseline for NeedsStatusForPendingDownloadCount, so each
        /// status built by GenerateStatusFromController restarts that comparison.
        /// </summary>
        public int PendingCountForStatus()
        {
            _lastPendingDownloadCount = PendingCount();

            return _lastPendingDownloadCount;
        }

        /// <summary>
        /// Turns a relative delay into an absolute time for the connection, e.g. 10 gives now plus
        /// 10 seconds; without a connection nothing happens.
        /// </summary>
        public void SetForcePollTime(int numberOfSecondsFromNow)
        {
            ConnectionContext?.SetForcePollTime(DateTime.Now.AddSeconds(numberOfSecondsFromNow));
        }

        /// <summary>
        /// Decommissioning drops a live connection and reports the change; without a connection it
        /// only sets the flag. Recommissioning only makes the next connection attempt due now, and
        /// ConnectToController makes the connection later.
        /// </summary>
        public void DecommissionDoor(bool deCommission)
        {
            Decommissioned = deCommission;
            if (deCommission)
            {
                if (ConnectionContext != null)
                {
                    // A status is captured before and after the teardown, so for a Running door
                    // the comparison sees Online go from true to false and sends the offline
                    // event.
                    IsonasStatus priorStatus = GenerateStatusFromController();
                    Log.WriteLine($"Controller {UniqueKey} Being decommissioned.");
                    // The context is disposed and nulled before ConnState goes to None, so the
                    // after-status reports offline and later commands find no connection.
                    ConnectionContext.Dispose();
                    ConnectionContext = null;
                    ConnState = ConnectionState.None;
                    IsonasStatus currentStatus = GenerateStatusFromController();
                    SendStatus(currentStatus);
                    GenerateEventsFromStatusChange(priorStatus, currentStatus, DateTime.Now);
                }
            }
            else
            {
                Log.WriteLine($"Controller {UniqueKey} Being Recommissioned.");
                NextConnectionAttemptTime = DateTime.Now; // It is null in the first sense, now I've decommissioned it - turn it back on
            }                
        }

        /// <summary>
        /// Nothing happens without a connection; the reboot is queued on the connection, not sent
        /// here.
        /// </summary>
        public void RebootCommand(Reboot command)
        {
            _isonasConnection?.QueueReboot();
        }

        /// <summary>
        /// Reloads the row so the connection queues the zone currently stored in the database;
        /// without the row or a connection nothing is queued.
        /// </summary>
        public void EnableAutoUnlock()
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null) _isonasConnection.QueueAutoUnlockTimezone(controllerData);
            }
        }
        
        /// <summary>
        /// Same as EnableAutoUnlock, for the badge unlock zone.
        /// </summary>
        public void EnableBadgeUnlock()
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null) _isonasConnection.QueueBadgeUnlockTimezone(controllerData);
            }
        }

        public void DownloadHolidays()
        {
            _isonasConnection?.QueueHolidaysDownload();
        }
        
        /// <summary>
        /// The database context passed to the connection is disposed as soon as this using block
        /// ends.
        /// </summary>
        public void DownloadCredentialsCommand(DownloadCredentials command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.QueueFullCardDownload(dbc, controllerData, false);
            }
        }

        private bool _encryptionEnabled;
        private string _encryptionKey;

        /// <summary>
        /// The row only gates the call; the card is removed by the key number and PIN carried by
        /// the command.
        /// </summary>
        public void RemoveCredentialCommand(RemoveCredential command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.DeleteStoredCard(command.KeyNumber, command.PINCode);
            }
        }

        /// <summary>
        /// Queues the time download when connected; no database lookup is involved.
        /// </summary>
        public void DownloadTimeCommand(SetDateTime command)
        {
            if (_isonasConnection != null) _isonasConnection.QueueTimeDownload();
        }

        /// <summary>
        /// Queues the cards of the one access level named by command.LevelKey.
        /// </summary>
        public void DownloadAccessLevelCommand(DownloadAccessLevel command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.QueueAccessLevelCardDownload(dbc, controllerData, command.LevelKey);
            }
        }


        /// <summary>
        /// Queues one card by KeycardId, with OriginalPIN passed along.
        /// </summary>
        public void DownloadSingleCredentialCommand(DownloadCredential command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.QueueSingleCardDownload(dbc, controllerData, command.KeycardId, command.OriginalPIN);
            }
        }

        /// <summary>
        /// Queues the combined download built from the row.
        /// </summary>
        public void DownloadAllCommand(DownloadAll command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.QueueDownloadAllDownload(dbc, controllerData);
            }
        }

        /// <summary>
        /// Queues the selected schedule set and id, then always queues the holidays after them.
        /// </summary>
        public void DownloadTimeSchedulesCommand(DownloadTimeSchedules command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                {
                    _isonasConnection.QueueTimeSchedulesDownload(dbc, controllerData, command.TimeScheduleSet,
                        command.TimeScheduleId);
                    _isonasConnection.QueueHolidaysDownload();
                }
            }
        }


        /// <summary>
        /// Refreshes the encryption settings from the row, then restarts the connection and queues
        /// door parameters only when the condition below holds; otherwise nothing is sent. The
        /// encryption fields are updated even without a connection, so a later ConnectToController
        /// uses the new key.
        /// </summary>
        public void DownloadDoorParametersToController(UpdateDoor command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                // The old values are kept so a change can be seen once the row has been reloaded.
                var oldEncryptionEnabled = _encryptionEnabled;
                var oldEncryptionKey = _encryptionKey;

                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);

                if (controllerData != null)
                {
                    _encryptionEnabled = controllerData.use_encryption > 0;
                    _encryptionKey = controllerData.encryption_key;
                }

                if (controllerData != null && _isonasConnection != null)
                {
                    // A restart is requested when ConnectedAsClient equals (server_mode == 0), or
                    // when the encryption flag or key differs from before; e.g. switching
                    // encryption on for a connected door sets the restart flag and queues the
                    // parameters.
                    if (_isonasConnection.ConnectedAsClient == (controllerData.server_mode == 0) || oldEncryptionEnabled != _encryptionEnabled || oldEncryptionKey != _encryptionKey)
                    {
                        // RequestRestart only marks the connection; the parameters are queued
                        // right after it.
                        RequestRestart();
                        _isonasConnection.QueueDownloadDoorParameters(dbc, controllerData, this);
                    }
                }
            }
        }



        /// <summary>
        /// Unlike the UpdateDoor overload, this always queues the parameters when the row and a
        /// connection exist, with no restart.
        /// </summary>
        public void DownloadDoorParametersToController(DownloadDoorSettings command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.QueueDownloadDoorParameters(dbc, controllerData, this);
            }
        }


        /// <summary>
        /// The duration is passed through unchanged; LockCommand and UnlockCommand use this same
        /// queue call with -1 and 86400.
        /// </summary>
        public void MomentaryUnlockCommand(MomentaryUnlock command)
        {
            if (_isonasConnection != null) _isonasConnection.QueueMomentaryUnlock(command.Duration);
        }

        /// <summary>
        /// Locking is expressed as a momentary unlock with a duration of -1.
        /// </summary>
        public void LockCommand(LockDoor command)
        {
            if (_isonasConnection != null) _isonasConnection.QueueMomentaryUnlock(-1);
        }

        public void RemoveAccessLevel(RemoveAccessLevel command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.QueueRemoveAccessLevel(dbc, controllerData, command.KeycardIds);
            }
        }

        /// <summary>
        /// Unlocking is a momentary unlock with a duration of 86400.
        /// </summary>
        public void UnlockCommand(UnlockDoor command)
        {
            if (_isonasConnection != null) _isonasConnection.QueueMomentaryUnlock(86400);
        }

        /// <summary>
        /// Builds and publishes a status on demand; exceptions are logged and not rethrown, so a
        /// failure here does not stop the download loop that calls it.
        /// </summary>
        public void RequestStatusFromControllerObjectCommand()
        {
            try
            {
                var controllerStatus = GenerateStatusFromController();
                if (controllerStatus != null)
                {
                    SendStatus(controllerStatus);
                }
            }
            catch (Exception ex)
            {
                Log.WriteException($"Controller {UniqueKey} Exception generating status", ex);
            }
        }

        /// <summary>
        /// Builds a snapshot from the current properties. It has a side effect: PendingDownloads
        /// comes from PendingCountForStatus, which resets the baseline used by
        /// NeedsStatusForPendingDownloadCount.
        /// </summary>
        public IsonasStatus GenerateStatusFromController()
        {
            // With DPosMode 2 the sensor reads active when the door is closed, so the position is
            // inverted: mode 2 with an active sensor gives Closed, while any other mode with an
            // active sensor gives Open.
            var dposState = DPosMode == 2; //Normally Open
            // DoorMode precedence: lockdown wins, then relay on gives Unlocked and relay off gives
            // Locked, and a momentary access turns either of those into Accessed; e.g. relay on
            // with MomentaryAccessUnderway true gives Accessed. AUX maps only to Alarm1 or None.
            return new IsonasStatus
            {
                Id = UniqueKey,
                UniqueKey = UniqueGuid,
                Type = IsonasStatusType.Door,
                Online = ConnState == ConnectionState.Running,
                FirmwareVersion = ReportedFirmwareVersion,
                Model = ReportedDeviceType,
                DoorMode = ReportedLockdownStatus ? DoorMode.LockedDown :
                    ReportedRelayActiveStatus ? (MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Unlocked) :
                    (MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Locked),
                RelayStatus = ReportedRelayActiveStatus,
                AUXStatus = ReportedAuxInputActiveStatus ? AUXStatus.Alarm1 : AUXStatus.None,
                TTL1Status = ReportedTTL1ActiveStatus,
                TTL2Status = ReportedTTL2ActiveStatus,
                BuzzerStatus = ReportedBuzzerActiveStatus,
                LED1Status = ReportedLED1Status,
                LED2Status = ReportedLED2Status,
                DoorTamperState = ReportedTamperActiveStatus ? DoorTamperState.TamperDetected : DoorTamperState.NotInTamper,
                DoorAlarmState = ReportedDoorAlarmState,
                DoorPhysicalState = dposState ? (ReportedDposActiveStatus ? DoorPhysicalState.Closed : DoorPhysicalState.Open) : (ReportedDposActiveStatus ? DoorPhysicalState.Open : DoorPhysicalState.Closed),
                KeypadDisabled = ReportedKeypadDisabled,
                Decommissioned = Decommissioned,
                PendingDownloads = PendingCountForStatus(),
                AutoUnlockTZ = AutoUnlockTimeZone,
                BadgeUnlockTZ = BadgeUnlockTimeZone,
                DBAutoUnlockTZ = DbAutoUnlockTimeZone,
                DBBadgeUnlockTZ = DbBadgeUnlockTimeZone,
                AutoUnlockActive = AutoUnlockActive,
                TwoFactorTimeZone = TwoFactorTz
            };
        }

        /// <summary>
        /// Same precedence as DoorMode in GenerateStatusFromController, without building a whole
        /// status or touching the pending-count baseline.
        /// </summary>
        public DoorMode ActiveDoorMode()
        {
            if (ReportedLockdownStatus)
            {
                return DoorMode.LockedDown;
            }
            else if (ReportedRelayActiveStatus)
            {
                return (MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Unlocked);
            }
            return (MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Locked);
        }

        /// <summary>
        /// True sets lockdown here and false in RemoveLockdownCommand clears it; the row goes along
        /// with the call.
        /// </summary>
        public void LockdownCommand(LockDown command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null) _isonasConnection.QueueLockdownSetOrClear(true, controllerData);
            }
        }

        public void RemoveLockdownCommand(RemoveLockDown command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null) _isonasConnection.QueueLockdownSetOrClear(false, controllerData);
            }
        }

        /// <summary>
        /// Queues the card format parameters taken from this row.
        /// </summary>
        public void DownloadCardFormatsCommand(DownloadCardFormats command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                    _isonasConnection.QueueCardFormatParameters(dbc, controllerData);
            }
        }

        /// <summary>
        /// The commanded keypad state is recorded before the lookup, so it is kept even when
        /// nothing can be queued. A door that reads Unlocked is first locked with the -1 momentary
        /// unlock, then the door parameters are queued.
        /// </summary>
        internal void CardOnlyModeCommand(CardOnlyMode command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                CommandedKeypadDisabled = true;
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                {
                    // Only Unlocked triggers the lock; an Accessed or LockedDown door gets no lock
                    // first.
                    if (GenerateStatusFromController().DoorMode == DoorMode.Unlocked)
                    {
                        _isonasConnection.QueueMomentaryUnlock(-1);
                    }

                    _isonasConnection.QueueDownloadDoorParameters(dbc, controllerData, this);
                }
            }

        }

        /// <summary>
        /// Same order as CardOnlyModeCommand with the keypad enabled; when SetTwoFactor is true a
        /// full card download is queued after the parameters.
        /// </summary>
        internal void TwoFactorModeCommand(TwoFactorMode command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                CommandedKeypadDisabled = false;
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                {
                    if (GenerateStatusFromController().DoorMode == DoorMode.Unlocked)
                    {
                        _isonasConnection.QueueMomentaryUnlock(-1);
                    }

                    _isonasConnection.QueueDownloadDoorParameters(dbc, controllerData, this);

                    if (command.SetTwoFactor && _isonasConnection != null)
                    {
                        _isonasConnection.QueueFullCardDownload(dbc, controllerData, false);
                    }
                }
            }
        }

        /// <summary>
        /// Keypad enabled, with the same lock-then-parameters order as the other mode commands.
        /// </summary>
        internal void CardOrPinModeCommand(CardOrPinMode command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                CommandedKeypadDisabled = false;
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                {
                    if (GenerateStatusFromController().DoorMode == DoorMode.Unlocked)
                    {
                        _isonasConnection.QueueMomentaryUnlock(-1);
                    }

                    _isonasConnection.QueueDownloadDoorParameters(dbc, controllerData, this);
                }
            }
        }

        /// <summary>
        /// Both clear commands need the row to exist and a connection; nothing from the row is
        /// passed on.
        /// </summary>
        internal void ClearCardsCommand(ClearCards command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null) _isonasConnection.QueueClearStoredCards();
            }
        }

        

        internal void ClearTimeZonesCommand(ClearTimeZones command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null) _isonasConnection.QueueClearTimeZones();
            }
        }

        /// <summary>
        /// ProcessDownloadCommands reads this to refuse a second upload while a stage is set.
        /// </summary>
        public IsonasFirmwareXfer FirmwareCurrentFirmwareTransfer
        {
            get
            {
                return _firmwareXferType;
            }
            set
            {
                _firmwareXferType = value;
            }
        }

        /// <summary>
        /// Advances after a stage. Application goes to CoProcessor1, except on an RC04 with
        /// AppSettings.UpdateRc04Coprocessor false, where it ends at None; CoProcessor1 goes to
        /// CoProcessor2 on an RC04 and to None on other types; CoProcessor2 goes to None; None
        /// stays None. An RC04 with the setting on goes Application, CoProcessor1, CoProcessor2,
        /// None.
        /// </summary>
        public void IncrementFirmwareFile()
        {
            //It'd be nice to wait for a status that says "OK to Update", but I can't find a valid version.  So I'll need to do slightly different things for different device types.
            switch (_firmwareXferType)
            {
                case IsonasFirmwareXfer.None:
                    return;
                case IsonasFirmwareXfer.Application:
                    _firmwareXferType = IsonasFirmwareXfer.CoProcessor1;
                    if (ReportedDeviceType == IsonasDeviceType.RC04)
                    {
                        if (AppSettings.UpdateRc04Coprocessor == false)
                        {
                            _firmwareXferType = IsonasFirmwareXfer.None;
                            return;
                        }
                    }
                    break;
                case IsonasFirmwareXfer.CoProcessor1:
                    // Only RC04 has a second coprocessor stage, which UploadFirmware maps to
                    // RC04.bl4.
                    _firmwareXferType =
                        (ReportedDeviceType == IsonasDeviceType.RC04
                            ? IsonasFirmwareXfer.CoProcessor2
                            : IsonasFirmwareXfer.None);
                    return;
                case IsonasFirmwareXfer.CoProcessor2:
                    _firmwareXferType = IsonasFirmwareXfer.None;
                    break;
            }
        }

        /// <summary>
        /// Picks the firmware file for the current stage and queues it. A stage already set is
        /// kept, so a later call uploads the file of that stage instead of starting over.
        /// </summary>
        internal void UploadFirmware(UploadFirmware command)
        {
            using (var dbc = DNAFusion.DbContext())
            {
                var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                if (controllerData != null && _isonasConnection != null)
                {
                    string directoryName = "";
                    string fileName = "";

                    // An idle transfer always starts at the Application stage.
                    if (_firmwareXferType == IsonasFirmwareXfer.None)
                    {
                        _firmwareXferType = IsonasFirmwareXfer.Application;
                    }
                    // Without an explicit file, the directory comes from this machine's
                    // DNASettings row named DIR 1, or a fixed default, and the file name from the
                    // reported device type and stage.
                    if (command == null || string.IsNullOrEmpty(command.FirmwareFile))
                    {
                        var compName = System.Environment.MachineName;
                        var dir1 = dbc.DNASettings.FirstOrDefault(s => s.StationName == compName && s.SettingName == "DIR 1");
                        directoryName = dir1 == null ? @"C:\Program Files (x86)\DNAFusion\CRC" : dir1.StringSetting1;

                        // Types not listed, Unknown included, leave fileName empty.
                        switch (ReportedDeviceType)
                        {
                            case IsonasDeviceType.IPBRV2_R2:
                            case IsonasDeviceType.IPBRV2_R3:
                                //This is for a door board
                                //IPBRV2.bx2 and IPBRV2.bf2
                                if (_firmwareXferType == IsonasFirmwareXfer.Application)
                                {
                                    fileName = "IPBRV2.bx2";
                                }
                                else if (_firmwareXferType == IsonasFirmwareXfer.CoProcessor1)
                                {
                                    fileName = "IPBRV2.bf2";
                                }
                                break;
                            case IsonasDeviceType.IPBR2:
                            case IsonasDeviceType.IPBR3:
                                //This is an older ethernet board
                                //IPBR.bx1, IPBR.bf1, and IPBRLAN.bx1
                                if (_firmwareXferType == IsonasFirmwareXfer.Application)
                                {
                                    fileName = "IPBR.bx1";
                                }
                                else if (_firmwareXferType == IsonasFirmwareXfer.CoProcessor1)
                                {
                                    fileName = "IPBR.bf1";
                                }
                                break;
                            case IsonasDeviceType.RC03:
                                //This is an old serial reader 
                                //RC03.cf3, RC03.pc3, RC03Classic.pf3, RC03Classic.sx3
                                int majorVer = 0;
                                // The major version is the first two characters of the reported
                                // firmware; a null, shorter or non-numeric string leaves 0, which
                                // picks the non-Classic files.
                                if (ReportedFirmwareVersion != null)
                                {
                                    if (ReportedFirmwareVersion.Length >= 2)
                                    {
                                        int.TryParse(ReportedFirmwareVersion.Substring(0, 2), out majorVer);
                                    }
                                }

                                // Majors 1 through 31 use the RC03Classic files: 25 picks
                                // RC03Classic.sx3 for the Application stage, while 40 picks
                                // RC03.cf3.
                                if (majorVer > 0 && majorVer <= 31)
                                {
                                    if (_firmwareXferType == IsonasFirmwareXfer.Application)
                                    {
                                        fileName = "RC03Classic.sx3";
                                    }
                                    else if (_firmwareXferType == IsonasFirmwareXfer.CoProcessor1)
                                    {
                                        fileName = "RC03Classic.pf3";
                                    }
                                }
                                else
                                {
                                    if (_firmwareXferType == IsonasFirmwareXfer.Application)
                                    {
                                        fileName = "RC03.cf3";
                                    }
                                    else if (_firmwareXferType == IsonasFirmwareXfer.CoProcessor1)
                                    {
                                        fileName = "RC03.pc3";
                                    }
                                }

                                break;
                            case IsonasDeviceType.RC04:
                                if (_firmwareXferType == IsonasFirmwareXfer.Application)
                                {
                                    fileName = "RC04.cf4";
                                }
                                else if (_firmwareXferType == IsonasFirmwareXfer.CoProcessor1)
                                {
                                    fileName = "RC04.wl4";
                                }
                                else if (_firmwareXferType == IsonasFirmwareXfer.CoProcessor2)
                                {
                                    fileName = "RC04.bl4";
                                }

                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // An explicit file is used whatever the device type or stage.
                        directoryName = Path.GetDirectoryName(command.FirmwareFile);
                        fileName = Path.GetFileName(command.FirmwareFile);
                    }

                    // When no name was chosen, as for CoProcessor2 on a non-RC04 type, the path is
                    // the directory itself; File.Exists returns false for a directory, so the
                    // error branch resets the stage.
                    var fullPath = Path.Combine(directoryName, fileName);
                    if (File.Exists(fullPath))
                    {
                        Log.WriteLine($"Controller {UniqueKey} Queuing Firmware download: Dir: {fullPath}");
                        _isonasConnection.QueueFirmwareDownload(directoryName, fileName, this);
                    }
                    else
                    {
                        Log.WriteError($"Controller {UniqueKey} Firmware File {fullPath} not found.");
                        // Resetting to None lets a later UploadFirmware command start again.
                        _firmwareXferType = IsonasFirmwareXfer.None;
                    }
                }
            }
        }

        /// <summary>
        /// True when the state is None, or when no connection exists and the retry time has come;
        /// ConnectToController guards itself with the same test.
        /// </summary>
        public bool NeedsConnection()
        {
            return ((ConnState == ConnectionState.None) || ((_isonasConnection == null) && (NextConnectionAttemptTime <= DateTime.Now)));
        }

        /// <summary>
        /// Opens or adopts a connection and moves ConnState through Starting to Running, or to
        /// StartupFailed with a 30 second retry delay.
        /// </summary>
        public void ConnectToController()
        {
            if ((ConnState == ConnectionState.None) || ((_isonasConnection == null) && (NextConnectionAttemptTime <= DateTime.Now)))
            {
                var priorState = ConnState;
                // The snapshot is taken before the state changes, so the events compare the old
                // online flag with the new one.
                var statusBeforeStart = GenerateStatusFromController();
                ConnState = ConnectionState.Starting;
                _isonasConnection = GetIsonasConnection();
                if (_isonasConnection == null)
                {
                    // Once in StartupFailed the state is no longer None, so NeedsConnection stays
                    // false until NextConnectionAttemptTime passes.
                    ConnState = ConnectionState.StartupFailed;
                    NextConnectionAttemptTime = DateTime.Now.AddSeconds(30);
                    // Only the first failure after None reports: forceChange sends the offline
                    // event even though both statuses are offline. Repeated failures from
                    // StartupFailed send nothing.
                    if (priorState == ConnectionState.None)
                    {
                        GenerateEventsFromStatusChange(statusBeforeStart, GenerateStatusFromController(), DateTime.Now, true);
                    }
                }
                else
                {
                    // Encryption is set on the connection before the startup commands are queued.
                    if (_encryptionEnabled) _isonasConnection.SetEncryption(_encryptionKey);
                    ConnState = ConnectionState.Running;
                    _isonasConnection.QueueStartupCommandsInitial();
                    // Online goes from false to true here, so the online event is sent.
                    GenerateEventsFromStatusChange(statusBeforeStart, GenerateStatusFromController(), DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Compares two statuses and sends events for four kinds of change: online state, door
        /// position with relay, door mode with keypad, and AUX input. Each kind reloads the row for
        /// name, camera, macro and priority and sends nothing when the row is missing. The address
        /// is Site.IS.D plus UniqueKey and PackedAddress puts Site above bit 16: site 2 and key 15
        /// give "2.IS.D15" and 131087. It may also change currentStatus.DoorAlarmState and
        /// ReportedDoorAlarmState.
        /// </summary>
        public void GenerateEventsFromStatusChange(IsonasStatus priorStatus, IsonasStatus currentStatus, DateTime eventDate, bool forceChange = false)
        {
            //First, see if there's a difference in the online state.
            if ((priorStatus.Online != currentStatus.Online) || (forceChange == true))
            {
                using (var dbc = DNAFusion.DbContext())
                {
                    var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                    if (controllerData != null)
                    {

                        var siteNumber = controllerData.Site;
                        var cameraID = controllerData.Camera;
                        var macroNumber = controllerData.HostMacro;
                        var priorityLevel = controllerData.Priority;
                        string extendedAddress = "";
                        string fullName = "";

                        string cardNumber = "0";

                        // EventIndex is 132 when the current status is online and 131 when it is
                        // offline; under forceChange with no online change the index still follows
                        // currentStatus.
                        var wsE = new DNASendEvent
                        {
                            HardwareDescription = controllerData.Name,
                            CardNumber = cardNumber,
                            EventDateTime = eventDate,
                            EventIndex = (currentStatus.Online ? 132 : 131),
                            Address = $"{siteNumber}.IS.D{UniqueKey}",
                            PackedAddress = (controllerData.Site << 16) | UniqueKey,
                            CameraID = cameraID,
                            HostMacro = macroNumber,
                            TransactionData = "",
                            FirstName = fullName,
                            LastName = extendedAddress,
                            Priority = priorityLevel
                        };
                        wsE.UniqueKey = UniqueGuid.ToString();
                        DNASendEvent.SendEvent(wsE);
                    }
                }
            }


            Log.WriteLine($"GenStatus: Prior DoorState={priorStatus.DoorPhysicalState}, Current DoorState={currentStatus.DoorPhysicalState}, PRelay={priorStatus.RelayStatus}, CRelay={currentStatus.RelayStatus}");
            // Door events need relay and position on both statuses; a status lacking either skips
            // this whole block, the held-open cancel included.
            if (priorStatus.RelayStatus.HasValue && currentStatus.RelayStatus.HasValue && priorStatus.DoorPhysicalState.HasValue && currentStatus.DoorPhysicalState.HasValue)
            {
                int doorEvent = 0;
                // Relay off and the door went from closed to open. With the REX input active and
                // UsingQuietRex set this is event 4 with no alarm; otherwise it is event 1, and
                // DoorForcedOpen is stored on both the status and the controller.
                if (!currentStatus.RelayStatus.Value &&
                    (priorStatus.DoorPhysicalState == DoorPhysicalState.Closed) &&
                    (currentStatus.DoorPhysicalState == DoorPhysicalState.Open))
                {
                    if (ReportedRexActiveStatus && UsingQuietRex)
                    {
                        doorEvent = 4;
                    }
                    else
                    {
                        currentStatus.DoorAlarmState = ReportedDoorAlarmState = DoorAlarmState.DoorForcedOpen;
                        doorEvent = 1;
                    }
                }
                else if ((priorStatus.RelayStatus.Value) && (!currentStatus.RelayStatus.Value) && (currentStatus.DoorPhysicalState == DoorPhysicalState.Open))
                {
                    // The relay just turned off with the door still open. If HeldOpenTime is not
                    // longer than StrikeTime, the held-open alarm, event 2, is raised now;
                    // otherwise ReportExtendedHeldOpen runs HeldOpenTime minus StrikeTime seconds
                    // later, e.g. strike 5 and held 30 waits 25 seconds.
                    if (HeldOpenTime <= StrikeTime)
                    {
                        currentStatus.DoorAlarmState = ReportedDoorAlarmState = DoorAlarmState.DoorOpenTooLong;
                        doorEvent = 2;
                    }
                    else
                    {
                        // An existing token is reused, so a second schedule before the door closes
                        // shares the first one's cancellation.
                        lock (_heldOpenLock)
                        {
                            if (_cancellationTokenSourceHeldOpen == null)
                                _cancellationTokenSourceHeldOpen = new CancellationTokenSource();
                        }
                        // Scheduled on the held-open token, which the door-closed code below
                        // cancels, so a door closed in time gets no alarm.
                        ActionExtensions.RunLater(() =>
                        {
                            ReportExtendedHeldOpen();
                        }, TimeSpan.FromSeconds(HeldOpenTime - StrikeTime), _cancellationTokenSourceHeldOpen.Token);
                    }
                }
                else if ((priorStatus.DoorAlarmState != null) && (priorStatus.DoorPhysicalState == DoorPhysicalState.Open) && (currentStatus.DoorPhysicalState == DoorPhysicalState.Closed))
                {
                    // A door that had an alarm and then closed clears the alarm and sends event 3.
                    currentStatus.DoorAlarmState = ReportedDoorAlarmState = null;
                    doorEvent = 3;
                }
                else if (VerboseDoorLogging && (currentStatus.DoorPhysicalState == DoorPhysicalState.Closed) && (priorStatus.DoorPhysicalState == DoorPhysicalState.Open))
                {
                    // Verbose only: a plain close with no alarm to clear also sends event 3.
                    doorEvent = 3;
                }
                else if (VerboseDoorLogging && (currentStatus.DoorPhysicalState == DoorPhysicalState.Open) && (priorStatus.DoorPhysicalState == DoorPhysicalState.Closed))
                {
                    // Verbose only: an open while the relay is on sends event 4; an open with the
                    // relay off was already taken by the first branch.
                    if (currentStatus.RelayStatus.Value)
                    {
                        doorEvent = 4;
                    }
                }

                // Any open-to-closed change cancels and drops a pending held-open alarm, whichever
                // branch above matched, under the same lock ReportExtendedHeldOpen takes.
                if ((priorStatus.DoorPhysicalState == DoorPhysicalState.Open) && (currentStatus.DoorPhysicalState == DoorPhysicalState.Closed))
                {
                    lock (_heldOpenLock)
                    {
                        if (_cancellationTokenSourceHeldOpen != null)
                        {
                            _cancellationTokenSourceHeldOpen.Cancel();
                            _cancellationTokenSourceHeldOpen.Dispose();
                            _cancellationTokenSourceHeldOpen = null;
                        }
                    }
                }

                // Zero means no branch matched and nothing is sent.
                if (doorEvent > 0)
                {
                    using (var dbc = DNAFusion.DbContext())
                    {
                        var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                        if (controllerData != null)
                        {
                            var siteNumber = controllerData.Site;
                            var cameraID = controllerData.Camera;
                            var macroNumber = controllerData.HostMacro;
                            var priorityLevel = controllerData.Priority;

                            var wsE = new DNASendEvent
                            {
                                HardwareDescription = controllerData.Name,
                                CardNumber = "",
                                EventDateTime = eventDate,
                                EventIndex = doorEvent,
                                Address = $"{siteNumber}.IS.D{UniqueKey}",
                                PackedAddress = (controllerData.Site << 16) | UniqueKey,
                                CameraID = cameraID,
                                HostMacro = macroNumber,
                                TransactionData = "",
                                FirstName = "",
                                LastName = "",
                                Priority = priorityLevel
                            };
                            wsE.UniqueKey = UniqueGuid.ToString();
                            DNASendEvent.SendEvent(wsE);
                        }
                    }
                }
            }

            // Door mode events are checked when the mode or the keypad flag changes. Unlocked maps
            // to 111, LockedDown to 112, and every other mode to 114 with the keypad disabled or
            // 117 with it enabled. An event is sent only when the two mapped indexes differ, so
            // Locked to Accessed with the keypad enabled, 117 to 117, sends nothing.
            if (priorStatus.DoorMode.HasValue && currentStatus.DoorMode.HasValue &&
                ((priorStatus.DoorMode != currentStatus.DoorMode) ||
                 (priorStatus.KeypadDisabled.HasValue && currentStatus.KeypadDisabled.HasValue && (priorStatus.KeypadDisabled != currentStatus.KeypadDisabled))))
            {
                int priorDoorModeEvent;
                int currentDoorModeEvent;
                // The default branches read KeypadDisabled.Value and rely on it being set, which
                // GenerateStatusFromController always does.
                switch (priorStatus.DoorMode)
                {
                    case DoorMode.Unlocked:
                        priorDoorModeEvent = 111;
                        break;
                    case DoorMode.LockedDown:
                        priorDoorModeEvent = 112;
                        break;
                    default:
                        priorDoorModeEvent = (priorStatus.KeypadDisabled.Value ? 114 : 117);
                        break;
                }
                switch (currentStatus.DoorMode)
                {
                    case DoorMode.Unlocked:
                        currentDoorModeEvent = 111;
                        break;
                    case DoorMode.LockedDown:
                        currentDoorModeEvent = 112;
                        break;
                    default:
                        currentDoorModeEvent = (currentStatus.KeypadDisabled.Value ? 114 : 117);
                        break;
                }

                if (priorDoorModeEvent != currentDoorModeEvent)
                {
                    using (var dbc = DNAFusion.DbContext())
                    {
                        var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                        if (controllerData != null)
                        {
                            var siteNumber = controllerData.Site;
                            var cameraID = controllerData.Camera;
                            var macroNumber = controllerData.HostMacro;
                            var priorityLevel = controllerData.Priority;

                            var wsE = new DNASendEvent
                            {
                                HardwareDescription = controllerData.Name,
                                CardNumber = "",
                                EventDateTime = eventDate,
                                EventIndex = currentDoorModeEvent,
                                Address = $"{siteNumber}.IS.D{UniqueKey}",
                                PackedAddress = (controllerData.Site << 16) | UniqueKey,
                                CameraID = cameraID,
                                HostMacro = macroNumber,
                                TransactionData = "",
                                FirstName = "",
                                LastName = "",
                                Priority = priorityLevel
                            };
                            wsE.UniqueKey = UniqueGuid.ToString();
                            DNASendEvent.SendEvent(wsE);
                        }
                    }
                }
            }

            // AUX events fire on any change of value; Alarm1 or Alarm2 gives 1700 and anything
            // else gives 1701.
            if ((priorStatus.AUXStatus != null) && (currentStatus.AUXStatus != null) && (priorStatus.AUXStatus.Value != currentStatus.AUXStatus.Value))
            {
                Log.WriteLine($"Controller {UniqueKey} AUXStatus Changed: {{0}}", currentStatus.AUXStatus);

                using (var dbc = DNAFusion.DbContext())
                {
                    var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                    if (controllerData != null)
                    {
                        var siteNumber = controllerData.Site;
                        var cameraID = controllerData.Camera;
                        var macroNumber = controllerData.HostMacro;
                        var priorityLevel = controllerData.Priority;

                        var wsE = new DNASendEvent
                        {
                            HardwareDescription = controllerData.Name,
                            CardNumber = "",
                            EventDateTime = eventDate,
                            EventIndex = ((currentStatus.AUXStatus == AUXStatus.Alarm1 || currentStatus.AUXStatus == AUXStatus.Alarm2) ? 1700 : 1701),
                            Address = $"{siteNumber}.IS.D{UniqueKey}",
                            PackedAddress = (controllerData.Site << 16) | UniqueKey,
                            CameraID = cameraID,
                            HostMacro = macroNumber,
                            TransactionData = "",
                            FirstName = "",
                            LastName = "",
                            Priority = priorityLevel
                        };
                        wsE.UniqueKey = UniqueGuid.ToString();
                        DNASendEvent.SendEvent(wsE);
                    }
                }
            }
        }

        /// <summary>
        /// Delayed held-open alarm: stores DoorOpenTooLong and sends event 2 stamped with the time
        /// it runs, not the time the door opened. It holds _heldOpenLock throughout, so it and the
        /// door-closed cancel run one after the other.
        /// </summary>
        private async Task ReportExtendedHeldOpen()
        {
            lock (_heldOpenLock)
            {
                ReportedDoorAlarmState = DoorAlarmState.DoorOpenTooLong;
                using (var dbc = DNAFusion.DbContext())
                {
                    var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                    if (controllerData != null)
                    {

                        var siteNumber = controllerData.Site;
                        var cameraID = controllerData.Camera;
                        var macroNumber = controllerData.HostMacro;
                        var priorityLevel = controllerData.Priority;
                        string extendedAddress = "";
                        string fullName = "";

                        var wsE = new DNASendEvent
                        {
                            HardwareDescription = controllerData.Name,
                            CardNumber = "",
                            EventDateTime = DateTime.Now,
                            EventIndex = 2,
                            Address = $"{siteNumber}.IS.D{UniqueKey}",
                            PackedAddress = (controllerData.Site << 16) | UniqueKey,
                            CameraID = cameraID,
                            HostMacro = macroNumber,
                            TransactionData = "",
                            FirstName = fullName,
                            LastName = extendedAddress,
                            Priority = priorityLevel,
                            UniqueKey =  UniqueGuid.ToString()

                        };
                        DNASendEvent.SendEvent(wsE);
                    }

                }
            }
        }


        /// <summary>
        /// Drains the connection's processed messages, updating properties by message type, logging
        /// audit replies and writing firmware versions back to the database. It needs a connection
        /// to exist.
        /// </summary>
        internal void HandleProcessedMessages()
        {
            while (_isonasConnection.ProcessedIncomingMessages.Count > 0)
            {
                // The status is taken before each message, so events compare the state just before
                // and just after that one message.
                var statusBeforeProcess = GenerateStatusFromController();
                // Another thread may empty the queue between the count check and this dequeue; the
                // loop then stops.
                if (!_isonasConnection.ProcessedIncomingMessages.TryDequeue(out var completedMessage))
                {
                    break;
                }

                switch (completedMessage.ProtocolMessageType)
                {
                    // Sets the type that IsBridge, firmware selection and statuses read.
                    case IsonasProtocolMessageType.DeviceTypeReport:
                        var deviceTypeReport = completedMessage as DeviceTypeReport;
                        ReportedDeviceType = deviceTypeReport.ReportedDeviceType;
                        _reportedOemCode = deviceTypeReport.ReportedOemCode;
                        break;
                    

                    // Stored and sent as TwoFactorTimeZone in every later status.
                    case IsonasProtocolMessageType.TwoFactorTimeZone:
                        var ttfz = completedMessage as TwoFactorTimeZoneReport;
                        TwoFactorTz = ttfz.ReportedTwoFactorTimeZone;
                        break;

                    case IsonasProtocolMessageType.LockdownStatusReport:
                        var lsr = completedMessage as LockdownStatusReport;
                        ReportedLockdownStatus = lsr.ReportedLockdownStatus;
                        break;

                    // A single outputs report sets the relay, buzzer, TTL and LED values together.
                    case IsonasProtocolMessageType.OutputsStatusReport:
                        var osr = completedMessage as OutputsStatusReport;
                        ReportedRelayActiveStatus = osr.ReportedRelayStatus;
                        ReportedBuzzerActiveStatus = osr.ReportedBuzzerStatus;
                        ReportedTTL1ActiveStatus = osr.ReportedTTL1Status;
                        ReportedTTL2ActiveStatus = osr.ReportedTTL2Status;
                        ReportedLED1Status = osr.ReportedLED1Status;
                        ReportedLED2Status = osr.ReportedLED2Status;
                        break;

                    case IsonasProtocolMessageType.EventReport:
                        var er = completedMessage as EventReport;
                        ProcessEventReport(er);
                        break;

                    case IsonasProtocolMessageType.UnlockIntervalRemainingReport:
                        var uir = completedMessage as UnlockIntervalRemainingReport;
                        ReportedUnlockIntervalRemaining = uir.UnlockIntervalRemaining;
                        break;

                    // Microcode and firmware versions are saved only when they differ from the
                    // stored row, so repeated reports cost no SaveChanges call.
                    case IsonasProtocolMessageType.MicroCodeFirmwareReport:
                        var coVer = ((MicroCodeVersionMessage)completedMessage).MicroCodeVersion;
                        Log.WriteLine($"Audit {UniqueKey} Coprocessor Firmware : {coVer}");
                        using (var dbc = DNAFusion.DbContext())
                        {
                            var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                            if (controllerData != null)
                            {
                                if (controllerData.CPFirmware != coVer)
                                {
                                    controllerData.CPFirmware = coVer;
                                    dbc.SaveChanges();
                                }
                            }
                        }
                        break;

                    // The database firmware value is updated here, while ReportedFirmwareVersion,
                    // which UploadFirmware reads for RC03, keeps its earlier value.
                    case IsonasProtocolMessageType.FirmwareReport:
                        var firmVer = ((FirmwareVersionMessage)completedMessage).FirmwareVersion;
                        Log.WriteLine($"Audit {UniqueKey} Firmware : {firmVer}");
                        using (var dbc = DNAFusion.DbContext())
                        {
                            var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                            if (controllerData != null)
                            {
                                if (controllerData.Firmware != firmVer)
                                {
                                    controllerData.Firmware = firmVer;
                                    dbc.SaveChanges();
                                }
                            }
                        }
                        break;

                    case IsonasProtocolMessageType.DateTimeReport:
                        var dtr = completedMessage as DateTimeReport;
                        Log.WriteLine($"Audit {UniqueKey} Date/Time: {dtr.Timestamp:G}");
                        break;

                    case IsonasProtocolMessageType.OverrideModeReport:
                        var omr = completedMessage as OverrideModeReport;
                        Log.WriteLine($"Audit {UniqueKey} Override Mode: {omr.ModeName}");
                        break;

                    // Logs one line per card, with a header written before the card with index 1.
                    case IsonasProtocolMessageType.StoredCardBlockReport:
                        var cards = completedMessage as StoredCardBlockReport;

                        foreach (var card in cards.Cards)
                        {
                            if (card.CardIndex == 1)
                            {
                                Log.WriteLine($"Audit {UniqueKey} Card {"Index",-5} {"Raw-ID",32} {"CardNo",10} {"TZ List",15} {"Master",10} {"External",10} {"Pin",10} {"Badge",10}");
                            }

                            Log.WriteLine($"Audit {UniqueKey} Card {card.CardIndex,-5} {card.CardHex} {card.CardNumber,10} {card.TimeZoneList,15} {card.BadgeTypeStr}");
                        }
                        break;

                    // Days 0 to 6 are logged as Sunday through Saturday, matching the header
                    // printed for zone 1, interval 1.
                    case IsonasProtocolMessageType.TimeZoneReport:
                        var timeZoneData = completedMessage as TimeZoneReport;
                        if (timeZoneData.ZoneId == 1 && timeZoneData.IntervalId == 1)
                        {
                            Log.WriteLine($"Audit {UniqueKey} Zone {"Index",-5}|{"Interval",-8}|{"------- Sunday Info -------",27}|{"------- Monday Info -------",27}|{"------- Tuesday Info ------",27}|{"----- Wednesday Info ------",27}|{"------ Thursday Info ------",27}|{"------- Friday Info -------",27}|{"------ Saturday Info ------",27}");
                        }
                        Log.WriteLine($"Audit {UniqueKey} Zone {timeZoneData.ZoneId,-5}|{timeZoneData.IntervalId,-8}| {timeZoneData.Days[0].IntervalStr,-26}| {timeZoneData.Days[1].IntervalStr,-26}| {timeZoneData.Days[2].IntervalStr,-26}| {timeZoneData.Days[3].IntervalStr,-26}| {timeZoneData.Days[4].IntervalStr,-26}| {timeZoneData.Days[5].IntervalStr,-26}| {timeZoneData.Days[6].IntervalStr,-26}|");
                        break;

                    // Stores the zone id the device reports. When it is nonzero and active now in
                    // the row's time schedule set, UnlockState becomes BadgeUnlockActive and
                    // AutoUnlockActive copies the relay state; a zero or inactive zone changes
                    // neither.
                    case IsonasProtocolMessageType.AutoBadgeUnlockTimeZone:
                        BadgeUnlockTimeZone = ((PrilaRio.dnaFusion.Isonas.AutoBadgeUnlockTimeZone) completedMessage).ZoneId;
                        Log.WriteLine($"Controller {UniqueKey} Badge Auto Unlock: {BadgeUnlockTimeZone}");
                        if (BadgeUnlockTimeZone > 0)
                        {
                            using (var dbc = DNAFusion.DbContext())
                            {
                                var controllerDescription = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                                if (controllerDescription != null)
                                {
                                    uint tzKey = DnaTimeZone.MakeKey(controllerDescription.TimeScheduleSet, BadgeUnlockTimeZone);
                                    // Activity is checked against the current local time.
                                    bool isActive = IsonasTimeZoneMgr.TimeZoneManager().IsTimeZoneActive(tzKey, DateTime.Now, 0);

                                    if (isActive)
                                    {
                                        UnlockState = AutoUnlockState.BadgeUnlockActive;
                                        AutoUnlockActive = ReportedRelayActiveStatus;
                                        Log.WriteLine($"Controller {UniqueKey} Badge Auto Unlock ({BadgeUnlockTimeZone}) is Active, Relay is {(ReportedRelayActiveStatus ? "On" : "Off")}");
                                    }
                                }
                            }
                        }
                        break;

                    // Same as the badge case, except that an active zone sets AutoUnlockActive to
                    // true whatever the relay state.
                    case IsonasProtocolMessageType.AutoUnlockTimeZone:
                        AutoUnlockTimeZone = ((PrilaRio.dnaFusion.Isonas.AutoUnlockTimeZone) completedMessage).ZoneId;
                        Log.WriteLine($"Controller {UniqueKey} Auto Unlock: {AutoUnlockTimeZone}");
                        if (AutoUnlockTimeZone > 0)
                        {
                            using (var dbc = DNAFusion.DbContext())
                            {
                                var controllerDescription = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                                if (controllerDescription != null)
                                {
                                    uint tzKey = DnaTimeZone.MakeKey(controllerDescription.TimeScheduleSet, AutoUnlockTimeZone);
                                    bool isActive = IsonasTimeZoneMgr.TimeZoneManager().IsTimeZoneActive(tzKey, DateTime.Now, 0);

                                    if (isActive) 
                                    {
                                        UnlockState = AutoUnlockState.AutoUnlockActive;
                                        AutoUnlockActive = true;
                                        Log.WriteLine($"Controller {UniqueKey} Auto Unlock ({AutoUnlockTimeZone}) is Active, Relay is {(ReportedRelayActiveStatus ? "On" : "Off")}");
                                    }
                                }
                            }
                        }
                        break;

                    // Only a report carrying a keypad value updates ReportedKeypadDisabled;
                    // CommandedKeypadDisabled is seeded from it once, while it is still null.
                    case IsonasProtocolMessageType.PseudoStatusReport:
                        var psr = completedMessage as PseudoStatusReport;
                        if (psr.pseudoReportedKeypadDisabled != null)
                        {
                            ReportedKeypadDisabled = (bool) psr.pseudoReportedKeypadDisabled;
                            if (CommandedKeypadDisabled == null)
                            {
                                using (var dbc = DNAFusion.DbContext())
                                {
                                    var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey);
                                    if (controllerData != null)
                                    {
                                        CommandedKeypadDisabled = ReportedKeypadDisabled && controllerData.serial_mode != 0; // 0 indicates keypad w/sensed keypad disabled; 1 indicates no keypad
                                    }
                                }
                            }
                        }
                        break;
                }
                
                // After the per-type update, messages implementing IIsonasStatus are converted
                // using the updated properties, published and compared with the before-status to
                // make events. A NotImplementedException from ConvertToStatus means that type has
                // no status and it is skipped.
                if (completedMessage is IIsonasStatus completedStatus)
                {
                    try
                    {
                        var newStatus = completedStatus.ConvertToStatus(this);
                        if (newStatus != null)
                        {
                            SendStatus(newStatus);
                            GenerateEventsFromStatusChange(statusBeforeProcess, newStatus, DateTime.Now);
                        }
                    }
                    catch (NotImplementedException)
                    {
                    }
                }

            }
        }

        /// <summary>
        /// Checks a card against a trigger: bits 8 to 15 of ttlTrigger select which byte to test
        /// and bits 0 to 7 give the value. Type 0 matches when any of the four TriggerCode bytes or
        /// four Site bytes equals the value; types 1 to 4 test the TriggerCode bytes from low to
        /// high and 5 to 8 the Site bytes; any other type gives false. E.g. 0x0305 tests
        /// TriggerCode bits 16 to 23 against 5.
        /// </summary>
        internal bool IsTriggerCard(int ttlTrigger, Keycard keycard)
        {
            bool retVal = false;
            int triggerRaw = (int)keycard.TriggerCode;
            int siteRaw = (int)keycard.Site;

            // Bits above 15 of ttlTrigger are ignored.
            int cardTriggerType = (ttlTrigger & 0x0000FF00) >> 8;
            int cardTriggerValue = (ttlTrigger & 0x000000FF);

            if (cardTriggerType == 0)
            {
                // Type 0 compares the value with all eight bytes, so a value of 0 matches any card
                // with a zero byte in either field.
                retVal = (((triggerRaw & 0x000000ff) == cardTriggerValue) ||
                    ((triggerRaw & 0x0000ff00) >> 8 == cardTriggerValue) ||
                    ((triggerRaw & 0x00ff0000) >> 16 == cardTriggerValue) ||
                    ((triggerRaw & 0xff000000) >> 24 == cardTriggerValue) ||
                    ((siteRaw & 0x000000ff) == cardTriggerValue) ||
                    ((siteRaw & 0x0000ff00) >> 8 == cardTriggerValue) ||
                    ((siteRaw & 0x00ff0000) >> 16 == cardTriggerValue) ||
                    ((siteRaw & 0xff000000) >> 24 == cardTriggerValue)
                    );
            }
            else
            {
                switch (cardTriggerType)
                {
                    case 1:
                        retVal = ((triggerRaw & 0x000000ff) == cardTriggerValue);
                        break;
                    case 2:
                        retVal = ((triggerRaw & 0x0000ff00) >> 8 == cardTriggerValue);
                        break;
                    case 3:
                        retVal = ((triggerRaw & 0x00ff0000) >> 16 == cardTriggerValue);
                        break;
                    case 4:
                        retVal = ((triggerRaw & 0xff000000) >> 24 == cardTriggerValue);
                        break;
                    case 5:
                        retVal = ((siteRaw & 0x000000ff) == cardTriggerValue);
                        break;
                    case 6:
                        retVal = ((siteRaw & 0x0000ff00) >> 8 == cardTriggerValue);
                        break;
                    case 7:
                        retVal = ((siteRaw & 0x00ff0000) >> 16 == cardTriggerValue);
                        break;
                    case 8:
                        retVal = ((siteRaw & 0xff000000) >> 24 == cardTriggerValue);
                        break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Queues the firmware, microcode, date and time, and override mode queries, then the first
        /// card block; HandleProcessedMessages logs the replies as Audit lines. It needs a
        /// connection.
        /// </summary>
        internal void StartAudit()
        {
            _isonasConnection.QueueGetFirmwareVersion();
            _isonasConnection.QueueGetMicrocodeFirmwareVersion();
            _isonasConnection.QueueGetDateTime();
            _isonasConnection.QueueGetOverRideMode();
            // Index 1 makes IsCardAuditInProgress true.
            CurrentCardAuditIndex = 1;
            _isonasConnection.QueueCardAudit(CurrentCardAuditIndex);
        }

        /// <summary>
        /// Returns a new outbound connection for a row with server_mode 0, the waiting inbound one
        /// for server_mode 1, or null; exceptions are logged and also give null.
        /// </summary>
        private IsonasConnectionContext GetIsonasConnection()
        {
            IsonasConnectionContext connection = null;
            try
            {
                using (var dbc = DNAFusion.DbContext())
                {
                    // The server_mode 0 filter means a server_mode 1 row is not found here and
                    // falls through to the inbound branch.
                    var controllerData = dbc.Isonas_Controller.FirstOrDefault(p => p.ID == UniqueKey && p.server_mode == 0);
                    if (controllerData != null && !string.IsNullOrEmpty(controllerData.ip_address))
                    {
                        Log.WriteLine("Controller {0} connecting to {1}:{2}...", UniqueKey, controllerData.ip_address, controllerData.ip_port);
                        string exceptionMessage = "";
                        var outboundConnection = new TcpClient();
                        var outboundComplete = false;
                        try
                        {
                            // Each door after the first uses the next port up: ip_port 10001 with
                            // door_number 3 connects to 10003, while door_number 0 or 1 uses
                            // ip_port itself. Connect blocks the calling thread until it succeeds
                            // or fails.
                            outboundConnection.Connect(controllerData.ip_address, controllerData.ip_port + (controllerData.door_number > 1 ? controllerData.door_number - 1 : 0));
                            outboundComplete = true;
                        }
                        catch (Exception ex)
                        {
                            outboundComplete = false;
                            exceptionMessage = ex.Message;
                        }
                        // Only a call that raised no exception and left the socket connected hands
                        // the TcpClient to a new IsonasConnectionContext; otherwise it is closed.
                        if (outboundComplete && outboundConnection.Client.Connected)
                        {
                            Log.WriteLine($"Controller {UniqueKey} IsonasConnectionContext: Outbound Connection success");
                            connection = new IsonasConnectionContext(outboundConnection, UniqueKey, this, false);
                        }
                        else
                        {
                            Log.WriteLine($"Controller {UniqueKey} IsonasConnectionContext: outboundComplete false, outboundConnection {outboundConnection.Client.Connected}");
                            if (!string.IsNullOrWhiteSpace(exceptionMessage))
                            {
                                Log.WriteLine($"Connection to {controllerData.ip_address}:{controllerData.ip_port} failed: {exceptionMessage}");
                            }
                            outboundConnection.Close();
                        }
                        // A failed outbound attempt returns null at once.
                        if (connection == null)
                        {
                            return null;
                        }
                    }
                    else if (dbc.Isonas_Controller.Count(p => p.ID == UniqueKey && p.server_mode == 1) == 1)
                    {
                        // Inbound mode needs exactly one row with this ID and server_mode 1; the
                        // handed-over context is taken only while no connection is active, rebound
                        // to this controller, and the field cleared.
                        if (IsonasInboundConnectionToTransfer != null && _isonasConnection == null)
                        {
                            connection = IsonasInboundConnectionToTransfer;
                            connection.SetController(this);
                            IsonasInboundConnectionToTransfer = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteException($"Controller {UniqueKey} GetIsonasConnection", ex);
            }
            return connection;
        }

        /// <summary>
        /// Packs bytes big-endian into one number: [0x12, 0x34] becomes 0x1234 after the adds,
        /// shifts and final right shift. An empty list gives 0. Each byte is shifted up by 8 after
        /// adding, so with eight or more bytes only the last seven remain.
        /// </summary>
        internal static ulong BytesToCardNumber(List<byte> cardNum)
        {
            ulong rc = 0;
            cardNum.ForEach(cur =>
            {
                rc += (ulong)cur;
                rc = rc << 8;
            });
            // Undoes the extra shift made after the last byte.
            rc = rc >> 8;
            return rc;
        }

        /// <summary>
        /// Stops both queue loops through the shared token; the connection stays open.
        /// </summary>
        public void StopListening()
        {
            _cancellationTokenSource.Cancel();
        }
        
        /// <summary>
        /// Last unlock interval remaining that the device reported.
        /// </summary>
        public uint ReportedUnlockIntervalRemaining { get; set; } = 0;

        private bool _disposedValue = false;
        /// <summary>
        /// Only flags the connection for a restart; nothing happens without one.
        /// </summary>
        internal void RequestRestart()
        {
            if (_isonasConnection != null)
            {
                _isonasConnection.ForceRestartRequested = true;
            }
        }

        /// <summary>
        /// Publishes one or more statuses as a single message on the outbound "status" queue, and
        /// an empty call sends nothing. Failures while creating the queue or sending are logged
        /// through SiAuto and not rethrown.
        /// </summary>
        protected internal void SendStatus(params IsonasStatus[] statuses)
        {
            if (!statuses.Any())
            {
                return;
            }

            try
            {
                // A new outbound queue object is created on every call.
                MessageQueueFactory.CreateOutbound("status").Send(new global::PrilaRio.Messaging.Specification.Message {Params = statuses});
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }

        /// <summary>
        /// Handles up to ten control commands per call, stopping early when the queue is empty or
        /// the shared token is cancelled. Unknown types are logged and discarded without counting
        /// toward the ten. Every handler runs on the calling thread.
        /// </summary>
        public void ProcessControlCommands()
        {

            int pendingCommandCount = 0;
            while ((HasPendingControlCommands() == true) && (_cancellationTokenSource.IsCancellationRequested == false) && (pendingCommandCount < 10))
            {
                if (_controlCommands.TryDequeue(out var controlCommand))
                {
                    switch (controlCommand)
                    {
                        case SimulateAction cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing Simulate Action from Controllers Queue");
                            if (cmd.MsToRun > 0)
                            {
                                Log.WriteLine($"Controller {cmd.UniqueKey} Simulating Action for {cmd.MsToRun}ms - Task {cmd.TaskNumber}");
                                // Blocks the calling thread, so the remaining control commands
                                // wait MsToRun milliseconds.
                                Thread.Sleep(cmd.MsToRun);
                            }

                            pendingCommandCount++;
                            break;
                        case LockDown cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing LockDown Command from Controllers Queue");
                            LockdownCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case RemoveLockDown cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing RemoveLockDown Command from Controllers Queue");
                            RemoveLockdownCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case LockDoor cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing LockDoor Command from Controllers Queue");
                            LockCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case UnlockDoor cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing LockDoor UnlockDoor from Controllers Queue");
                            UnlockCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case MomentaryUnlock cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received Momentary Unlock Command from Controllers Queue");
                            MomentaryUnlockCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case CardOnlyMode cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received CardOnlyMode Command from Controllers Queue");
                            CardOnlyModeCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case CardOrPinMode cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received CardOrPinModeCommand Command from Controllers Queue");
                            CardOrPinModeCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case DisableAutoUnlock cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received Disable Auto Unlock from Controllers Queue");
                            // Disable commands go straight to the connection with no database
                            // lookup.
                            _isonasConnection?.QueueDisableAutoUnlockTimezone();
                            pendingCommandCount++;
                            break;
                        case DisableBadgeUnlock cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received Disable Badge Unlock from Controllers Queue");
                            _isonasConnection?.QueueDisableBadgeUnlockTimezone();
                            pendingCommandCount++;
                            break;
                        case EnableAutoUnlock cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received Enable Auto Unlock from Controllers Queue");
                            EnableAutoUnlock();
                            pendingCommandCount++;
                            break;
                        case EnableBadgeUnlock cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received Enable Badge Unlock from Controllers Queue");
                            EnableBadgeUnlock();
                            pendingCommandCount++;
                            break;
                        case TwoFactorMode cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Received TwoFactorMode command from Controllers Queue");
                            TwoFactorModeCommand(cmd);
                            pendingCommandCount++;
                            break;
                        // Sets the position sensor mode: 2 for normally open, 1 for normally
                        // closed.
                        case SetDoorPositionType cmd:
                            Log.WriteLine($"Controller {UniqueKey} Setting Door Position Type to Normally {(cmd.IsNormallyOpen ? "Open" : "Closed")}");
                            DPosMode = (byte)(cmd.IsNormallyOpen ? 2 : 1);
                            GenerateStatusFromController();
                            // The two modes read the sensor flag in opposite senses, so inverting
                            // it keeps the derived DoorPhysicalState the same across a real mode
                            // change.
                            ReportedDposActiveStatus = !ReportedDposActiveStatus;
                            pendingCommandCount++;
                            break;
                        default:
                            Log.WriteWarning($"Controller {UniqueKey} Invalid Message Type in Control Queue: {controlCommand.GetType().Name} - Discarded");
                            break;
                    }
                }
                else
                {
                    Log.WriteError($"Controller {UniqueKey} Error Dequeuing Control Download");
                }
            }

            Log.WriteLine($"Controller {UniqueKey} Exiting the Door Control Queue Processing");

        }

        /// <summary>
        /// Handles up to maxBatchCount download commands per call, 2 by default, stopping early on
        /// an empty queue or cancellation. Many are started with Task.Run and counted when
        /// dispatched, so the method can return while they still run and downloads can overlap each
        /// other and later calls. Reboot, decommission, audit, status and a few others run on the
        /// calling thread.
        /// </summary>
        public void ProcessDownloadCommands(int maxBatchCount = 2)
        {
            int pendingCommandCount = 0;
            while (_downloadCommands.Any() && _cancellationTokenSource.IsCancellationRequested == false && pendingCommandCount < maxBatchCount)
            {
                if (_downloadCommands.TryDequeue(out var downloadCommand))
                {
                    switch (downloadCommand)
                    {
                        case RemoveCredential cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing RemoveCredential from Downloads Queue");
                            RemoveCredentialCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case DownloadAll cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadAllCommand from Downloads Queue");
                            // Task.Run returns at once; the loop does not wait for the download.
                            Task.Run(() =>
                            {
                                DownloadAllCommand(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadAllCommand from Downloads Queue");
                            });
                            
                            pendingCommandCount++;
                            break;
                        case DownloadAccessLevel cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadAccessLevel from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadAccessLevelCommand(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadAccessLevel from Downloads Queue");
                            });
                            pendingCommandCount++;
                            break;
                        case UpdateDoor cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadDoorParametersToController (UpdateDoor) from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadDoorParametersToController(cmd);
                                // After the parameters, the manager gets the same UpdateDoor
                                // command for its own routines when one is set.
                                Manager?.HandleGlobalUpdateDoorRoutines(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadDoorParametersToController (UpdateDoor) from Downloads Queue");

                            });
                            
                            pendingCommandCount++;
                            break;
                        case DownloadDoorSettings cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadDoorParametersToController (DownloadDoorSettings) from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadDoorParametersToController(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadDoorParametersToController (DownloadDoorSettings) from Downloads Queue");
                            });
                            
                            pendingCommandCount++;
                            break;
                        case DownloadCardFormats cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadCardFormats from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadCardFormatsCommand(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadCardFormats from Downloads Queue");
                            });
                            pendingCommandCount++;
                            break;
                        case DownloadCredential cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadCredential from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadSingleCredentialCommand(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadCredential from Downloads Queue");
                            });
                            pendingCommandCount++;
                            break;
                        case DownloadCredentials cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadCredentials from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadCredentialsCommand(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadCredentials from Downloads Queue");
                            });
                            pendingCommandCount++;
                            break;
                        case DownloadTimeSchedules cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadTimeSchedules from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadTimeSchedulesCommand(cmd);
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadTimeSchedules from Downloads Queue");
                            });
                            pendingCommandCount++;
                            break;
                        case DownloadHolidays cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadHolidays from Downloads Queue");
                            Task.Run(() =>
                            {
                                DownloadHolidays();
                                Log.WriteLine($"Controller {cmd.UniqueKey} Finished DownloadHolidays from Downloads Queue");
                            });
                            pendingCommandCount++;
                            break;
                        // Unlike DownloadHolidays, this variant queues the holidays on the calling
                        // thread.
                        case DownloadHolidayByController cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing DownloadHolidayByController from Downloads Queue");
                            DownloadHolidays();
                            pendingCommandCount++;
                            break;
                        case Reboot cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing Reboot from Downloads Queue");
                            RebootCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case DeCommissionDoor cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing Decommission from Downloads Queue");
                            DecommissionDoor(cmd.Decommission);
                            Log.WriteLine($"Controller {cmd.UniqueKey} Finished Decommission from Downloads Queue");
                            pendingCommandCount++;
                            break;
                        case AuditDoor cmd:
                            Log.WriteLine($"Controller {cmd.UniqueKey} Executing AuditDoor from Downloads Queue");
                            StartAudit();
                            Log.WriteLine($"Controller {cmd.UniqueKey} Finished AuditDoor from Downloads Queue");
                            pendingCommandCount++;
                            break;
                        case SendStatus cmd:
                            Log.WriteLine($"Controller {UniqueKey} Sending status from Downloads Queue");
                            RequestStatusFromControllerObjectCommand();
                            pendingCommandCount++;
                            break;
                        case SetDateTime cmd:
                            Log.WriteLine($"Controller {UniqueKey} Setting time status from Downloads Queue");
                            DownloadTimeCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case RemoveAccessLevel cmd:
                            Log.WriteLine($"Controller {UniqueKey} Executing RemoveAccessLevel from Downloads Queue");
                            Task.Run(() =>
                            {
                                RemoveAccessLevel(cmd);
                                Log.WriteLine($"Controller {UniqueKey} Finished RemoveAccessLevel from Downloads Queue");
                            });
                            pendingCommandCount++;
                            break;
                        case ClearCards cmd:
                            Log.WriteLine($"Controller {UniqueKey} ClearCards from Downloads Queue");
                            ClearCardsCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case ClearTimeZones cmd:
                            Log.WriteLine($"Controller {UniqueKey} ClearTimeZones from Downloads Queue");
                            ClearTimeZonesCommand(cmd);
                            pendingCommandCount++;
                            break;
                        case UploadFirmware cmd:
                            
                            // Only one upload runs at a time; a command arriving mid-transfer is
                            // logged and dropped, yet still counts toward the batch.
                            if (FirmwareCurrentFirmwareTransfer == IsonasFirmwareXfer.None)
                            {
                                Log.WriteLine($"Controller {cmd.UniqueKey} Firmware Upload Kicked off by UI.");
                                Task.Run(() => UploadFirmware(cmd));
                            }
                            else
                            {
                                Log.WriteWarning($"Controller {cmd.UniqueKey} Firmware Upload Kicked off by UI, but firmware already taking place.");
                            }
                            
                            pendingCommandCount++;
                            break;
                        // Unknown types do not count toward maxBatchCount.
                        default:
                            Log.WriteWarning($"Controller {UniqueKey} Invalid Message Type in Downloads Queue: {downloadCommand.GetType().Name} - Discarded");
                            break;
                    }

                }
                else
                {
                    Log.WriteError($"Controller {UniqueKey} Error Dequeuing Download command");
                }
            }

            Log.WriteLine($"Controller {UniqueKey} Exiting the Door Downloads Queue Processing");
        }

        /// <summary>
        /// Dispose pattern: _disposedValue makes repeat calls do nothing. The context is disposed
        /// only when disposing is true, but the reference is cleared either way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    if (ConnectionContext != null)
                    {
                        ConnectionContext.Dispose();
                    }

                }
                ConnectionContext = null;
                _disposedValue = true;
            }
        }

        /// <summary>
        /// Afterwards ConnectionContext is null, so command handlers find no connection and queue
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
