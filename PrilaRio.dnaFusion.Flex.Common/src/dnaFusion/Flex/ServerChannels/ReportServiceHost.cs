/*
 * Hosts a Telerik report service type T over WCF at one address per configured binding, each
 * ending in the given virtual path. The constructor passes the distinct binding addresses to
 * ServiceHost as base addresses, then Init adds a SOAP report endpoint for every binding and a
 * REST "resources" endpoint plus a "mex" metadata endpoint for each scheme in use, plain HTTP or
 * SSL. Exception details are kept out of faults. StartListening or Activate opens the host, and
 * StopListening or Deactivate closes it.
 */
using PrilaRio.dnaFusion.Flex.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Windows.Forms;
using System.Xml;
using Telerik.Reporting.Service;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    public class ReportServiceHost<T> : ServiceHost where T : ReportServiceBase
    {
        public ReportServiceHost(BindingsList bindings, string virtualPath = "Reports")
            : base(typeof(T), CreateBaseAddresses(bindings, virtualPath))
        {
            Init(bindings, virtualPath);
        }
        private static Uri[] CreateBaseAddresses(BindingsList bindings, string virtualPath)
        {
            List<Uri> baseAddresses = new List<Uri>();

            bindings.ForEach(item =>
            {
                baseAddresses.Add(new Uri($"{item.ToString(withPublisher: false, withRemoteId: false)}{virtualPath}"));
            });

            // Distinct merges bindings that render to the same URI once publisher and remote id
            // are dropped. ServiceHost accepts at most one base address per scheme, so the
            // bindings must produce at most one distinct http address and one distinct https
            // address.
            return baseAddresses.Distinct().ToArray();
        }

        private void Init(BindingsList bindings, string virtualPath)
        {
            // audit is set once any binding is plain HTTP and normal once any binding uses SSL;
            // both drive the shared resources and metadata endpoints below.
            bool audit = false;
            bool normal = false;
            foreach (HttpSysBinding item in bindings)
            {
                if (!item.UseSSL && !audit) audit = true;
                if (item.UseSSL && !normal) normal = true;
                var path = $"{item.ToString(withPublisher: false, withRemoteId: false)}{virtualPath}";

               
                // MaxBufferSize matches MaxReceivedMessageSize, as buffered transfer requires, and
                // together with the raised quotas and ten-minute timeouts it lets large report
                // payloads through.
                BasicHttpBinding hbinding = new BasicHttpBinding()
                {
                    MaxReceivedMessageSize = int.MaxValue,
                    MaxBufferSize = int.MaxValue,

                    ReceiveTimeout = new TimeSpan(0, 10, 0),
                    SendTimeout = new TimeSpan(0, 10, 0),

                    ReaderQuotas = new XmlDictionaryReaderQuotas
                    {
                        MaxArrayLength = int.MaxValue,
                        MaxStringContentLength = int.MaxValue
                    }
                };
               
                if (item.UseSSL)
                {
                    hbinding.Security.Mode = BasicHttpSecurityMode.Transport;
                }
                ServiceEndpoint se = AddServiceEndpoint(typeof(IReportService), hbinding, "");
                // The empty relative address would resolve against the scheme's base address, so
                // it is replaced with this binding's own full URI and a "localhost" DNS identity.
                se.Address = new EndpointAddress(new Uri(path), EndpointIdentity.CreateDnsIdentity("localhost"), new System.ServiceModel.Channels.AddressHeader[0]);
            }

            if (audit)
            {
                // The relative "resources" address resolves against the plain HTTP base address.
                ServiceEndpoint resourcesEndpoint = AddServiceEndpoint(typeof(IResourceService), new WebHttpBinding(), "resources");
                resourcesEndpoint.Behaviors.Add(new WebHttpBehavior());
               
            }

            if (normal)
            {
               var binding= new WebHttpBinding();
                binding.Security.Mode = WebHttpSecurityMode.Transport;
                // Transport security binds this endpoint to the https base address.
                ServiceEndpoint resourcesEndpoint = AddServiceEndpoint(typeof(IResourceService), binding, "resources");
                resourcesEndpoint.Behaviors.Add(new WebHttpBehavior());
            }

            // Behaviors are keyed by type, so any existing metadata behavior is reused rather than
            // added twice.
            ServiceMetadataBehavior metadataBehavior = this.Description.Behaviors.Find<ServiceMetadataBehavior>();
            if (metadataBehavior == null)
            {
                metadataBehavior = new ServiceMetadataBehavior();
                this.Description.Behaviors.Add(metadataBehavior);
            }
            if (audit)
            {
                metadataBehavior.HttpGetEnabled = true;
                AddServiceEndpoint("IMetadataExchange", MetadataExchangeBindings.CreateMexHttpBinding(), "mex");
            }
            if (normal)
            {
                metadataBehavior.HttpsGetEnabled = true;
                AddServiceEndpoint("IMetadataExchange", MetadataExchangeBindings.CreateMexHttpsBinding(), "mex");
            }

            ServiceDebugBehavior debug = this.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug == null)
            {
                debug = new ServiceDebugBehavior();
                this.Description.Behaviors.Add(debug);
            }
            debug.IncludeExceptionDetailInFaults = false;
        }

        /// <summary>
        /// Both start methods just call Open, which throws if the host is already open.
        /// </summary>
        public void StartListening()
        {
            Open();
        }
        public void StopListening()
        {
            Close();
        }
        public void Activate() { Open(); }
        public void Deactivate() { Close(); }
    }
}
