/*
 * Handles the "licensefile" route. It validates the local license through NRegsrvLicenseProvider
 * and, if the license passes, streams its raw text back as a download named License.Dat. After the
 * bytes are sent and the response is closed, the same provider's License is handed to the
 * ServiceManager singleton so the running service loads it. An invalid license ends with a 401 and
 * nothing is loaded.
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
    class LicenseFileDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            // The match is exact and case-sensitive on the dispatcher segment; sender, context and
            // prefixes play no part.
            return dispatcher == "licensefile";
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                var provider = new NRegsrvLicenseProvider();
                // Valid, Raw and License are read only after Validate has run on this same
                // provider instance.
                provider.Validate();
                if (!provider.Valid)
                {
                    SiAuto.Main.LogError("License is not valid");
                    info.Context.Response.StatusCode = 401;
                    info.Context.Response.StatusDescription = "License is not valid.";
                    info.Context.Response.Close();
                    return;
                }

                using(var stream = new Binary())
                {
                    // Raw becomes bytes through Encoding.Default, so the file's bytes depend on
                    // the host's ANSI code page.
                    stream.LoadFromString(provider.Raw, System.Text.Encoding.Default);
                    // Rewinds to the start before the length is taken and the content is written
                    // out.
                    stream.Seek(0, System.IO.SeekOrigin.Begin);

                    info.Context.Response.ContentType = "application/octet-stream";
                    info.Context.Response.ContentLength64 = stream.Length;
                    info.Context.Response.AddHeader("Content-Disposition", "attachment; filename=License.Dat");
                    stream.WriteTo(info.Context.Response.OutputStream);
                    info.Context.Response.Close();

                    // The license is loaded into the service only after the client has the file.
                    // An exception from LoadLicense is logged and rethrown after the response has
                    // already been closed.
                    var serviceManager = Singleton<ServiceManager>.Instance;
                    serviceManager.LoadLicense(provider.License);
                }
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                // A bare throw rethrows the original exception with its stack trace after logging.
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }
        
    }
}
