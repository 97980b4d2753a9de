/*
 * Serves the shBrushXml.js script at "shbrushxml.js" when ServeInfoPage is on. The script comes
 * from an embedded WPF resource in Flex.Common and is copied to the response unchanged.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Resources;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    class shBrushXmlDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            // The lower-case name must match exactly, and a null sender is rejected before the
            // flag is read.
            return sender != null && sender.ServeInfoPage && dispatcher == "shbrushxml.js";
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                info.Context.Response.ContentType = "application/javascript, text/javascript";
                var url = new Uri("/PrilaRio.dnaFusion.Flex.Common;component/Resources/shBrushXml.js", UriKind.RelativeOrAbsolute);
                // The resource stream is released once copied, and the response is closed after
                // it.
                using (var stream = Application.GetResourceStream(url).Stream)
                {
                    Common.StreamHelpers.WriteStreamToResponse(stream, info.Context.Response);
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
