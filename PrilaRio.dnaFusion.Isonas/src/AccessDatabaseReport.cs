using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Reply to the access database query (0xE3): the primary and the command cardholder memory
    /// blocks, coded as the set command (0xE2) sends them: 1, 2, or 0 for unknown.
    /// </summary>
    internal class AccessDatabaseReport : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.AccessDatabaseReport;
            }
        }

        public IsonasMemoryBlock PrimaryDatabase { get; set; }
        public IsonasMemoryBlock CommandDatabase { get; set; }

        public AccessDatabaseReport(List<byte> messageDataBytes)
        {
            // A short payload leaves both blocks Unknown, so no database swap is attempted.
            if (messageDataBytes.Count >= 2)
            {
                PrimaryDatabase = ToMemoryBlock(messageDataBytes[0]);
                CommandDatabase = ToMemoryBlock(messageDataBytes[1]);
            }
        }

        private static IsonasMemoryBlock ToMemoryBlock(byte b)
        {
            switch (b)
            {
                case 0x01: return IsonasMemoryBlock.Block1;
                case 0x02: return IsonasMemoryBlock.Block2;
                default: return IsonasMemoryBlock.Unknown;
            }
        }
    }
}
