using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Reply to the override mode query (0x78): byte 0 is the reader's override mode, 0 when none
    /// is set. Only logged by an audit.
    /// </summary>
    internal class OverrideModeReport : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.OverrideModeReport;
            }
        }

        public byte Mode { get; set; }

        public string ModeName => Mode == 0 ? "None" : $"Mode {Mode}";

        public OverrideModeReport(List<byte> messageDataBytes)
        {
            if (messageDataBytes.Count >= 1)
            {
                Mode = messageDataBytes[0];
            }
        }
    }
}
