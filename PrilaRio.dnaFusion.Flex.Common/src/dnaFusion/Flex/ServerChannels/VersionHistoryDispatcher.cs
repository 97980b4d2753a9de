/*
 * Serves the version history page and its document.png icon, both embedded WPF resources, when the
 * channel has ServeInfoPage and ServeWebApp on. The request URL is split against the channel
 * prefixes, and basePath picks the image or the page. For the page, the %BASEPATH% and %NAME%
 * placeholders in the HTML template are filled in before it is written.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Resources;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    class VersionHistoryDispatcher : ACustomDispatcher
    {
        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            // Matching needs only ServeInfoPage. ServeWebApp is checked in Process, so a matched
            // request with ServeWebApp off gets nothing written.
            return sender != null && sender.ServeInfoPage && (dispatcher == "versionhistory.html" || dispatcher == "document.png");
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                var httpServerChannel = info.ServerChannel as HttpSysServerChannel;
                if (httpServerChannel != null && httpServerChannel.ServeWebApp)
                {
                    string path;
                    string basePath;
                    string subPath ;
                    HttpHelpers.SplitPath(httpServerChannel.Prefixes, info.Context.Request.Url, out basePath, out path, out subPath);

                    // basePath is lower-cased, so the image is found whatever the URL casing. Any
                    // other value, including versionhistory.html, falls to the HTML branch.
                    if (basePath.ToLower() == "document.png")
                    {
                        info.Context.Response.ContentType = "image/png";
                        var docUrl = new Uri("/PrilaRio.dnaFusion.Flex.Common;component/Resources/Document.png", UriKind.RelativeOrAbsolute);
                        using (var stream = Application.GetResourceStream(docUrl).Stream)
                        {
                            Common.StreamHelpers.WriteStreamToResponse(stream, info.Context.Response);
                        }
                    }
                    else
                    {
                        info.Context.Response.ContentType = "text/html";
                        var url = new Uri("/PrilaRio.dnaFusion.Flex.Common;component/Resources/VersionHistory.html", UriKind.RelativeOrAbsolute);
                        string response;
                        using (var stream = Application.GetResourceStream(url).Stream)
                        {
                            // The template is read fully into a string because the placeholders
                            // must be substituted before anything is sent.
                            response = Common.StreamHelpers.StreamToString(stream);
                        }

                        // Ensures subPath ends in a slash: null or empty becomes "/", "api"
                        // becomes "api/", and "api/" stays unchanged.
                        if (subPath == null || subPath == "")
                        {
                            subPath = "";
                        }

                        if (!subPath.EndsWith("/"))
                        {
                            subPath += "/";
                        }

                        // Replace swaps every occurrence and is case-sensitive, so the
                        // placeholders must appear in the template exactly as written here.
                        response = response.Replace("%BASEPATH%", subPath).Replace("%NAME%", "Flex for DNA Fusion");
                        Common.StreamHelpers.WriteAnsiStringToResponse(response, info.Context.Response);
                    }

                    // One Close serves both the image branch and the page branch.
                    info.Context.Response.Close();
                }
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
