using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PrilaRio;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.Common.OAuth;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using Xunit;

namespace BackEnd.Tests
{
    [CollectionDefinition("Flex server")]
    public class FlexServerCollection : ICollectionFixture<FlexServer>
    {
    }

    // The Flex services, the token endpoint and the licence dispatchers, called through the running
    // server channel as a client calls them, on Flex clients put in the database.
    [Collection("Flex server")]
    public class FlexServicesTests : IDisposable
    {
        private readonly FlexServer _server;
        private readonly Guid _enabled, _disabled;
        private readonly string _gate = "Gate app " + Guid.NewGuid().ToString("N").Substring(0, 8);

        public FlexServicesTests(FlexServer server)
        {
            _server = server;
            using (var context = DNAFusion.DbContext())
            {
                var enabled = context.FlexClients.Add(new PrilaRio.dnaFusion.FlexClient { Name = _gate, Description = "Visitor gate", Enabled = true, SystemID = 1 });
                var disabled = context.FlexClients.Add(new PrilaRio.dnaFusion.FlexClient { Name = _gate + " old", Description = "Retired", Enabled = false, SystemID = 1 });
                context.SaveChanges();
                _enabled = enabled.ApiKey;
                _disabled = disabled.ApiKey;
                context.FlexClientsCannotInvokes.Add(new FlexClientsCannotInvoke { ApiKey = _enabled, Method = "FlexInfo.Clients" });
                context.SaveChanges();
            }
        }

        public void Dispose()
        {
            using (var context = DNAFusion.DbContext())
            {
                context.FlexClientsCannotInvokes.RemoveRange(context.FlexClientsCannotInvokes.Where(p => p.ApiKey == _enabled));
                context.FlexClients.RemoveRange(context.FlexClients.Where(p => p.ApiKey == _enabled || p.ApiKey == _disabled));
                context.SaveChanges();
            }
        }

        private string Bin { get { return _server.Url + "bin"; } }

        [Fact]
        public void InfoAndPermissionsAnswerFromTheDatabase()
        {
            var clients = CoFlexInfo.Create(Bin).Clients();
            var gate = Assert.Single(clients, c => c.Name == _gate);
            Assert.Equal(("Visitor gate", (bool?)true), (gate.Description, gate.Enabled));
            Assert.Equal(false, Assert.Single(clients, c => c.Name == _gate + " old").Enabled);
            Assert.Equal(typeof(FlexInfo).Assembly.GetName().Version.ToString(), CoFlexInfo.Create(Bin).Version());

            var permissions = CoFlexPermissions.Create(Bin);
            Assert.Equal(new[] { "FlexInfo.Clients" }, permissions.CanNotInvoke(_enabled.ToString()));
            Assert.Equal(new[] { "FlexInfo.Version", "FlexInterop.BroadcastEvent", "FlexPermissions.CanInvoke", "FlexPermissions.CanNotInvoke" },
                permissions.CanInvoke(_enabled.ToString()));
        }

        [Fact]
        public void UnknownOrDisabledApiKeysAreRefused()
        {
            var permissions = CoFlexPermissions.Create(Bin);
            Assert.Equal("ApiKey doesn't exist", Assert.Throws<FlexPermissionException>(() => permissions.CanInvoke(Guid.NewGuid().ToString())).Message);
            Assert.Equal("ApiKey doesn't exist", Assert.Throws<FlexPermissionException>(() => permissions.CanNotInvoke("not a key")).Message);
            Assert.Equal("ApiKey has been disabled", Assert.Throws<FlexPermissionException>(() => permissions.CanInvoke(_disabled.ToString())).Message);
        }

        [Fact]
        public async Task BroadcastEventPutsTheEventOnTheEventQueue()
        {
            var marker = Guid.NewGuid().ToString("N");
            var received = new TaskCompletionSource<Message>();
            var listening = new CancellationTokenSource();
            var events = MessageQueueFactory.CreateInbound("dnaFusion-event");
            try
            {
                // The bus carries the document as JSON (its elements as properties).
                events.Listen(m =>
                {
                    if (m.Params != null && m.Params.ToString().Contains(marker))
                        received.TrySetResult(m);
                    return Task.CompletedTask;
                }, listening.Token);

                await new FlexInterop_AsyncProxy(Bin).BroadcastEventAsync(_enabled.ToString(), "<DNAEvents><DNAEvent><UniqueID>" + marker + "</UniqueID></DNAEvent></DNAEvents>");

                Assert.Same(received.Task, await Task.WhenAny(received.Task, Task.Delay(TimeSpan.FromSeconds(20))));
                Assert.Throws<FlexPermissionException>(() => CoFlexInterop.Create(Bin).BroadcastEvent(_disabled.ToString(), "<DNAEvents/>"));
            }
            finally
            {
                listening.Cancel();
            }
        }

        private (int Status, string Description, string Body) Token(string form)
        {
            var request = WebRequest.CreateHttp(_server.Url + "oauth2/token");
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            using (var body = new StreamWriter(request.GetRequestStream()))
                body.Write(form);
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
            using (var reader = new StreamReader(response.GetResponseStream()))
                return ((int)response.StatusCode, response.StatusDescription, reader.ReadToEnd());
        }

        [Fact]
        public void TokenForAFlexClientsApiKeyIsSigned()
        {
            var answer = Token("grant_type=authorization_code&apiKey=" + _enabled);
            Assert.Equal(200, answer.Status);
            var parts = ((string)JObject.Parse(answer.Body)["access_token"]).Split('.');
            var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(Pad(parts[1]))));
            Assert.Equal((_gate, "Visitor gate"), ((string)claims["name"], (string)claims["client"]));
            // A lifetime of 30 minutes; the claim is the moment it runs out, in seconds since 1970 (UTC).
            var expiry = (long)claims["exp"] - DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Assert.Equal((1800, true), ((int)JObject.Parse(answer.Body)["expires_in"], expiry > 1790 && expiry <= 1800));

            var audience = Singleton<AudiencesStore>.Instance.AudiencesList.Values.Last(a => a.UniqueKey == _enabled.ToString());
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(audience.Base64Secret)))
                Assert.Equal(parts[2], Base64Url.Encode(hmac.ComputeHash(Encoding.UTF8.GetBytes(parts[0] + "." + parts[1]))));

            // What the code answers otherwise: 400 and the reason for a wrong or disabled key, 501
            // for another grant, 400 for an operator (the licence has no web users).
            var wrongKey = Token("grant_type=authorization_code&apiKey=" + Guid.NewGuid());
            var disabledKey = Token("grant_type=authorization_code&apiKey=" + _disabled);
            Assert.Equal((400, "ApiKey doesn't exist", 400, "ApiKey has been disabled"), (wrongKey.Status, wrongKey.Description, disabledKey.Status, disabledKey.Description));
            var other = Token("grant_type=client_credentials");
            Assert.Equal((501, "The provided access grant type is invalid"), (other.Status, other.Description));
            var operatorGrant = Token("grant_type=password&username=admin&password=admin");
            Assert.Equal((400, "Not licensed for web users."), (operatorGrant.Status, operatorGrant.Description));
        }

        private static string Pad(string base64Url)
        {
            var text = base64Url.Replace('-', '+').Replace('_', '/');
            return text + new string('=', (4 - text.Length % 4) % 4);
        }

        [Fact]
        public void LicenceFileIsRefusedAndResetAnswers()
        {
            var request = WebRequest.CreateHttp(_server.Url + "licensefile");
            var refused = Assert.Throws<WebException>(() => request.GetResponse()).Response as HttpWebResponse;
            Assert.Equal((401, "License is not valid."), ((int)refused.StatusCode, refused.StatusDescription));

            using (var reset = (HttpWebResponse)WebRequest.CreateHttp(_server.Url + "resetlicense").GetResponse())
                Assert.Equal((200, "License has been reset."), ((int)reset.StatusCode, reset.StatusDescription));
            Assert.Null(Singleton<ServiceManager>.Instance.License["WebUsers"]);
        }
    }
}
