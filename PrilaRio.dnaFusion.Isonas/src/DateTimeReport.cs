using System;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Reply to the date/time query (0x52): the controller clock in the four packed bytes that the
    /// set-time command (0x22) writes: 6 bits of year from 1984, month, day, hour, minute, second.
    /// </summary>
    internal class DateTimeReport : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.DateTimeReport;
            }
        }

        public DateTime Timestamp { get; set; }

        public DateTimeReport(List<byte> messageDataBytes)
        {
            Timestamp = DateTime.MinValue;
            var year = 1984 + (messageDataBytes[0] >> 2);
            var month = ((messageDataBytes[0] & 0x03) << 2) | (messageDataBytes[1] >> 6);
            var day = (messageDataBytes[1] >> 1) & 0x1F;
            var hour = ((messageDataBytes[1] & 0x01) << 4) | (messageDataBytes[2] >> 4);
            var minute = ((messageDataBytes[2] & 0x0F) << 2) | (messageDataBytes[3] >> 6);
            var second = messageDataBytes[3] & 0x3F;
            try
            {
                Timestamp = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Local);
            }
            catch (Exception)
            {
                // A clock that was never set reports fields out of range; MinValue is kept.
                Log.WriteError($"Error processing controller date: {month}/{day}/{year} {hour}:{minute}:{second}");
            }
        }
    }
}
