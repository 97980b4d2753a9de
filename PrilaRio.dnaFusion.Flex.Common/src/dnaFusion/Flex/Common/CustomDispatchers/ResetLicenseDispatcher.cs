/*
 * Handles the "resetlicense" route by calling LoadLicense with no argument on the shared
 * ServiceManager. It replies 200 with only a status description. Unlike the license-file route, no
 * license is validated or supplied here.
 */
using System;
using System.Net;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.SoftwareProtection;
using RemObjects.SDK.Types;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.Common.CustomDispatchers
{
    class ResetLicenseDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            return dispatcher == "resetlicense";
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                var serviceManager = Singleton<ServiceManager>.Instance;
                // The reply is set only after LoadLicense returns. If LoadLicense throws, the
                // exception is logged and rethrown with no status set here.
                serviceManager.LoadLicense();

                info.Context.Response.StatusCode = 200;
                info.Context.Response.StatusDescription = "License has been reset.";
                info.Context.Response.Close();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }
    }
}
