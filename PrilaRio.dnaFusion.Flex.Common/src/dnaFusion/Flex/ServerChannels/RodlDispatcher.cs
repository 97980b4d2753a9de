/*
 * Serves the service definition XML (RODL) at "rodl" when the channel's ServeInfoPage is on.
 * Process reads the "service" query parameter and passes it to SendRodl. SendRodl loads the system
 * RODL from RodlResource, runs it through the message's IRodlConverter when a dispatcher is given,
 * and copies the result to the response. Process passes null as the dispatcher, so the system RODL
 * goes out as is.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    class RodlDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            // A null sender never matches, and neither does a channel with ServeInfoPage off.
            return sender != null && sender.ServeInfoPage && dispatcher == "rodl";
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                // The value is null when "service" is absent from the query string.
                string serviceName = info.Context.Request.QueryString["service"];
                SendRodl(info.Context, null, serviceName);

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

        private void SendRodl(HttpListenerContext context, MessageDispatcher dispatcher, string targetServiceName)
        {
            context.Response.Headers.Add("Server", "Flex for DNA Fusion");
            context.Response.ContentType = "text/xml";

            Stream ms = null;

            if (ms == null) //fall back on system Rodl, if defined
                ms = RodlResource.GetSystemRodl();

            // With a converter, the converted stream replaces the original after the original is
            // closed. A non-empty content type from the converter overrides text/xml.
            if (dispatcher != null && dispatcher.Message is IRodlConverter)
            {
                string contentType;
                Stream converted = ((IRodlConverter)dispatcher.Message).Convert(ms, targetServiceName, out contentType);

                if (!string.IsNullOrEmpty(contentType))
                    context.Response.ContentType = contentType;

                ms.Close();
                ms = converted;
            }

            // Whichever stream is current at this point is copied to the response and then closed.
            Common.StreamHelpers.WriteStreamToResponse(ms, context.Response);
            ms.Close();
        }
    }
}
