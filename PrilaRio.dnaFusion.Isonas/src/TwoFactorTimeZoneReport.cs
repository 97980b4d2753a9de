/*
 * Wraps a reported two-factor time zone as a protocol message and turns it into a door status.
 * ConvertToStatus builds the result from the passed controller: door mode from lockdown, relay and
 * momentary access, keypad state, pending downloads and the time zones, including TwoFactorTz.
 */
using PrilaRio.dnaFusion.Isonas.Status;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class TwoFactorTimeZoneReport : IIsonasProtocolMessage, IIsonasStatus
    {
        public int ReportedTwoFactorTimeZone { get; set; }
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.TwoFactorTimeZone;
            }
        }
        /// <summary>
        /// A null argument leaves ReportedTwoFactorTimeZone at 0.
        /// </summary>
        public TwoFactorTimeZoneReport(int? TwoFactorTimeZone)
        {
            if (TwoFactorTimeZone != null)
                ReportedTwoFactorTimeZone = (int)TwoFactorTimeZone;
        }

        public IsonasStatus ConvertToStatus(IsonasController controller)
        {
            // Door mode order: lockdown wins. Otherwise momentary access shows as Accessed, a
            // relay that is on shows as Unlocked, and a relay that is off shows as Locked.
            return new IsonasStatus
            {
                Id = controller.UniqueKey,
                UniqueKey = controller.UniqueGuid,
                Type = IsonasStatusType.Door,
                Online = (controller.ConnState == ConnectionState.Running),
                DoorMode = (controller.ReportedLockdownStatus ? DoorMode.LockedDown : (controller.ReportedRelayActiveStatus ? (controller.MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Unlocked) : (controller.MomentaryAccessUnderway ? DoorMode.Accessed : DoorMode.Locked))),
                KeypadDisabled = (bool)controller.ReportedKeypadDisabled,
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
