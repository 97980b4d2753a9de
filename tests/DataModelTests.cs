using System;
using System.Linq;
using PrilaRio.dnaFusion;
using PrilaRio.dnaFusion.EFData;
using Xunit;

namespace BackEnd.Tests
{
    // Both drivers reach the database through DNAFusion.DbContext(): 001 types it as
    // EFData.dnaModel, 006 as DnaFusionModel. These run the drivers' own queries and saves on the
    // PostgreSQL database that .ci/run loads from PrilaRio.dnaFusion/sql/schema.sql.
    public class DataModelTests
    {
        [Fact]
        public void IsonasControllerIsCreatedLoadedAndUpdated()
        {
            int id;
            using (dnaModel context = DNAFusion.DbContext())
            {
                // Discovery: the next ID, a new unconfirmed row.
                id = context.Isonas_Controller.Any() ? context.Isonas_Controller.Max(ic => ic.ID) + 1 : 1;
                context.Isonas_Controller.Add(new Isonas_Controller { Site = 1, ID = id, mac_address = "0011223344AA", Confirmed = 1, Firmware = "5.0.1" });
                context.SaveChanges();
            }

            try
            {
                using (dnaModel context = DNAFusion.DbContext())
                {
                    // LoadControllers, then a firmware report from the reader.
                    var loaded = context.Isonas_Controller.Where(ic => ic.Confirmed > 0).ToList().Single(ic => ic.ID == id);
                    Assert.NotEqual(Guid.Empty, loaded.UniqueKey);
                    Assert.Equal("0011223344AA", loaded.mac_address);

                    var controllerData = context.Isonas_Controller.FirstOrDefault(p => p.ID == id);
                    controllerData.Firmware = "5.1.0";
                    context.SaveChanges();
                }

                using (dnaModel context = DNAFusion.DbContext())
                {
                    Assert.Equal("5.1.0", context.Isonas_Controller.Single(p => p.ID == id).Firmware);
                }
            }
            finally
            {
                using (dnaModel context = DNAFusion.DbContext())
                {
                    context.Isonas_Controller.Remove(context.Isonas_Controller.Single(p => p.ID == id));
                    context.SaveChanges();
                }
            }
        }

        [Fact]
        public void EngageSiteIsCreatedListedAndRemoved()
        {
            int siteNumber;
            string reference;
            using (DnaFusionModel db = DNAFusion.DbContext())
            {
                // CreateSite: one past the largest site number.
                siteNumber = db.EngageSites.Max(s => (int?)s.SiteNumber).GetValueOrDefault() + 1;
                reference = "site-ref-" + siteNumber;
                db.EngageSites.Add(new EngageSite { SiteKey = "0A1B", SiteReference = reference, SiteName = "Lobby", SiteNumber = siteNumber, DefSiteOperator = "op", DefSitePassword = "pw" });
                db.SaveChanges();
            }

            using (DnaFusionModel db = DNAFusion.DbContext())
            {
                // LoadSites reads the whole list; RemoveSite finds the site by its reference.
                Assert.Contains(db.EngageSites.ToList(), s => s.SiteNumber == siteNumber && s.SiteName == "Lobby");

                var site = db.EngageSites.FirstOrDefault(s => s.SiteReference == reference);
                db.EngageSites.Remove(site);
                db.SaveChanges();
            }

            using (DnaFusionModel db = DNAFusion.DbContext())
            {
                Assert.DoesNotContain(db.EngageSites.ToList(), s => s.SiteNumber == siteNumber);
            }
        }
    }
}
