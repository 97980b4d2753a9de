/*
 * Renders the HTML server info page at the channel root, "" or "/", when ServeInfoPage is on. The
 * request URL is split against the channel's prefixes. The resulting sub path and the channel's
 * dispatcher list are handed to HtmlServerInfo, which builds the page.
 */
using System;
using System.Diagnostics;
using System.Net;
using RemObjects.SDK.Server;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    class ServerInfoDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            return sender != null && sender.ServeInfoPage && 
                   (dispatcher == "" || dispatcher == "/");
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                // Only an HttpSysServerChannel supplies the prefixes and dispatchers used below.
                // For any other channel type, nothing is written or closed here.
                var httpServerChannel = info.ServerChannel as HttpSysServerChannel;
                if (httpServerChannel != null)
                {
                    string path;
                    string basePath;
                    string subPath ;
                    // Only subPath is used afterwards; basePath and path are not read.
                    HttpHelpers.SplitPath(httpServerChannel.Prefixes, info.Context.Request.Url, out basePath, out path, out subPath);
                    info.Context.Response.ContentType = "text/html";
                    Common.StreamHelpers.WriteAnsiStringToResponse(HtmlServerInfo.GetServerInfo(null, httpServerChannel.Dispatchers, subPath), info.Context.Response);
                    info.Context.Response.Close();
                }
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
