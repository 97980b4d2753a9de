/*
 * Message subclass carrying an integer Site and start and end IP address strings, without
 * UniqueKey.
 */
using PrilaRio.Message;

namespace Command
{
    public class DiscoverSubnet : Message
    {
        public int Site { get; set; }
        public string StartIpAddress { get; set; }
        public string EndIpAddress { get; set; }
    }
}
