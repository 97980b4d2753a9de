using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Reply to the time zone audit query (0x73): one interval in the layout the time zone
    /// download (0x63) writes: zone, interval, day mask, then seven six-byte day blocks, Sunday
    /// first. A block holds its start and end as seconds of the day in three bytes each; the top
    /// bits of the first byte are flags (0x80 day on, 0x40 holiday).
    /// </summary>
    internal class TimeZoneReport : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.TimeZoneReport;
            }
        }

        public byte ZoneId { get; set; }
        public byte IntervalId { get; set; }
        public byte DayMask { get; set; }
        public TimeZoneDay[] Days { get; } = new TimeZoneDay[7];

        public TimeZoneReport(List<byte> messageDataBytes)
        {
            ZoneId = messageDataBytes[0];
            IntervalId = messageDataBytes[1];
            DayMask = messageDataBytes[2];
            for (var day = 0; day < 7; day++)
            {
                var offset = 3 + day * 6;
                Days[day] = offset + 6 <= messageDataBytes.Count
                    ? new TimeZoneDay(messageDataBytes.GetRange(offset, 6))
                    : new TimeZoneDay(new List<byte> { 0, 0, 0, 0, 0, 0 });
            }
        }

        internal class TimeZoneDay
        {
            public bool Enabled { get; }
            public bool Holiday { get; }
            public int StartSeconds { get; }
            public int EndSeconds { get; }

            public TimeZoneDay(List<byte> block)
            {
                Enabled = (block[0] & 0x80) > 0;
                Holiday = (block[0] & 0x40) > 0;
                StartSeconds = ((block[0] & 0x3F) << 16) | (block[1] << 8) | block[2];
                EndSeconds = (block[3] << 16) | (block[4] << 8) | block[5];
            }

            /// <summary>
            /// e.g. "08:00:00-17:00:59 H"; empty for a day that is off.
            /// </summary>
            public string IntervalStr => !Enabled && !Holiday
                ? ""
                : $"{StartSeconds / 3600:00}:{StartSeconds / 60 % 60:00}:{StartSeconds % 60:00}-{EndSeconds / 3600:00}:{EndSeconds / 60 % 60:00}:{EndSeconds % 60:00}{(Holiday ? " H" : "")}";
        }
    }
}
