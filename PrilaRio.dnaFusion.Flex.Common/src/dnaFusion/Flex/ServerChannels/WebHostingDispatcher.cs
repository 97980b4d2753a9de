/*
 * Serves static files from a "Web" folder next to the executing assembly. CanHandlePath accepts a
 * request only when the channel serves the web app. In info-page mode it also requires the "web"
 * dispatcher. Finally, the URL-decoded filename from ExtractFilename must name an existing file.
 * Process resolves the filename again the same way. It rewrites index.html's placeholders with a
 * base path derived from the request URL and with configuration init params. Other files are
 * streamed, and a missing file gets 404. ExtractFilename empties any path whose full form leaves
 * the Web folder, so such requests are rejected or answered with 404.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web;
using Gurock.SmartInspect;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
	internal class WebHostingDispatcher : ACustomDispatcher
	{
		public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, String dispatcher, params String[] prefixes)
		{
			// A null channel or one with web-app serving off never matches.
			if (sender == null || !sender.ServeWebApp) return false;
			// only handle web-dispatch in Info-Page mode
			if (sender.ServeInfoPage && dispatcher != "web") return false;

			string filename = ExtractFilename(sender, context);
			string decodedFilename = HttpUtility.UrlDecode(filename);
			// An empty result means no file applies or the path escaped the Web folder.
			return !decodedFilename.IsEmpty() && File.Exists(decodedFilename);
		}

		public override void Process(HttpSysServerChannelInfo info)
		{
			SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
			try
			{
				try
				{
					// For any other channel type nothing is written, and the response is still
					// closed with its default status.
					HttpSysServerChannel serverChannel = info.ServerChannel as HttpSysServerChannel;
					if (serverChannel != null)
					{
						string dispatcher;
						string filename = ExtractFilename(serverChannel, info.Context, out dispatcher);
						
						string decodedFilename = HttpUtility.UrlDecode(filename);

						SiAuto.Main.LogString(Level.Debug, "Uri", info.Context.Request.Url.ToString());
						SiAuto.Main.LogString(Level.Debug, "filename", decodedFilename);

						if (File.Exists(decodedFilename))
						{
							info.Context.Response.ContentType = MimeExtensionHelper.GetMimeType(decodedFilename);
							string justFileName = Path.GetFileName(decodedFilename);
							// ToLower makes this case-insensitive, so the "Index.html" chosen by
							// ExtractFilename counts as the index page.
							bool isIndexPage = justFileName != null && justFileName.ToLower() == "index.html";
							if (isIndexPage)
							{
								// tweak base-path for WebApp
								string dummy;
								string justDispatcher;
								string justPath;
								HttpHelpers.SplitPath(serverChannel.Prefixes, info.Context.Request.Url, out justDispatcher, out dummy, out justPath);
								// The branches are checked in order. With dispatcher "app" and
								// path "/", the base is "app/". With dispatcher "app" and path
								// "/x", it becomes "/x/app/". An empty dispatcher with an empty or
								// "/" path gives "./". Otherwise a trailing slash is ensured.
								if (!justDispatcher.IsEmpty() && justDispatcher != "/" && justPath == "/")
								{
									justPath = justDispatcher + "/";	// has to end in slash - so no "EnsureEndsWith" like in "SplitPath"
								}
								else if (!justDispatcher.IsEmpty() && (justDispatcher != justPath))
								{
									justPath = justPath + "/" + justDispatcher + "/";
								}
								else if (justPath.IsEmpty() || justPath == "/")
								{
									justPath = "./";
								}
								else if (!justPath.EndsWith("/"))
								{
									justPath += "/";
								}

								string pageData = File.ReadAllText(decodedFilename);
								// "%dispatcher%/" is replaced first because justPath already ends
								// in a slash; replacing the bare token first would leave a double
								// slash.
								StreamHelpers.WriteAnsiStringToResponse(pageData
									.Replace("%dispatcher%/", justPath)
									.Replace("%dispatcher%", justPath)
									.Replace("%initParams%", InitParams()),
									info.Context.Response);
							}
							else
							{
								using (FileStream fileStream = new FileStream(decodedFilename, FileMode.Open, FileAccess.Read, FileShare.Read))
								{
									// Files over 5,000,000 bytes go through the large-stream
									// helper. FileShare.Read lets other readers open the file
									// meanwhile.
									if (fileStream.Length > 5000000)	// 5MB
									{
										StreamHelpers.WriteLargeStreamToResponse(fileStream, info.Context.Response);
									}
									else
									{
										StreamHelpers.WriteStreamToResponse(fileStream, info.Context.Response);
									}
								}
							}
						}
						else
						{
							// This also covers an empty filename from ExtractFilename, since
							// File.Exists returns false for an empty string.
							info.Context.Response.StatusCode = 404;
						}
					}

					// Reached on every non-exception path, including 404 and the non-matching
					// channel type.
					info.Context.Response.Close();
				}
				catch (Exception ex)
				{
					SiAuto.Main.LogException(ex);
					throw;
				}
			}
			finally
			{
				SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
			}
		}

		private string ExtractFilename(HttpSysServerChannel sender, HttpListenerContext context)
		{
			string dispatcher;
			return ExtractFilename(sender, context, out dispatcher);
		}

		/// <summary>
		/// Determine which file to use
		/// </summary>
		private string ExtractFilename(HttpSysServerChannel sender, HttpListenerContext context, out string dispatcherOriginalName)
		{
			string justDispatcher, justPath;
			// The first output is the leading path segment and the second is what follows it. In
			// info-page mode the second segment names the file, so a request for "web" alone
			// resolves to Web/Index.html.
			HttpHelpers.SplitPath(sender.Prefixes, context.Request.Url, out dispatcherOriginalName, out justDispatcher, out justPath);

			string executingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			string filename = string.Empty;
			if (sender.ServeInfoPage)
			{
				// _WEB_-Directory
				if (dispatcherOriginalName.ToLower() == "web")
				{
					if (justDispatcher.IsEmpty() || justDispatcher == "/")
					{
						justDispatcher = "Index.html";
					}

					if (executingDirectory != null)
					{
						filename = Path.Combine(executingDirectory, "Web", justDispatcher);
					}
				}
			}
			else
			{
				// WebApp-Directory
				bool isIndexPage = dispatcherOriginalName.IsEmpty() || dispatcherOriginalName == "/" || dispatcherOriginalName.ToLower() == "index.html";
				// In web-app mode the leading segment itself is the file name. Empty, "/" or
				// index.html in any case maps to Index.html.
				if (executingDirectory != null)
				{
					filename = Path.Combine(executingDirectory, "Web", (isIndexPage ? "Index.html" : dispatcherOriginalName));
				}
			}
			if (!filename.IsEmpty())
			{
				// the resolved file has to stay inside the web folder
				try
				{
					// The root is forced to end in exactly one separator, so a sibling folder such
					// as "Web2" cannot pass the prefix test.
					string webRoot = Path.GetFullPath(Path.Combine(executingDirectory, "Web")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
					// The check runs on the decoded form because callers decode the returned name
					// again before File.Exists.
					string fullPath = Path.GetFullPath(HttpUtility.UrlDecode(filename));
					if (!fullPath.StartsWith(webRoot, StringComparison.OrdinalIgnoreCase))
					{
						filename = string.Empty;
					}
				}
				catch (Exception)
				{
					// If GetFullPath throws, for example on invalid path characters, the filename
					// is emptied and the request gets no file.
					filename = string.Empty;
				}
			}
			return filename;
		}

		private string InitParams()
		{
			// The only init parameter is ServeInfoPage from the read-only configuration, formatted
			// by ToInitParams.
			Configuration conf = Configuration.GetReadOnly();
			var nvc = new NameValueCollection
			          	{
			          		{"ServeInfoPage", conf.ServeInfoPage.ToString()}
			          	};
			return nvc.ToInitParams();
		}
	}
}
