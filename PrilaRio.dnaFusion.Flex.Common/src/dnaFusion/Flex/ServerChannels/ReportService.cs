/*
 * Supplies the Telerik report service with the address of the current WCF request, taken from its
 * To header, and with the running executable's directory, ending in a backslash, as its
 * application path.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Windows.Forms;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    [KnownType(typeof(object[]))]
    public class ReportService : Telerik.Reporting.Service.ReportServiceBase
    {
        protected override System.Uri BaseAddress
        {
            get
            {
                // This needs an active service operation, because OperationContext.Current is null
                // outside one and the next line would then throw.
                OperationContext context = OperationContext.Current;
                Uri url = context.RequestContext.RequestMessage.Headers.To;
                return url;
            }
        }

        protected override string ApplicationPath
        {
            get { return (Path.GetDirectoryName(Application.ExecutablePath)) + @"\"; }
        }
    }
}
