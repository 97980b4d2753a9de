/*
 * Builds a door status for a controller from its current state without a device message behind it.
 * The report can carry an optional keypad-disabled value that overrides the controller's own
 * reported one. ConvertToStatus reads connection state, lockdown, relay, momentary access, pending
 * downloads and time zones from the passed controller, so the result reflects the controller at
 * the moment of the call.
 */
using PrilaRio.dnaFusion.Isonas.Status;
using System;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class PseudoStatusReport : IIsonasProtocolMessage, IIsonasStatus
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.PseudoStatusReport;
            }
        }

        /// <summary>
        /// Null means "no override"; ConvertToStatus then uses the controller's
        /// ReportedKeypadDisabled.
        /// </summary>
        public bool? pseudoReportedKeypadDisabled { get; set; }

        public PseudoStatusReport()
            : base() { }

        /// <summary>
        /// Passing null leaves the override null, which has the same effect as the parameterless
        /// constructor.
        /// </summary>
        public PseudoStatusReport(bool? keypadDisabled)
            : base()
        {
            if (keypadDisabled != null)
            {
                pseudoReportedKeypadDisabled = (bool)keypadDisabled;
            }
        }

        /// <summary>
        /// LockedDown outranks everything; otherwise a momentary access in progress shows as
        /// Accessed whether or not the relay is active.
        /// </summary>
        public IsonasStatus ConvertToStatus(IsonasController controller)
        {
            // Traced: lockdown gives LockedDown; relay on and no momentary access gives Unlocked;
            // relay off and no momentary access gives Locked. Online is true only while ConnState
            // is Running.
            return new IsonasStatus
            {
                Id = controller.UniqueKey,
                UniqueKey = controller.UniqueGuid,
                Type = IsonasStatusType.Door,
                Online = (controller.ConnState == ConnectionState.Running),
                DoorMode = (controller.ReportedLockdownStatus ? DoorMode.LockedDown : (controller.ReportedRelayActiveStatus ? (controller.MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Unlocked) : (controller.MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Locked))),
                KeypadDisabled = (pseudoReportedKeypadDisabled != null) ? (bool)pseudoReportedKeypadDisabled : controller.ReportedKeypadDisabled,
                PendingDownloads = controller.PendingCountForStatus(),
                AutoUnlockTZ = (int)controller.AutoUnlockTimeZone,
                BadgeUnlockTZ = (int)controller.BadgeUnlockTimeZone,
                DBAutoUnlockTZ = (int)controller.DbAutoUnlockTimeZone,
                DBBadgeUnlockTZ = (int)controller.DbBadgeUnlockTimeZone,
                AutoUnlockActive = controller.AutoUnlockActive,
                TwoFactorTimeZone = controller.TwoFactorTz
            };
        }
    }


}
