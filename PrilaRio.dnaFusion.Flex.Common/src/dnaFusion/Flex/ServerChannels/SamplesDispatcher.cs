/*
 * Offers the samples zip for download when ServeInfoPage is on. The archive is read from the
 * directory of the executing assembly. If the file is not there, the response is closed with no
 * body and the default status.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    class SamplesDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            return sender != null && sender.ServeInfoPage && dispatcher == "prilario.dnafusion.flex.samples.zip";
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                // Location is the path of the loaded assembly file, so the zip must sit beside
                // that DLL, not in the working directory.
                var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                var zipPath = Path.Combine(path, "PrilaRio.dnaFusion.Flex.Samples.zip");
                if(File.Exists(zipPath))
                {
                    // One header value lists several zip-related media types together.
                    info.Context.Response.ContentType = "application/zip, application/x-zip, application/x-zip-compressed, application/octet-stream, application/x-compress, application/x-compressed, multipart/x-zip";
                    // The file is opened read-only with FileShare.Read, so several downloads can
                    // open it at the same time.
                    using (var stream = new FileStream(zipPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Common.StreamHelpers.WriteStreamToResponse(stream, info.Context.Response);
                    }
                }

                info.Context.Response.Close();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw ex;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }
    }
}
