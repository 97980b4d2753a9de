using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.Engage;
using PrilaRio.dnaFusion.Engage.Status;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using Stubs.Engage;
using Xunit;
using CardFormat = PrilaRio.dnaFusion.EFData.CardFormat;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Engage driver's start, begun behind its licence check (there is no licence here): the
    /// manager is made without its constructor, the constructor's steps before the check are done
    /// as it does them, then the steps after it and Start(), against CI's database and bus, with
    /// the portal stand-in knowing the test's site.
    /// </summary>
    public class EngageDriverTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

        [Fact]
        public async Task StartsBehindTheLicenceCheckServesAndStops()
        {
            int siteNumber;
            var crypt = new OoEncryption();
            var settingName = "ENGAGE DebugMode";
            var webHost = EngageDriver.WebHost;
            var portal = new EngagePortal(EngageDriver.PortalAddress);
            var siteReference = portal.AddSite("Engage test", Convert.ToBase64String(new byte[32]), "555 0100").Reference;
            // A site the portal has and the database not yet: the counts differ, and the test's site stays.
            portal.AddSite("Engage test other", Convert.ToBase64String(new byte[32]), "555 0101");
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

            var status = MessageQueueFactory.CreateInbound("status", MessagePattern.PointToPoint);
            var resynced = new TaskCompletionSource<EngageStatus>();
            var listening = new CancellationTokenSource();
            try
            {
                var manager = await EngageDriver.Start();

                Assert.True(AppSettings.DebugMode);
                Assert.Contains(EngageDriver.Get<ConcurrentDictionary<int, CardFormat>>(manager, "_cardFormats").Values,
                    f => f.Description == "Engage test 26 bit");
                Assert.True(EngageDriver.Get<System.Collections.IDictionary>(manager, "_sites").Contains(siteNumber));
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
                EngageDriver.Send("system", new Command.Resync { Site = siteNumber, UniqueKey = siteReference });
                Assert.Same(resynced.Task, await Task.WhenAny(resynced.Task, Task.Delay(Wait)));

                manager.Stop();
                Assert.True(EngageDriver.Get<CancellationTokenSource>(manager, "_cancellationTokenSource").IsCancellationRequested);
                using (var http = new HttpClient())
                {
                    await Assert.ThrowsAsync<HttpRequestException>(() => http.GetAsync(webHost + "/nothing"));
                }
            }
            finally
            {
                listening.Cancel();
                portal.Dispose();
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
