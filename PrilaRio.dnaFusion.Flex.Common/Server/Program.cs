using System;
using System.ServiceProcess;
using System.Threading;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex
{
    static class Program
    {
        /// <summary>
        /// mono-service runs Main; ServiceBase.Run hands the service to it, which calls OnStart.
        /// Under Mono the message bus keeps foreground connection threads that outlive the stopped
        /// service, so once the service host has returned the process is ended, as the drivers do.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new FlexService() });
            new Thread(() =>
            {
                Thread.Sleep(1000);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }
    }

    public class FlexService : ServiceBase
    {
        const string _serviceName = "PrilaRio.dnaFusion.Flex";

        public FlexService()
        {
            ServiceName = _serviceName;
        }

        /// <summary>
        /// Starts the server channel with the settings of the config file.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            Singleton<ServiceManager>.Instance.Start(Configuration.GetReadOnly());
        }

        protected override void OnStop()
        {
            Singleton<ServiceManager>.Instance.Stop();
        }
    }
}
