/*
 * Parses how long a door remains unlocked from a three-byte message and turns it into a door
 * status. The constructor assembles the value. ConvertToStatus puts it into the status together
 * with the passed controller's connection state, pending downloads and time zones.
 */
using PrilaRio.dnaFusion.Isonas.Status;
using System;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class UnlockIntervalRemainingReport : IIsonasProtocolMessage, IIsonasStatus
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.UnlockIntervalRemainingReport;
            }
        }

        public uint UnlockIntervalRemaining { get; set; }

        public UnlockIntervalRemainingReport(List<byte> messageDataBytes)
        {
            // With fewer than 3 bytes the interval stays 0; any bytes past the third are ignored.
            if (messageDataBytes.Count >= 3)
            {
                // Big-endian 24-bit value: for example 00 01 2C gives 0x012C = 300. The maximum is
                // 16,777,215, so the later cast to int cannot overflow.
                UnlockIntervalRemaining = ((uint)messageDataBytes[0] << 16);
                UnlockIntervalRemaining += ((uint)messageDataBytes[1] << 8);
                UnlockIntervalRemaining += ((uint)messageDataBytes[2]);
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
                UnlockIntervalRemaning = (int)(this.UnlockIntervalRemaining),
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
