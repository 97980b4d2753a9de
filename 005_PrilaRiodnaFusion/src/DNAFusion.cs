namespace PrilaRio.dnaFusion
{
    using System.Net.Sockets;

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
