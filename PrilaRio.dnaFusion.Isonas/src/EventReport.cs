/*
 * Decodes a controller event message into a timestamp, an accept/reject outcome, the card data
 * origin, input and relay flags, and the presented card bytes. The constructor does all of the
 * parsing. The caller's storedEvent flag is kept as HistoryEvent. With fewer than 24 bytes, only
 * the defaults set at the top remain: MinValue, None for both enums, all flags false, TwoFactor 0
 * and PresentedCard null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class EventReport : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.EventReport;
            }
        }

        public DateTime EventTimestamp { get; set; }
        public IsonasProtocolMessageAcceptReject ProtocolMessageAcceptReject { get; set; }
        public IsonasProtocolMessageCardDataOrigin ProtocolMessageCardDataOrigin { get; set; }
        public bool PinReject { get; set; }
        public bool RelayActive { get; set; }
        public int TwoFactor { get; set; }
        public bool AuxActive { get; set; }
        public bool TamperActive { get; set; }
        public bool RexActive { get; set; }
        public bool DposActive { get; set; }
        public bool HistoryEvent { get; set; }
        public List<byte> PresentedCard { get; set; }

        public EventReport(List<byte> messageDataBytes, bool storedEvent)
        {
            HistoryEvent = storedEvent;
            EventTimestamp = DateTime.MinValue;
            ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.None;
            ProtocolMessageCardDataOrigin = IsonasProtocolMessageCardDataOrigin.None;

            // Byte layout: 0-5 date and time, 6 outcome, PIN flag and origin, 7 relay, two-factor
            // and input bits, 8-23 card data.
            if (messageDataBytes.Count >= 24)
            {
                // Year comes to us from the controller starting at 1984, according to their docs.
                try
                {
                    // For example, byte 0 = 40 gives the year 2024.
                    EventTimestamp = new DateTime(1984 + (int)messageDataBytes[0],    // year
                                                     (int)messageDataBytes[1],        // month
                                                     (int)messageDataBytes[2],        // day
                                                     (int)messageDataBytes[3],        // hour
                                                     (int)messageDataBytes[4],        // minute
                                                     (int)messageDataBytes[5],        // second
                                                     DateTimeKind.Local);
                }
                catch (Exception)
                {
                    Log.WriteError(string.Format("Error processing date on Event: {0}/{1}/{2} {3}:{4}:{5}",
                            messageDataBytes[1], messageDataBytes[2], 1984 + messageDataBytes[0],
                            messageDataBytes[3], messageDataBytes[4], messageDataBytes[5])
                        );

                    // The DateTime constructor throws on impossible fields, such as month 0 or day
                    // 31 in April. The event is then logged and kept with a 1970-01-01 timestamp,
                    // and its Kind is Unspecified rather than Local.
                    EventTimestamp = new DateTime(1970, 1, 1, 0, 0, 0);
                }
                // The top three bits of byte 6 give the outcome, 0 to 7. For example 0x31 & 0xE0 =
                // 0x20, and 0x20 >> 5 = 1 gives Accept. The value 5 has no case and falls to None.
                switch ((messageDataBytes[6] & 0xE0) >> 5)
                {
                    case 0:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.StatusChange;
                        break;
                    case 1:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.Accept;
                        break;
                    case 2:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.RejectNoBadge;
                        break;
                    case 3:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.RejectNoTimezone;
                        break;
                    case 4:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.RejectLockdown;
                        break;
                    case 6:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.RejectDatabaseTimeout;
                        break;
                    case 7:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.RejectInternalError;
                        break;

                    default:
                        ProtocolMessageAcceptReject = IsonasProtocolMessageAcceptReject.None;
                        break;
                }
                // The low four bits give the origin. For 0x31 that is 1, Prox; values such as 3 or
                // 5 give None.
                switch (messageDataBytes[6] & 0x0F)
                {
                    case 0:
                        ProtocolMessageCardDataOrigin = IsonasProtocolMessageCardDataOrigin.NoCardData;
                        break;
                    case 1:
                        ProtocolMessageCardDataOrigin = IsonasProtocolMessageCardDataOrigin.Prox;
                        break;
                    case 2:
                        ProtocolMessageCardDataOrigin = IsonasProtocolMessageCardDataOrigin.Keypad;
                        break;
                    case 4:
                        ProtocolMessageCardDataOrigin = IsonasProtocolMessageCardDataOrigin.External;
                        break;
                    case 9:
                        ProtocolMessageCardDataOrigin = IsonasProtocolMessageCardDataOrigin.SmartCard;
                        break;

                    default:
                        ProtocolMessageCardDataOrigin = IsonasProtocolMessageCardDataOrigin.None;
                        break;
                }
                // Bit 4 of byte 6 sits between the two fields above; for 0x31 it is set, so
                // PinReject is true.
                PinReject = ((messageDataBytes[6] & 0x10) > 0);
                // Byte 7, for example 0xA5 = 1010 0101: relay bit 7 is set; TwoFactor is (0xA5 &
                // 0x30) >> 4 = 2, a range of 0-3; aux bit 3 is clear; tamper bit 2 is set; REX bit
                // 1 is clear; DPOS bit 0 is set.
                RelayActive = ((messageDataBytes[7] & 0x80) > 0);
                TwoFactor = ((messageDataBytes[7] & 0x30) >> 4);
                AuxActive = ((messageDataBytes[7] & 0x08) > 0);
                TamperActive = ((messageDataBytes[7] & 0x04) > 0);
                RexActive = ((messageDataBytes[7] & 0x02) > 0);
                DposActive = ((messageDataBytes[7] & 0x01) > 0);

                // Copies the 16 card bytes into a new list, independent of the message buffer.
                PresentedCard = new List<byte>(messageDataBytes.GetRange(8, 16));
            }
        }
    }
}
