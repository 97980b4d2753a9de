using System.Net;
using System.Net.Sockets;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// One datagram waiting in the discovery send queue.
    /// </summary>
    public class UdpMessage
    {
        public IPAddress DestinationIp { get; set; }
        public byte[] MessageBytes { get; set; }
    }

    /// <summary>
    /// The discovery socket and its endpoint, handed from BeginReceive to its callback.
    /// </summary>
    public class UdpState
    {
        public IPEndPoint e;
        public UdpClient u;
    }
}
