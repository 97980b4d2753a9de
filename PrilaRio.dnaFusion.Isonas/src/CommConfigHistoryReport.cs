/*
 * Decodes a controller's network-configuration-with-history message from fixed byte offsets into
 * typed properties. The constructor does all of the work, and it only reads when at least 66 bytes
 * arrive. Otherwise every property keeps its default: lists and the alias stay null, numbers stay
 * 0, and KeypadType stays at the enum's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class CommConfigHistoryReport : IIsonasProtocolMessage
    {
        public IsonasProtocolMessageType ProtocolMessageType
        {
            get
            {
                return IsonasProtocolMessageType.CommConfigWithHistoryReport;
            }
        }

        public List<byte> MacAddress { get; set; }
        public bool DhcpEnabled { get; set; }
        public byte SubnetMaskBits { get; set; }
        public List<byte> GatewayAddress { get; set; }
        public List<byte> AcsServerAddress { get; set; }
        public string AcsServerAlias { get; set; }
        public uint DhcpOriginalLeaseTime { get; set; }
        public uint DhcpRemainingLeaseTime { get; set; }
        public byte AntennaOrBridgeType { get; set; }
        public List<byte> ClientStartupHistory { get; set; }
        public List<byte> HostIpAddress { get; set; }
        public IsonasKeypadType KeypadType { get; set; }

        public CommConfigHistoryReport(List<byte> messageDataBytes)
        {
            // Byte layout: 0-5 MAC, 6 DHCP flag, 7 subnet mask bit count, 8-11 gateway, 12-15 ACS
            // server, 16-45 alias, 46-49 and 50-53 lease times, 54 antenna or bridge type, 55-60
            // startup history, 61-64 host IP, 65 keypad type. Byte 66 is the first one that needs
            // no read.
            if (messageDataBytes.Count >= 66)
            {
                // GetRange copies the slice into a new list, so later changes to messageDataBytes
                // do not reach these properties.
                MacAddress = messageDataBytes.GetRange(0, 6);
                DhcpEnabled = (messageDataBytes[6] > 0);
                SubnetMaskBits = messageDataBytes[7];
                GatewayAddress = messageDataBytes.GetRange(8, 4);
                AcsServerAddress = messageDataBytes.GetRange(12, 4);
                // The four bytes are read big-endian, most significant first, for example 00 01 51
                // 80 gives 0x00015180 = 86400.
                DhcpOriginalLeaseTime = ((UInt32)messageDataBytes[46] << 24);
                DhcpOriginalLeaseTime += ((UInt32)messageDataBytes[47] << 16);
                DhcpOriginalLeaseTime += ((UInt32)messageDataBytes[48] << 8);
                DhcpOriginalLeaseTime += ((UInt32)messageDataBytes[49]);
                DhcpRemainingLeaseTime = ((UInt32)messageDataBytes[50] << 24);
                DhcpRemainingLeaseTime += ((UInt32)messageDataBytes[51] << 16);
                DhcpRemainingLeaseTime += ((UInt32)messageDataBytes[52] << 8);
                DhcpRemainingLeaseTime += ((UInt32)messageDataBytes[53]);
                AntennaOrBridgeType = messageDataBytes[54];
                ClientStartupHistory = messageDataBytes.GetRange(55, 6);
                HostIpAddress = messageDataBytes.GetRange(61, 4);
                // Any keypad code other than 1 or 2 is treated like 0 and gives None.
                switch (messageDataBytes[65])
                {
                    case 1:
                        KeypadType = IsonasKeypadType.Mechanical;
                        break;
                    case 2:
                        KeypadType = IsonasKeypadType.Backlit;
                        break;
                    case 0:
                    default:
                        KeypadType = IsonasKeypadType.None;
                        break;
                }
                try
                {
                    // The whole 30-byte field is decoded as it stands, so any padding bytes in it
                    // stay part of the string; if decoding throws, the alias falls back to empty.
                    AcsServerAlias = Encoding.UTF8.GetString(messageDataBytes.GetRange(16, 30).ToArray());
                }
                catch
                {
                    AcsServerAlias = "";
                }
            }
        }
    }
}
