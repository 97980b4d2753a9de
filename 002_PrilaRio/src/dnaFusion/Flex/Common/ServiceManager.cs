using System.Collections.Generic;
using PrilaRio.dnaFusion.Flex.ServerChannels;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// A service library the Flex server runs; versioninfo lists each one with its assembly.
    /// </summary>
    public interface IFlexServiceLibrary
    {
        string Name { get; }
        string Version { get; }
    }

    /// <summary>
    /// Runs the Flex server: its service libraries and the HTTP server channel with every dispatcher.
    /// One per process, through Singleton&lt;ServiceManager&gt;.
    /// </summary>
    public class ServiceManager
    {
        public ServiceManager()
        {
            Services = new List<IFlexServiceLibrary>();
        }

        public List<IFlexServiceLibrary> Services { get; private set; }

        public HttpSysServerChannel Channel { get; private set; }

        public void Start(Configuration configuration)
        {
            Channel = new HttpSysServerChannel
            {
                Prefixes = configuration.Prefixes,
                ServeInfoPage = configuration.ServeInfoPage,
                ServeWebApp = configuration.ServeWebApp,
                SendClientAccessPolicyXml = configuration.SendClientAccessPolicyXml
            };
            Channel.Open();
        }

        public void Stop()
        {
            if (Channel == null) return;
            Channel.Close();
            Channel = null;
        }
    }
}
