using System.Collections.Generic;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.SoftwareProtection;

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
    /// Runs the Flex server: its service libraries, the HTTP server channel with every dispatcher,
    /// and the licence. One per process, through Singleton&lt;ServiceManager&gt;.
    /// </summary>
    public class ServiceManager
    {
        public ServiceManager()
        {
            Services = new List<IFlexServiceLibrary>();
        }

        public List<IFlexServiceLibrary> Services { get; private set; }

        public HttpSysServerChannel Channel { get; private set; }

        /// <summary>
        /// The licence the server runs under; when the licence server gives no valid licence, an
        /// empty one (no features).
        /// </summary>
        public License License { get; private set; }

        /// <summary>
        /// Asks the licence server again.
        /// </summary>
        public void LoadLicense()
        {
            var provider = new NRegsrvLicenseProvider();
            provider.Validate();
            LoadLicense(provider.License);
        }

        public void LoadLicense(License license)
        {
            License = license;
        }

        public void Start(Configuration configuration)
        {
            LoadLicense();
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
