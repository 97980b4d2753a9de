/*
 * Defines collection types whose XML layout is set by attributes, and a set of dispatchers for an
 * HTTP.sys server channel. Each dispatcher's CanHandlePath decides from the request's dispatcher
 * name whether it claims the request, and its Process writes the response. The two policy-file
 * dispatchers first look for a file in a Web folder beside the executing assembly. If that file is
 * absent, they write built-in XML only when the channel's client access policy setting is
 * Permissive. Every Process in the ServerChannels namespace wraps its work in SmartInspect enter
 * and leave logging, and logs then rethrows any exception.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using Gurock.SmartInspect;
using PrilaRio.XML;

namespace PrilaRio.dnaFusion.Flex.Common
{
    #region DispatchersList
    /// <summary>
    /// The attributes mark Count and Capacity for skipping, name each string item Dispatcher, and
    /// set collection grouping with singular item naming.
    /// </summary>
    [XmlSkip("Count", false)]
    [XmlSkip("Capacity", false)]
    [XmlListObject(typeof(string), "Dispatcher")]
    [XmlListOptions(XmlListGroupingOptions.Collection, "", XmlItemNamingOptions.Singular)]
    public class DispatchersList : ObservableCollection<String>
    {
        /// <summary>
        /// Adds the arguments in order, so duplicates are kept as separate entries; a call with no
        /// arguments gives an empty list.
        /// </summary>
        public DispatchersList(params string[] dispatchers )
        {
            (dispatchers).ForEach(p => Add(p));
        }
    }
    #endregion

    #region InstalledVersion
    /// <summary>
    /// A record of one installed version: its version text, when it was installed and a notified
    /// flag.
    /// </summary>
    public class InstalledVersion
    {
        public string Version { get; set; }
        /// <summary>
        /// The install time uses a month/day/year pattern with a 24-hour clock, so 2:05:09 PM is
        /// written with time part 14:05:09.
        /// </summary>
        [XmlFormat("ToString", "MM/dd/yyyy HH:mm:ss")]
        public DateTime Installed { get; set; }
        public bool Notified { get; set; }
    }
    #endregion

    #region InstalledVersionsList
    /// <summary>
    /// Same list layout as DispatchersList, but each InstalledVersion item is named Info.
    /// </summary>
    [XmlListObject(typeof(InstalledVersion), "Info")]
    [XmlSkip("Count", false)]
    [XmlSkip("Capacity", false)]
    [XmlListOptions(XmlListGroupingOptions.Collection, "", XmlItemNamingOptions.Singular)]
    public class InstalledVersionsList : ObservableCollection<InstalledVersion>
    {
    }
    #endregion
}

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    #region ClientAccessPolicyDispatcher
    /// <summary>
    /// Answers requests for clientaccesspolicy.xml, from a file on disk or from a built-in policy.
    /// </summary>
    class ClientAccessPolicyDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender,
                                          System.Net.HttpListenerContext context,
                                          string dispatcher,
                                          params string[] prefixes)
        {
            // Uses string.Equals, which is exact and case-sensitive, so ClientAccessPolicy.xml is
            // not claimed; unlike several other dispatchers, it does not check sender.
            return dispatcher.Equals("clientaccesspolicy.xml");
        }

        // Main process method...
        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                // The file is looked for in a Web folder next to the executing assembly; an
                // assembly in C:\App gives C:\App\Web\clientaccesspolicy.xml.
                string dir = System.IO.Path
                                    .GetDirectoryName(System.Reflection.Assembly
                                        .GetExecutingAssembly().Location);
                if (!dir.IsEmpty())
                {
                    string path = System.IO.Path.Combine(dir, "Web", "clientaccesspolicy.xml");
                    // A file on disk takes priority over the built-in policy and the channel
                    // setting, and is streamed as is.
                    if (System.IO.File.Exists(path))
                    {
                        info.Context.Response.ContentType = "text/xml";
                        using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                        {
                            Common.StreamHelpers.WriteStreamToResponse(fs, info.Context.Response);
                        }
                        return;
                    }
                }

                // Fallback: only a channel that is an HttpSysServerChannel with
                // SendClientAccessPolicyXml set to Permissive gets a body; any other setting
                // leaves cap empty.
                HttpSysServerChannel sc = info.ServerChannel as HttpSysServerChannel;
                if (sc != null)
                {
                    String cap = String.Empty;
                    if (sc.SendClientAccessPolicyXml == RemObjects.SDK.Server.ClientAccessPolicyType.Permissive)
                    {
                        // The built-in policy allows requests with any headers from any domain,
                        // for the root path and all its subpaths.
                        cap = "<?xml version=\"1.0\" encoding=\"utf-8\"?><access-policy><cross-domain-access><policy>" +
                            "<allow-from http-request-headers=\"*\"><domain uri=\"*\"/></allow-from>" +
                            "<grant-to><resource path=\"/\" include-subpaths=\"true\"/></grant-to></policy></cross-domain-access></access-policy>";
                    }

                    // clientAccessPolicyXML...?
                    if (cap != String.Empty)
                    {
                        info.Context.Response.ContentType = "text/xml";
                        Common.StreamHelpers.WriteAnsiStringToResponse(cap, info.Context.Response);
                    }
                }

                // Reached on both fallback outcomes, so the response is closed with or without a
                // body.
                info.Context.Response.Close();
            }
            catch (Exception e)
            {
                // Logging before rethrowing records the failure, and the caller still receives the
                // exception; the finally block logs the method exit on every path.
                SiAuto.Main.LogException(e);
                throw e;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }

    }
    #endregion

    #region ClientConnectionTestDispatcher
    /// <summary>
    /// Serves a fixed page that a client can load to confirm it reaches the server.
    /// </summary>
    class ClientConnectionTestDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender,
                                          System.Net.HttpListenerContext context,
                                          string dispatcher,
                                          params string[] prefixes)
        {
            // Needs a channel and accepts both the .htm and .html spellings, matched exactly and
            // case-sensitively.
            return sender != null
                && (dispatcher == "clientconnectiontest.htm" ||
                     dispatcher == "clientconnectiontest.html");
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                // The page is the same on every request; only its body text states success.
                System.Text.StringBuilder page = new System.Text.StringBuilder();
                page.AppendLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
                page.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" >");
                page.AppendLine("<head>");
                page.AppendLine("<title>Client Connection Test</title>");
                page.AppendLine("</head>");
                page.AppendLine("<body>");

                page.AppendLine("Client Connection Test Success");

                page.AppendLine("</body>");
                page.AppendLine("</html>");
                info.Context.Response.ContentType = "text/html";
                Common.StreamHelpers.WriteAnsiStringToResponse(page.ToString(), info.Context.Response);
                // Close ends the response after the page is written.
                info.Context.Response.Close();
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                throw e;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }
    }
    #endregion

    #region CrossDomainDispatcher
    /// <summary>
    /// Answers requests for crossdomain.xml in the same way as ClientAccessPolicyDispatcher: a disk
    /// file first, then a built-in policy.
    /// </summary>
    class CrossDomainDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender,
                                          System.Net.HttpListenerContext context,
                                          string dispatcher,
                                          params string[] prefixes)
        {
            return dispatcher.Equals("crossdomain.xml");
        }

        // Main process method...
        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                // Same lookup rule as before: the Web folder beside the executing assembly, here
                // for crossdomain.xml.
                string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                if (!dir.IsEmpty())
                {
                    string path = System.IO.Path.Combine(dir, "Web", "crossdomain.xml");
                    if (System.IO.File.Exists(path))
                    {
                        info.Context.Response.ContentType = "text/xml";
                        using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                        {
                            Common.StreamHelpers.WriteStreamToResponse(fs, info.Context.Response);
                        }
                        return;
                    }
                }

                HttpSysServerChannel sc = info.ServerChannel as HttpSysServerChannel;
                if (sc != null)
                {
                    String cap = String.Empty;
                    // The same SendClientAccessPolicyXml setting decides here, so a single channel
                    // setting governs both policy files.
                    if (sc.SendClientAccessPolicyXml == RemObjects.SDK.Server.ClientAccessPolicyType.Permissive)
                    {
                        // The built-in policy limits policy files to the master one, and allows
                        // access and all request headers from any domain.
                        cap = "<?xml version=\"1.0\" encoding=\"utf-8\"?><cross-domain-policy>" +
                            "<site-control permitted-cross-domain-policies=\"master-only\"/>" +
                            "<allow-access-from domain=\"*\"/>" +
                            "<allow-http-request-headers-from domain=\"*\" headers=\"*\"/>" +
                            "</cross-domain-policy>";
                    }

                    // clientAccessPolicyXML...?
                    if (cap != String.Empty)
                    {
                        info.Context.Response.ContentType = "text/xml";
                        Common.StreamHelpers.WriteAnsiStringToResponse(cap, info.Context.Response);
                    }
                }

                // Closes the response whether or not a fallback policy was written.
                info.Context.Response.Close();
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                throw e;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }
    }
    #endregion

    #region DocDispatcher
    /// <summary>
    /// Serves the server documentation page.
    /// </summary>
    class DocDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender,
                                          System.Net.HttpListenerContext context,
                                          string dispatcher,
                                          params string[] prefixes)
        {
            // Claimed only when there is a channel with ServeInfoPage on and the name is exactly
            // doc.
            return sender != null && sender.ServeInfoPage && (dispatcher == "doc");
        }

        // Main process method...
        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                info.Context.Response.ContentType = "text/html";
                // The HTML comes from HtmlServerInfo.GetServerDocumentation, called with null, and
                // is written as one string.
                Common.StreamHelpers.WriteAnsiStringToResponse(HtmlServerInfo.GetServerDocumentation(null), info.Context.Response);
                info.Context.Response.Close();
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                throw e;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }
    }
    #endregion

    #region FavIconDispatcher
    /// <summary>
    /// Serves the site icon, preferring a file on disk over an embedded resource.
    /// </summary>
    class FavIconDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender,
                                          System.Net.HttpListenerContext context,
                                          string dispatcher,
                                          params string[] prefixes)
        {
            // The file check here does not change the result: the method returns true for
            // favicon.ico whether or not the file exists, and false for any other name. Process
            // picks which icon to send.
            if (sender != null && sender.ServeWebApp && dispatcher == "favicon.ico")
            {
                string fip = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(
                    System.Reflection.Assembly.GetExecutingAssembly().Location), "Web", "FavIcon.ico");
                if (System.IO.File.Exists(fip))
                {
                    return true;
                }
            }

            return dispatcher == "favicon.ico";
        }

        // Main process method...
        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                HttpSysServerChannel sc = info.ServerChannel as HttpSysServerChannel;
                // The disk icon Web\FavIcon.ico is used only when the channel has ServeWebApp on
                // and the file exists.
                if (sc != null && sc.ServeWebApp)
                {
                    string fip = System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(
                            System.Reflection.Assembly.GetExecutingAssembly().Location),
                            "Web", "FavIcon.ico");
                    if (System.IO.File.Exists(fip))
                    {
                        info.Context.Response.ContentType = "image/x-icon";
                        using (System.IO.FileStream fs = new System.IO.FileStream(fip, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                        {
                            Common.StreamHelpers.WriteStreamToResponse(fs, info.Context.Response);
                        }
                        // Close follows so the client sees the end of the response.
                        info.Context.Response.Close();
                        return;
                    }
                }

                // Otherwise the icon is read from a WPF pack URI that points to a resource
                // embedded in the Common assembly.
                Uri u = new Uri(@"/PrilaRio.dnaFusion.Flex.Common;component/Resources/DNA Fusion Flex.ico", UriKind.RelativeOrAbsolute);
                info.Context.Response.ContentType = "image/x-icon";
                using (System.IO.Stream fs = Application.GetResourceStream(u).Stream)
                {
                    Common.StreamHelpers.WriteStreamToResponse(fs, info.Context.Response);
                }

                // Close completes the response for the embedded icon, matching the Close on the
                // disk path.
                info.Context.Response.Close();
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                throw e;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }
    }
    #endregion
}

namespace PrilaRio.dnaFusion.Flex.Common.CustomDispatchers
{
    /// <summary>
    /// Ends requests whose names are in a fixed list with a bare 404, so no other dispatcher
    /// handles them.
    /// </summary>
    class IgnoreDispatcher : PrilaRio.dnaFusion.Flex.ServerChannels.ACustomDispatcher
    {
        /// <summary>
        /// Matching uses LINQ Contains with the default string comparer, so an entry must match
        /// exactly and case-sensitively. admin is matched but Admin is not, and nice%20ports,
        /// matches only with its percent-encoding and trailing comma.
        /// </summary>
        static string[] ignoreList = new string[] { "servercommandservice", "serverapi", "nice%20ports,", "ic.asp", "wp-login.php", "blog"
                                            ,"wordpress","wp","thisfiledne","muieblackcat","phpmyadmin","pma","myadmin","fastenv","etc"
                                            , "Diagnostics.asp", "Ringing.at.your.dorbell!", "testproxy.php","manager","cgi-bin", "admin"};

        public override bool CanHandlePath(PrilaRio.dnaFusion.Flex.ServerChannels.HttpSysServerChannel sender,
                                                                  System.Net.HttpListenerContext context,
                                                                  string dispatcher, params string[] prefixes)
        {
            return ignoreList.Contains(dispatcher);
        }

        /// <summary>
        /// Sets the status and closes the response with no body and no logging, unlike the other
        /// dispatchers.
        /// </summary>
        public override void Process(PrilaRio.dnaFusion.Flex.ServerChannels.HttpSysServerChannelInfo info)
        {
            info.Context.Response.StatusDescription = "Not found";
            info.Context.Response.StatusCode = 404;
            info.Context.Response.Close();
        }
    }
}
