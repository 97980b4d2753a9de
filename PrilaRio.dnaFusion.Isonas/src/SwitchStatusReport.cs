/*
 * Parses a switch-state message for three inputs and turns it into a door status. The constructor
 * reads three bits of the second data byte. ConvertToStatus builds the status only from the passed
 * controller's connection state, pending download count and time zones, so DoorMode,
 * KeypadDisabled and the unlock interval keep the IsonasStatus defaults.
 */
using PrilaRio.dnaFusion.Isonas.Status;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class SwitchStatusReport : IIsonasProtocolMessage, IIsonasStatus
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.SwitchesStatusReport;
            }
        }

        public bool ReportedDposStatusOnly { get; set; }
        public bool ReportedAuxInputStatusOnly { get; set; }
        public bool ReportedRexStatusOnly { get; set; }

        public SwitchStatusReport(List<byte> messageDataBytes)
        {
            // Byte 0 is not read. With fewer than 2 bytes all three flags stay false.
            if (messageDataBytes.Count >= 2)
            {
                // Bit 3 is DPOS, bit 2 is the aux input and bit 1 is REX. For example 0x0A sets
                // DPOS and REX but not aux.
                ReportedDposStatusOnly = ((messageDataBytes[1] & 0x08) > 0);
                ReportedAuxInputStatusOnly = ((messageDataBytes[1] & 0x04) > 0);
                ReportedRexStatusOnly = ((messageDataBytes[1] & 0x02) > 0);
            }
        }

        public IsonasStatus ConvertToStatus(IsonasController controller)
        {
            return new IsonasStatus
            {
                Id = controller.UniqueKey,
                UniqueKey = controller.UniqueGuid,
                Type = IsonasStatusType.Door,
                Online = (controller.ConnState == ConnectionState.Running),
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
