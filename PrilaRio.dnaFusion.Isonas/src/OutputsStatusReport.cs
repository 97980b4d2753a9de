using PrilaRio.dnaFusion.Isonas.Status;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// The door's outputs: the reply to the output status query (0x71), or what an acknowledged
    /// momentary unlock (0x7A) set. Reply layout: byte 0 flags (0x01 relay, 0x02 buzzer, 0x04 TTL1,
    /// 0x08 TTL2), bytes 1 and 2 the two LEDs (0 off, 1 red, 2 green, 3 amber).
    /// </summary>
    internal class OutputsStatusReport : IIsonasProtocolMessage, IIsonasStatus
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.OutputsStatusReport;
            }
        }

        public bool ReportedRelayStatus { get; set; }
        public bool ReportedBuzzerStatus { get; set; }
        public bool ReportedTTL1Status { get; set; }
        public bool ReportedTTL2Status { get; set; }
        public LedStatus ReportedLED1Status { get; set; }
        public LedStatus ReportedLED2Status { get; set; }

        public OutputsStatusReport(List<byte> messageDataBytes)
        {
            if (messageDataBytes.Count >= 3)
            {
                ReportedRelayStatus = (messageDataBytes[0] & 0x01) > 0;
                ReportedBuzzerStatus = (messageDataBytes[0] & 0x02) > 0;
                ReportedTTL1Status = (messageDataBytes[0] & 0x04) > 0;
                ReportedTTL2Status = (messageDataBytes[0] & 0x08) > 0;
                ReportedLED1Status = (LedStatus)(messageDataBytes[1] & 0x03);
                ReportedLED2Status = (LedStatus)(messageDataBytes[2] & 0x03);
            }
        }

        /// <summary>
        /// From the unlock time of an acknowledged 0x7A: any time above 0 turns the relay on, 0
        /// (the lock request) turns it off. The other outputs stay as last reported.
        /// </summary>
        public OutputsStatusReport(uint hardwareOutputStatusInputValue, IsonasController controller)
        {
            ReportedRelayStatus = hardwareOutputStatusInputValue > 0;
            if (controller != null)
            {
                ReportedBuzzerStatus = controller.ReportedBuzzerActiveStatus;
                ReportedTTL1Status = controller.ReportedTTL1ActiveStatus;
                ReportedTTL2Status = controller.ReportedTTL2ActiveStatus;
                ReportedLED1Status = controller.ReportedLED1Status;
                ReportedLED2Status = controller.ReportedLED2Status;
            }
        }

        /// <summary>
        /// The whole door status after the outputs are recorded, so relay changes raise their
        /// door and door mode events.
        /// </summary>
        public IsonasStatus ConvertToStatus(IsonasController controller)
        {
            return controller.GenerateStatusFromController();
        }
    }
}
