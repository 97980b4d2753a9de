using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using PrilaRio;
using PrilaRio.dnaFusion.Flex.Common;
using RemObjects.SDK.Server;
using Xunit;

namespace BackEnd.Tests
{
    // The Flex server as its start runs it (ServiceManager with the settings of its App.config), on a
    // free port of 127.0.0.1.
    public class FlexServer : IDisposable
    {
        public FlexServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();

            Singleton<ServiceManager>.Instance.Start(new Configuration
            {
                Prefixes = new[] { Url },
                ServeInfoPage = true,
                ServeWebApp = true,
                SendClientAccessPolicyXml = ClientAccessPolicyType.Permissive
            });
        }

        public string Url { get; private set; }

        public void Dispose()
        {
            Singleton<ServiceManager>.Instance.Stop();
        }
    }

    [Collection("Flex server")]
    public class FlexServerTests
    {
        private class Library : IFlexServiceLibrary
        {
            public string Name { get { return "Test library"; } }
            public string Version { get { return "9.8"; } }
        }

        private readonly FlexServer _server;

        public FlexServerTests(FlexServer server)
        {
            _server = server;
        }

        private (int Status, string ContentType, byte[] Body, WebHeaderCollection Headers) Get(string path)
        {
            var request = WebRequest.CreateHttp(_server.Url + path);
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }

            using (response)
            using (var body = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(body);
                return ((int)response.StatusCode, response.ContentType, body.ToArray(), response.Headers);
            }
        }

        private string Text(string path, string contentType)
        {
            var answer = Get(path);
            Assert.Equal(200, answer.Status);
            Assert.Equal(contentType, answer.ContentType);
            return Encoding.UTF8.GetString(answer.Body);
        }

        [Fact]
        public void FixedAnswersAndIgnoredPaths()
        {
            Assert.Equal("User-agent: *\nDisallow: /\n", Text("robots.txt", "text/plain").Replace("\r\n", "\n"));
            Assert.Contains("<domain uri=\"*\"/>", Text("clientaccesspolicy.xml", "text/xml"));
            Assert.Contains("<allow-access-from domain=\"*\"/>", Text("crossdomain.xml", "text/xml"));
            Assert.Contains("Client Connection Test Success", Text("clientconnectiontest.htm", "text/html"));
            Assert.Contains("Client Connection Test Success", Text("clientconnectiontest.html", "text/html"));

            var ignored = Get("wp-login.php");
            Assert.Equal(404, ignored.Status);
            Assert.Empty(ignored.Body);
            Assert.Equal(404, Get("no-such-dispatcher").Status);
        }

        [Fact]
        public void InfoPageDocumentationAndServiceDescription()
        {
            string info = Text("", "text/html");
            Assert.Contains("<a href=\"/rodl\">", info);
            Assert.Contains("<h2>VersionInfo</h2>", info);        // the public dispatcher and its documentation
            Assert.Contains("<code>versioninfo.xml</code>", info);

            string doc = Text("doc", "text/html");
            Assert.Contains("string[] CanInvoke(string apiKey);", doc);
            Assert.Contains("Sub BroadcastEvent(ByVal apiKey As String, ByVal data As String)", doc);

            var rodl = Get("rodl?service=FlexInfo");
            Assert.Equal("Flex for DNA Fusion", rodl.Headers["Server"]);
            var library = XElement.Parse(Encoding.UTF8.GetString(rodl.Body));
            Assert.Equal(new[] { "AFlexService", "FlexInfo", "FlexPermissions", "FlexInterop" },
                library.Descendants("Service").Select(s => (string)s.Attribute("Name")));
        }

        [Fact]
        public void EmbeddedScriptsStylesAndImages()
        {
            Assert.Contains("var SyntaxHighlighter", Text("shcore.js", "application/javascript, text/javascript"));
            Assert.Contains("brushes.csharp", Text("shbrushcsharp.js", "application/javascript, text/javascript"));
            Assert.Contains("brushes.vb", Text("shbrushvb.js", "application/javascript, text/javascript"));
            Assert.Contains("brushes.xml", Text("shbrushxml.js", "application/javascript, text/javascript"));
            Assert.Contains("pre.syntaxhighlighter", Text("shcore.css", "text/css"));
            Assert.Contains(".keyword", Text("shthemedefault.css", "text/css"));
            Assert.Contains("HTTPClientChannel", Text("remobjectssdk.js", "application/javascript, text/javascript"));

            var icon = Get("favicon.ico");
            Assert.Equal("image/x-icon", icon.ContentType);
            Assert.Equal(new byte[] { 0, 0, 1, 0 }, icon.Body.Take(4));
            var png = Get("document.png");
            Assert.Equal("image/png", png.ContentType);
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Body.Take(4));
        }

        [Fact]
        public void VersionInfoListsTheServiceLibrariesAndHistoryFillsItsTemplate()
        {
            Singleton<ServiceManager>.Instance.Services.Add(new Library());
            try
            {
                var info = XDocument.Parse(Text("versioninfo.xml", "text/xml").TrimStart('\uFEFF'));
                var libraries = info.Root.Elements("library").ToList();
                Assert.Equal("PrilaRio.dnaFusion.Flex.Common", (string)libraries[0].Element("name"));
                Assert.Equal("Test library", (string)libraries[1].Element("description"));
                Assert.Equal("9.8", (string)libraries[1].Element("version"));
            }
            finally
            {
                Singleton<ServiceManager>.Instance.Services.Clear();
            }

            string history = Text("versionhistory.html", "text/html");
            Assert.Contains("<title>Flex for DNA Fusion - Version history</title>", history);
            Assert.Contains("src=\"/document.png\"", history);
        }

        [Fact]
        public void SamplesFileAndWebAppFolder()
        {
            var samples = Get("prilario.dnafusion.flex.samples.zip");
            Assert.Equal(200, samples.Status);
            Assert.Equal(new byte[] { (byte)'P', (byte)'K' }, samples.Body.Take(2));

            string index = Text("web/", "text/html");
            Assert.Contains("<code>web/</code>", index);                          // %dispatcher%
            Assert.Contains("<code id=\"initParams\">ServeInfoPage=", index);     // %initParams%
            Assert.Equal(404, Get("web/no-such-file.js").Status);
        }
    }
}
