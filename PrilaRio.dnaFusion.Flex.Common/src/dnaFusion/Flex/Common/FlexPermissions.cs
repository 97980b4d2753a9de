using System;
using System.Linq;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// The FlexPermissions service. The operations are named "Service.Operation" (FlexInfo.Clients,
    /// ...); what a client may not invoke is listed per API key in the database, and it may invoke
    /// every other operation of the Flex services.
    /// </summary>
    public class FlexPermissions : IFlexPermissions
    {
        /// <summary>
        /// Every operation of the Flex services: the methods of their service interfaces.
        /// </summary>
        private static readonly string[] Operations = typeof(IFlexPermissions).Assembly.GetTypes()
            .Where(t => t.IsInterface && typeof(IROService).IsAssignableFrom(t) && !typeof(IROService_Async).IsAssignableFrom(t))
            .SelectMany(t => t.GetMethods().Select(m => t.Name.Substring(1) + "." + m.Name))
            .OrderBy(name => name)
            .ToArray();

        public string[] CanInvoke(string apiKey)
        {
            return Operations.Except(CanNotInvoke(apiKey)).ToArray();
        }

        public string[] CanNotInvoke(string apiKey)
        {
            using (var context = DNAFusion.DbContext())
            {
                var key = Client(context, apiKey).ApiKey;
                return context.FlexClientsCannotInvokes.Where(p => p.ApiKey == key).Select(p => p.Method)
                    .OrderBy(method => method).ToArray();
            }
        }

        /// <summary>
        /// The client with the API key, as the token endpoint checks it; FlexPermissionException
        /// with the endpoint's message when there is none or it is disabled.
        /// </summary>
        internal static dnaFusion.FlexClient Client(DnaFusionModel context, string apiKey)
        {
            string message;
            var client = CustomDispatchers.OAuthGetToken.ValidateApiKey(context, apiKey, out message);
            if (client == null)
                throw new FlexPermissionException(message);
            return client;
        }
    }
}
