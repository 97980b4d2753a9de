using System.Net;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    /// <summary>
    /// One request as a dispatcher gets it: the listener context and the channel it came in on.
    /// </summary>
    public class HttpSysServerChannelInfo : IServerChannelInfo
    {
        public HttpSysServerChannelInfo(object serverChannel, HttpListenerContext context)
        {
            ServerChannel = serverChannel;
            Context = context;
        }

        public object ServerChannel { get; private set; }

        public HttpListenerContext Context { get; private set; }
    }
}
