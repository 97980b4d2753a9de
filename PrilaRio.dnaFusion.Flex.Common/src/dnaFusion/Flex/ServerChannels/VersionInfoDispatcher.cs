/*
 * Answers requests for versioninfo paths with an XML document. The document lists this library's
 * own assembly name and version, then one library entry per service registered with the
 * ServiceManager singleton. Process writes the XML to the response stream and closes the response.
 * Any failure is logged and rethrown, and entry and exit are logged at Debug level. Documentation
 * reads an embedded HTML resource on every access.
 */
using System;
using System.Net;
using System.Reflection;
using System.Xml.Linq;
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
	internal class VersionInfoDispatcher : ACustomDispatcher
	{
		public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, String dispatcher, params String[] prefixes)
		{
			// Matching is exact and case-sensitive against four names, and a null sender never
			// matches.
			return sender != null && (dispatcher == "versioninfo.html" || dispatcher == "versioninfo.htm" || dispatcher == "versioninfo" || dispatcher == "versioninfo.xml");
		}

		public override void Process(HttpSysServerChannelInfo info)
		{
			SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
			try
			{
				try
				{
					info.Context.Response.ContentType = "text/xml";
					XDocument xmlDocument = new XDocument(new XDeclaration("1.0", "utf-8", "yes"));

					var xmlVersionInfoRoot = new XElement("versionInfo");
					xmlDocument.Add(xmlVersionInfoRoot);

					AssemblyName assemblyName = GetType().Assembly.GetName();
					xmlVersionInfoRoot.Add(new XElement("library",
											new XElement("name", assemblyName.Name),
											new XElement("description", "Common library for Flex for DNA Fusion"),
											new XElement("version", assemblyName.Version.ToString(2))));
					foreach (var service in Singleton<ServiceManager>.Instance.Services)
					{
						xmlVersionInfoRoot.Add(new XElement("library",
												new XElement("name", service.GetType().Assembly.GetName().Name),
												new XElement("description", service.Name),
												new XElement("version", service.Version)));
					}

					// The response is closed only after the whole document has been written; an
					// exception skips the close here.
					xmlDocument.Save(info.Context.Response.OutputStream);

					info.Context.Response.Close();
				}
				catch (Exception ex)
				{
					SiAuto.Main.LogException(ex);
					throw ex;
				}
			}
			finally
			{
				SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
			}
		}

		public override bool IsPublic
		{
			get
			{
				return true;
			}
		}

		public override String Title
		{
			get
			{
				return "VersionInfo";
			}
		}

		public override String Documentation
		{
			get
			{
				return GetDocumentation();
			}
		}

		private String GetDocumentation()
		{
			// This pack-style URI is resolved through the WPF Application resource lookup, so the
			// HTML must be compiled into this assembly as a resource.
			var resourceUri = new Uri("/PrilaRio.dnaFusion.Flex.Common;component/Resources/VersionInfo_Doc.html", UriKind.RelativeOrAbsolute);

			using (var readStream = System.Windows.Application.GetResourceStream(resourceUri).Stream)
			{
				return readStream.StreamToString();
			}
		}
	}
}
