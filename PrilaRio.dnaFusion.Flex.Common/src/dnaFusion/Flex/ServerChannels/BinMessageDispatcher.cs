using System;
using System.IO;
using System.Net;
using RemObjects.SDK;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    /// <summary>
    /// The channel's message path, "bin": a POST carries a binary message for a Flex service, which
    /// runs through the service's invoker; its answer is the response body (empty for a one-way
    /// operation).
    /// </summary>
    class BinMessageDispatcher : ACustomDispatcher
    {
        private readonly MessageDispatcher _dispatcher = new MessageDispatcher { Message = new BinMessage() };

        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            return dispatcher == "bin" && context.Request.HttpMethod == "POST";
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                using (var answer = new MemoryStream())
                {
                    _dispatcher.ProcessMessage(info.Context.Request.InputStream, answer, info);
                    answer.Seek(0, SeekOrigin.Begin);
                    info.Context.Response.ContentType = "application/octet-stream";
                    Common.StreamHelpers.WriteStreamToResponse(answer, info.Context.Response);
                }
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
