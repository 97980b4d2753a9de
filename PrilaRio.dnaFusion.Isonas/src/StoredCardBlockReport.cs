using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// One page of a card audit (0xCC, 0x57 replies): up to six stored records in the layout the
    /// block download (0xD8) writes: 16 credential bytes, 4 bytes of time zone bits (bit 0 is zone
    /// 1) and a flag byte (0x81 card, 0x82 PIN, 0x08 VIP, 0x02 PIN same as card).
    /// </summary>
    internal class StoredCardBlockReport : IIsonasProtocolMessage
    {
        private const int RecordLength = 21;

        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.StoredCardBlockReport;
            }
        }

        public List<StoredCard> Cards { get; } = new List<StoredCard>();

        /// <summary>
        /// firstCardIndex is the audit index the page was asked for; the records are numbered on
        /// from it.
        /// </summary>
        public StoredCardBlockReport(List<byte> messageDataBytes, short firstCardIndex)
        {
            for (var i = 0; (i + 1) * RecordLength <= messageDataBytes.Count; i++)
            {
                var record = messageDataBytes.GetRange(i * RecordLength, RecordLength);
                var tzBits = ((uint)record[16] << 24) | ((uint)record[17] << 16) | ((uint)record[18] << 8) | record[19];
                var flags = record[20];
                Cards.Add(new StoredCard
                {
                    CardIndex = firstCardIndex + i,
                    CardHex = record.GetRange(0, 16).ToHexStr(),
                    CardNumber = IsonasController.BytesToCardNumber(record.GetRange(8, 8)),
                    TimeZoneList = string.Join(",", Enumerable.Range(1, 32).Where(tz => (tzBits & (1u << (tz - 1))) != 0)),
                    BadgeTypeStr = ((flags & 0x02) > 0 ? "Pin" : (flags & 0x01) > 0 ? "Card" : "None") + ((flags & 0x08) > 0 ? " VIP" : "")
                });
            }
        }

        internal class StoredCard
        {
            public int CardIndex { get; set; }
            public string CardHex { get; set; }
            public ulong CardNumber { get; set; }
            public string TimeZoneList { get; set; }
            public string BadgeTypeStr { get; set; }
        }
    }
}
