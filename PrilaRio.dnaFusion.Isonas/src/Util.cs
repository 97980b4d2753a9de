using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// Byte helpers for the reader protocol, and the network addresses of this host that the
    /// driver uses. The addresses are the appSettings of the program's configuration file.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// TCP port the driver listens on for readers in client mode (appSetting ListeningPort).
        /// </summary>
        public static int DefaultListeningPort => int.Parse(ConfigurationManager.AppSettings["ListeningPort"]);

        /// <summary>
        /// Local address the discovery sender and the inbound listener bind to (appSetting
        /// BindAddress; 0.0.0.0 binds every interface).
        /// </summary>
        public static IPAddress BindAddress => IPAddress.Parse(ConfigurationManager.AppSettings["BindAddress"]);

        /// <summary>
        /// This host's reader-network address (appSetting LocalAddress), or null when it is not set
        /// and the first Ethernet adapter's address is used.
        /// </summary>
        public static IPAddress LocalAddress
        {
            get
            {
                var value = ConfigurationManager.AppSettings["LocalAddress"];
                return string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value);
            }
        }

        /// <summary>
        /// Where discovery broadcasts go (appSetting BroadcastAddress).
        /// </summary>
        public static IPAddress BroadcastAddress()
        {
            return IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"]);
        }

        /// <summary>
        /// Four bytes from offset as a dotted address, e.g. C0 A8 01 0A gives "192.168.1.10".
        /// </summary>
        public static string IPAddressFromBytes(byte[] bytes, int offset)
        {
            return string.Join(".", bytes.Skip(offset).Take(4));
        }

        /// <summary>
        /// Six bytes from offset as the 12 hex digits stored in Isonas.Controller.mac_address, e.g.
        /// "0010A4B1C2D3". With emptyIfZero a MAC of all zero bytes, which a reader without one
        /// reports, gives "".
        /// </summary>
        public static string MacAddressFromBytes(byte[] bytes, int offset, bool emptyIfZero = false)
        {
            var mac = bytes.Skip(offset).Take(6).ToArray();
            if (emptyIfZero && mac.All(b => b == 0))
            {
                return "";
            }

            return BitConverter.ToString(mac).Replace("-", "");
        }

        /// <summary>
        /// The model from the two identification bytes of a discovery reply, read by the device
        /// type report (the reply has no OEM code: zeros stand in for it); a bridge reports its
        /// number of doors in the reply's last byte, and with three it is the three-door model.
        /// </summary>
        public static IsonasDeviceType GetIsonasDeviceTypeFromBytes(byte[] typeBytes, byte doorCount)
        {
            var deviceType = new DeviceTypeReport(new List<byte> { typeBytes[0], typeBytes[1], 0, 0 }).ReportedDeviceType;
            if (doorCount == 3 && deviceType == IsonasDeviceType.IPBR2)
            {
                return IsonasDeviceType.IPBR3;
            }

            if (doorCount == 3 && deviceType == IsonasDeviceType.IPBRV2_R2)
            {
                return IsonasDeviceType.IPBRV2_R3;
            }

            return deviceType;
        }
    }
}
