using PrilaRio.dnaFusion.Isonas.Status;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Reply to the lockdown status query (0x3C): byte 0 carries the latch byte of the lockdown
    /// command (0x3A), whose 0x80 bit is set while the door is latched.
    /// </summary>
    internal class LockdownStatusReport : IIsonasProtocolMessage, IIsonasStatus
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.LockdownStatusReport;
            }
        }

        public bool ReportedLockdownStatus { get; set; }

        public LockdownStatusReport(List<byte> messageDataBytes)
        {
            if (messageDataBytes.Count >= 1)
            {
                ReportedLockdownStatus = (messageDataBytes[0] & 0x80) > 0;
            }
        }

        /// <summary>
        /// The whole door status, taken after the controller has recorded this report, so a
        /// lockdown change raises its door mode event.
        /// </summary>
        public IsonasStatus ConvertToStatus(IsonasController controller)
        {
            return controller.GenerateStatusFromController();
        }
    }
}
