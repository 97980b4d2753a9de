/*
 * Answers "robots.txt" with a fixed two-line file that tells every crawler to stay off the whole
 * site. The reply is the same for any channel settings.
 */
using System;
using System.Net;
using System.Text;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    class RobotsTxtDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            return dispatcher.Equals("robots.txt");
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                var sb = new StringBuilder();
                // AppendLine uses Environment.NewLine, so each line ends in CRLF on Windows; the
                // body is then written as ANSI text.
                sb.AppendLine("User-agent: *");
                sb.AppendLine("Disallow: /");

                // The content type is set before writing, because headers go out with the first
                // body bytes.
                info.Context.Response.ContentType = "text/plain";
                Common.StreamHelpers.WriteAnsiStringToResponse(sb.ToString(), info.Context.Response);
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
