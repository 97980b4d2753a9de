using System;
using System.Linq;
using System.Xml;
using PrilaRio.Messaging;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// The FlexInterop service: events from Flex clients handed on to DNA Fusion.
    /// </summary>
    public class FlexInterop : IFlexInterop
    {
        /// <summary>
        /// The data is an event document (DNAEvents, as DNASendEvent writes it); it goes on the
        /// event queue. The API key must belong to an enabled client that may invoke this
        /// operation.
        /// </summary>
        public void BroadcastEvent(string apiKey, string data)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "BroadcastEvent");
            try
            {
                using (var context = DNAFusion.DbContext())
                {
                    var key = FlexPermissions.Client(context, apiKey).ApiKey;
                    if (context.FlexClientsCannotInvokes.Any(p => p.ApiKey == key && p.Method == "FlexInterop.BroadcastEvent"))
                        throw new FlexPermissionException("ApiKey may not invoke FlexInterop.BroadcastEvent");
                }

                var document = new XmlDocument();
                document.LoadXml(data);
                MessageQueueFactory.CreateOutbound("dnaFusion-event").Send(document);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "BroadcastEvent");
            }
        }
    }
}
