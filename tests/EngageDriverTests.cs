using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.Engage;
using PrilaRio.dnaFusion.Engage.Status;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using Xunit;
using CardFormat = PrilaRio.dnaFusion.EFData.CardFormat;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Engage driver's start, begun behind its licence check (there is no licence here): the
    /// manager is made without its constructor, the constructor's steps before the check are done
    /// as it does them, then the steps after it and Start(), against CI's database and bus, with
    /// a portal on this machine that knows the test's site.
    /// </summary>
    public class EngageDriverTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

        private static object Call(EngageManager manager, string method, params object[] args) =>
            typeof(EngageManager).GetMethods(Private).Single(m => m.Name == method && m.GetParameters().Length == args.Length)
                .Invoke(manager, args);

        private static void Set(EngageManager manager, string field, object value) =>
            typeof(EngageManager).GetField(field, Private).SetValue(manager, value);

        private static T Get<T>(EngageManager manager, string field) =>
            (T)typeof(EngageManager).GetField(field, Private).GetValue(manager);

        [Fact]
        public async Task StartsBehindTheLicenceCheckServesAndStops()
        {
            int siteNumber;
            var siteReference = Guid.NewGuid().ToString();
            var crypt = new OoEncryption();
            var settingName = "ENGAGE DebugMode";
            var webHost = System.Configuration.ConfigurationManager.AppSettings["WebHostAddress"];
            var portalAddress = System.Configuration.ConfigurationManager.AppSettings["PortalAddress"];
            using (DnaFusionModel db = DNAFusion.DbContext())
            {
                siteNumber = (db.EngageSites.Select(s => (int?)s.SiteNumber).Max() ?? 0) + 1;
                db.DNASettings.RemoveRange(db.DNASettings.Where(s => s.SettingName == settingName));
                db.DNASettings.Add(new DNASetting { KeyName = "ENGAGE", SettingName = settingName, StationName = "test", OperatorName = "test", DateSetting = DateTime.Now, ValueSetting1 = 1 });
                db.CardFormats.Add(new CardFormat { Description = "Engage test 26 bit", FacilityCode = 12 });
                db.EngageSites.Add(new EngageSite
                {
                    SiteNumber = siteNumber, SiteName = "Engage test", SiteReference = siteReference, SiteKey = "",
                    DefSiteOperator = crypt.Encrypt("operator@example.org"), DefSitePassword = crypt.Encrypt("secret")
                });
                db.SaveChanges();
            }

            // The portal's site list, as RefreshSitesFromEngagePortal reads it: the sites of the
            // database (a list of another length would make the driver drop them all).
            var portal = new HttpListener();
            portal.Prefixes.Add(portalAddress);
            portal.Start();
            var portalTask = Task.Run(async () =>
            {
                while (portal.IsListening)
                {
                    var context = await portal.GetContextAsync();
                    string[] references;
                    using (DnaFusionModel db = DNAFusion.DbContext())
                        references = db.EngageSites.Select(x => x.SiteReference).ToArray();
                    var body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath != "/engage/sites" ? "[]" :
                        "[" + string.Join(",", references.Select(r =>
                            $"{{\"s\":\"{r}\",\"sk\":\"{Convert.ToBase64String(new byte[32])}\",\"n\":\"Engage test\",\"p\":\"555 0100\",\"AT\":\"SAMv6\"}}")) + "]");
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });

            var status = MessageQueueFactory.CreateInbound("status", MessagePattern.PointToPoint);
            var resynced = new TaskCompletionSource<EngageStatus>();
            var listening = new CancellationTokenSource();
            var manager = (EngageManager)FormatterServices.GetUninitializedObject(typeof(EngageManager));
            try
            {
                // The constructor up to the licence check.
                typeof(EngageManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, manager);
                Set(manager, "_messageHandler", new MessageHandler());
                MessageQueueFactory.EnsureQueuesExists();
                foreach (var field in new[] { "_gateways", "_sites", "_auditMap", "_cardFormats", "_doorDownloads", "_keycardDownloads" })
                    Set(manager, field, Activator.CreateInstance(typeof(EngageManager).GetField(field, Private).FieldType));
                var tokenSource = new CancellationTokenSource();
                Set(manager, "_cancellationTokenSource", tokenSource);
                Set(manager, "_cancelToken", tokenSource.Token);
                Set(manager, "_ooEncrypt", new OoEncryption());
                var client = (IHttpHandler)Activator.CreateInstance(
                    typeof(EngageManager).Assembly.GetType("PrilaRio.dnaFusion.Engage.EngageHttpHandler"),
                    new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }), tokenSource.Token, "Manager");
                client.BaseAddress = new Uri(portalAddress);
                client.Timeout = TimeSpan.FromSeconds(45);
                Set(manager, "_client", client);

                // After the check, in the constructor's order, then Start().
                Call(manager, "InitializeDatabase");
                AppSettings.LoadSettings();
                Call(manager, "LoadCardFormats");
                ((Task)Call(manager, "LoadSites")).Wait();
                Set(manager, "_wsService", Call(manager, "WebSocketServiceStartup"));
                Call(manager, "BuildCommands");
                await manager.Start();

                Assert.True(AppSettings.DebugMode);
                Assert.Contains(Get<ConcurrentDictionary<int, CardFormat>>(manager, "_cardFormats").Values,
                    f => f.Description == "Engage test 26 bit");
                var sites = (System.Collections.IDictionary)typeof(EngageManager).GetField("_sites", Private).GetValue(manager);
                Assert.True(sites.Contains(siteNumber));
                using (DnaFusionModel db = DNAFusion.DbContext())
                {
                    var site = db.EngageSites.Single(s => s.SiteNumber == siteNumber);
                    Assert.Equal(("555 0100", SiteTypeConst.ENGAGE), (site.Phone, site.SiteType));
                }

                // The web host: a gateway's new credentials are taken, an unknown path is not.
                using (var http = new HttpClient())
                {
                    var login = await http.PostAsync(webHost + "/engage/newCredentials",
                        new StringContent("{\"credentials\":{\"usr\":\"GW1\",\"pwd\":\"pw\"}}", Encoding.UTF8, "application/json"));
                    Assert.Equal(HttpStatusCode.OK, login.StatusCode);
                    Assert.Equal(HttpStatusCode.NotFound, (await http.GetAsync(webHost + "/nothing")).StatusCode);
                }

                // The system queue: a Resync reloads the gateways and answers on the status queue.
                status.Listen(m =>
                {
                    if (m.Params is EngageStatus[] s && s.Any(x => x.SiteReference == siteReference && x.Resync == true))
                        resynced.TrySetResult(s[0]);
                    return Task.CompletedTask;
                }, listening.Token);
                MessageQueueFactory.CreateOutbound("system", MessagePattern.PointToPoint)
                    .Send(new Message { Params = new Command.Resync { Site = siteNumber, UniqueKey = siteReference } });
                Assert.Same(resynced.Task, await Task.WhenAny(resynced.Task, Task.Delay(Wait)));

                manager.Stop();
                Assert.True(tokenSource.IsCancellationRequested);
                using (var http = new HttpClient())
                {
                    await Assert.ThrowsAsync<HttpRequestException>(() => http.GetAsync(webHost + "/nothing"));
                }
            }
            finally
            {
                listening.Cancel();
                portal.Close();
                using (DnaFusionModel db = DNAFusion.DbContext())
                {
                    db.DNASettings.RemoveRange(db.DNASettings.Where(s => s.SettingName == settingName));
                    db.CardFormats.RemoveRange(db.CardFormats.Where(f => f.Description == "Engage test 26 bit"));
                    db.EngageSites.RemoveRange(db.EngageSites.Where(s => s.SiteNumber == siteNumber));
                    db.SaveChanges();
                }
            }
        }
    }
}
