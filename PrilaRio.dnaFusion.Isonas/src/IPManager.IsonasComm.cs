/*
 * Decodes a device-type report payload into a device model and a 16-bit OEM code, then builds a
 * door status record from that model plus the live and stored settings of a given controller. The
 * constructor does all the parsing, so the properties hold their values as soon as the object
 * exists.
 */
using PrilaRio.dnaFusion.Isonas;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;

namespace PrilaRio.dnaFusion.Isonas
{
    class DeviceTypeReport :IIsonasProtocolMessage, dnaFusion.Isonas.Status.IIsonasStatus
    {
        public IsonasProtocolMessageType ProtocolMessageType { get { return IsonasProtocolMessageType.DeviceTypeReport; } }
        /// <summary>
        /// The payload must hold at least four bytes, because indexes 0 to 3 are read directly; a
        /// shorter list throws ArgumentOutOfRangeException.
        /// </summary>
        public DeviceTypeReport(List<Byte> messageDataBytes)
        {
            if (messageDataBytes[0] == 0x50)
            {
                // With first byte 0x50, any second byte other than 0x33 or 0x34 falls back to RC02
                // rather than Unknown.
                switch (messageDataBytes[1])
                {
                    case 0x33: ReportedDeviceType = IsonasDeviceType.RC03;  break;
                    case 0x34: ReportedDeviceType = IsonasDeviceType.RC04; break;
                    default: ReportedDeviceType = IsonasDeviceType.RC02; break;
                }
            }
            else if (messageDataBytes[0] == 0x42 && messageDataBytes[1] == 0x31)
            {
                ReportedDeviceType = IsonasDeviceType.IPBR2;
            }
            else if (messageDataBytes[0] == 0x42 && messageDataBytes[1] == 0x32)
            {
                ReportedDeviceType = IsonasDeviceType.IPBRV2_R2;
            }
            else
            {
                ReportedDeviceType = IsonasDeviceType.Unknown;
            }
            //big endian
            ReportedOemCode = (UInt16)(((UInt16)messageDataBytes[2]) << 8);
            ReportedOemCode += messageDataBytes[3];    
        }
        public IsonasDeviceType ReportedDeviceType { get; set; }
        public UInt16 ReportedOemCode { get; set; }
        public dnaFusion.Isonas.Status.IsonasStatus ConvertToStatus(IsonasController controller)
        {
            // Only Model comes from this report; every other field is read from the controller.
            // Online is true only when ConnState is Running.
            var ret = new dnaFusion.Isonas.Status.IsonasStatus()
            {
                Id = controller.UniqueKey,
                UniqueKey = controller.UniqueGuid,
                Type = dnaFusion.Isonas.Status.IsonasStatusType.Door,
                Online = controller.ConnState == ConnectionState.Running,
                Model = ReportedDeviceType,
                PendingDownloads = controller.PendingCountForStatus(),
                AutoUnlockTZ = (int)controller.AutoUnlockTimeZone,
                BadgeUnlockTZ = (int)controller.BadgeUnlockTimeZone,
                DBAutoUnlockTZ = (int)controller.DbAutoUnlockTimeZone,
                DBBadgeUnlockTZ = (int)controller.DbBadgeUnlockTimeZone,
                AutoUnlockActive = controller.AutoUnlockActive,
                TwoFactorTimeZone = controller.TwoFactorTz
            };
            return ret;
        }
    }
}
