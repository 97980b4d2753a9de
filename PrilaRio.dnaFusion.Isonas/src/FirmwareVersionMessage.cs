using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Reply to the firmware version query (0x1B): major and minor in bytes 0 and 1, written as
    /// discovery writes them, e.g. 73 00 gives "73.00".
    /// </summary>
    internal class FirmwareVersionMessage : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.FirmwareReport;
            }
        }

        public string FirmwareVersion { get; set; }

        public FirmwareVersionMessage(List<byte> messageDataBytes)
        {
            FirmwareVersion = $"{messageDataBytes[0]:x2}.{messageDataBytes[1]:x2}";
        }
    }

    /// <summary>
    /// Reply to the co-processor (microcode) version query (0xF0), in the same form.
    /// </summary>
    internal class MicroCodeVersionMessage : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.MicroCodeFirmwareReport;
            }
        }

        public string MicroCodeVersion { get; set; }

        public MicroCodeVersionMessage(List<byte> messageDataBytes)
        {
            MicroCodeVersion = $"{messageDataBytes[0]:x2}.{messageDataBytes[1]:x2}";
        }
    }
}
