namespace PrilaRio.dnaFusion
{
    using System;
    using System.Net.Sockets;
    using PrilaRio.SoftwareProtection;

    /// <summary>
    /// Where the drivers get their database context and learn whether the message queuing service
    /// can be used.
    /// </summary>
    public static class DNAFusion
    {
        /// <summary>
        /// A new context on the connection string named dnaModel in the program's configuration
        /// file. The one context type is both an EFData.dnaModel and a DnaFusionModel, so callers
        /// of either kind take it. The caller disposes it.
        /// </summary>
        public static EFData.dnaModel DbContext()
        {
            return new EFData.dnaModel();
        }

        /// <summary>
        /// The Engage cloud portal's user and password, from the program's licence (the licence
        /// server's, validated by NRegsrvLicenseProvider): its custom options EngageUser and
        /// EngagePassword. False, with both empty, when there is no valid licence or it holds no
        /// such pair.
        /// </summary>
        public static bool ExtractEngageAuthenticationData(out string user, out string password)
        {
            user = string.Empty;
            password = string.Empty;
            try
            {
                var provider = new NRegsrvLicenseProvider();
                provider.Validate();
                if (!provider.Valid)
                    return false;
                user = provider.License.CustomOptions["EngageUser"] ?? string.Empty;
                password = provider.License.CustomOptions["EngagePassword"] ?? string.Empty;
            }
            catch (Exception)
            {
                return false;
            }
            return user.Length > 0 && password.Length > 0;
        }

        /// <summary>
        /// Whether the local message queuing service takes connections. Here System.Messaging runs
        /// on Mono's RabbitMQ provider, so the service is the broker on this machine's AMQP port.
        /// </summary>
        public static bool IsMsmqRunning()
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect("127.0.0.1", 5672);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
