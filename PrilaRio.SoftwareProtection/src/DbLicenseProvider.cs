using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using PrilaRio.SoftwareProtection.DataConnection;
using PrilaRio.SoftwareProtection.FileSpecification;
using PrilaRio.SoftwareProtection.Migration;
using PrilaRio.SoftwareProtection.Migration.Providers.SqlServer;

namespace PrilaRio.SoftwareProtection
{
    /// <summary>
    /// Each license lives in one row, keyed by the database-derived UniqueID and the license
    /// signature. The row holds the serialized license file.
    /// </summary>
    public class DbLicenseProvider<TLicense> : LicenseProvider<TLicense>
        where TLicense : License, new()
    {
        private DbLicenseProvider() { }
        public DbLicenseProvider(string connectionString, string userAgent) : this()
        {
            // An empty connection string is reported as ArgumentNullException.
            if (connectionString.IsEmpty())
                throw new ArgumentNullException("connectionString");

            // An empty user agent falls back to a default. The later check means only a non-empty
            // value replaces it.
            if (userAgent.IsEmpty())
                this.UserAgent = "SoftwareProtection 1.0";

            this.ViewModel = new SqlConnectionViewModel {ConnectionString = connectionString};
            if (!userAgent.IsEmpty())
                this.UserAgent = userAgent;
        }

        private SqlConnectionViewModel ViewModel { get; set; }

        /// <summary>
        /// GenerateUniqueID method. This method should have a hash key that doesn't depend on any particular hardware
        /// that the install could be moved to at anytime, we should be able to revert to trial mode if the database no longer
        /// exists, or the database has been copied to another server instance.
        /// </summary>
        /// <returns>hash key</returns>
        protected sealed override string GenerateUniqueID()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("  crdate as [CreateDate],");
            sql.AppendLine("  SERVERPROPERTY ('InstanceName') AS [InstanceName],");
            sql.AppendLine("  SERVERPROPERTY ('MachineName') AS [MachineName]");
            // The ID depends on the database creation date, the database name, and the server
            // instance and machine names. A recreated database, or one moved or copied to another
            // server, gets a different ID and no longer finds its stored row.
            sql.AppendLine("FROM sys.sysdatabases WHERE name = @name");

            try
            {
                using (SqlConnection conn = this.ViewModel.GetConnection())
                {
                    conn.Open();
                    using (SqlCommand selectCommand = new SqlCommand(sql.ToString(), conn))
                    {
                        // A null SelectedDatabase is sent as DBNull, which matches no row.
                        selectCommand.Parameters.AddWithValue("@name", (object)this.ViewModel.SelectedDatabase ?? DBNull.Value);
                        var reader = selectCommand.ExecuteReader();

                        while (reader.Read())
                        {
                            // Only the first matching row is used.
                            return GenerateHash(reader.GetDateTime("CreateDate"), this.ViewModel.SelectedDatabase, reader.GetString("InstanceName"), reader.GetString("MachineName"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessages.Add("Unable to generate unique ID: " + ex.Message);
            }

            // No matching row, or any error, gives an empty ID. UniqueID does not cache an empty
            // value, so the query runs again on the next access.
            return string.Empty;
        }

        /// <summary>
        /// GenerateHash method, used for both creating and validating the hash key.
        /// </summary>
        /// <returns>hash ID</returns>
        private string GenerateHash(DateTime createDate, string databaseName, string instanceName, string machineName)
        {
            // The order, the upper-casing and the byte conversion all feed the key. Changing any
            // of them changes every ID and orphans existing rows, which are looked up by Hash.
            ByteAppend<byte> b = new ByteAppend<byte>
                                     {
                                         createDate.GetBytes(),
                                         databaseName.ToUpper().GetBytes(),
                                         machineName.ToUpper().GetBytes()
                                     };
                                            
            // SERVERPROPERTY('InstanceName') is NULL on a default instance, so that part is left
            // out there.
            if (!String.IsNullOrEmpty(instanceName))
                b.Add(instanceName.ToUpper().GetBytes());

            var key = b.ToArray().md5().Encode();

            return key;
        }

        public sealed override void InstallLicenseStore()
        {
            
            Migrator sysconf = new Migrator(new SqlServer2005Dialect(), ViewModel.ConnectionString, new LicenseTable());
            sysconf.Apply();
        }

        public sealed override void RemoveLicenseStore()
        {
            Migrator sysconf = new Migrator(new SqlServer2005Dialect(), ViewModel.ConnectionString, new LicenseTable());
            sysconf.Revert();
        }

        /// <summary>
        /// CanConnectToStore method. This method checks to see if we can connect to the Storage provider.
        /// </summary>
        /// <returns></returns>
        public sealed override bool CanConnectToStore()
        {            
            // Only a Failed result adds a message, but any result other than Successful returns
            // false.
            string message;
            ConnectionTestResult result = ViewModel.TestConnection(out message);

            if (result == ConnectionTestResult.Failed)
                ErrorMessages.Add(message);

            return (result == ConnectionTestResult.Successful);
        }

        /// <summary>
        /// Loads the license from our store (maybe database)
        /// </summary>
        /// <returns></returns>
        private TLicense RetrieveStoredLicense()
        {
            LicenseDataContext db = new LicenseDataContext(ViewModel.ConnectionString);
            // The row must match both the system ID and the license signature.
            LicenseStore licenseStore = db.LicenseStores.FirstOrDefault(q => q.Hash == UniqueID && q.Signature == License.Signature());
            if (licenseStore == null)
            {
                return default(TLicense); 
            } else
            {
                OOFile storedFile = new OOFile(licenseStore.Vault.ToArray());
                TLicense storedLic = new TLicense();
                // After loading, the file's own signature and the holder's SoftKey are checked
                // again. Either mismatch returns null with a message.
                storedLic.LoadFromStream(storedFile.Data);

                // Make sure the license we are using matches the hashkey.
                if (storedFile.Signature.Equals(License.Signature(), StringComparison.OrdinalIgnoreCase))
                {
                    if (storedLic.Holder.SoftKey.Equals(UniqueID, StringComparison.OrdinalIgnoreCase))
                    {
                        return storedLic;
                    } 
                    else
                    {
                        ErrorMessages.Add("The stored license SoftKey does not match this system ID");
                    }
                } 
                else
                {
                    ErrorMessages.Add("The stored license signature does not match this license");
                }
            }
            return default(TLicense);
        }

        protected sealed override void SaveLicense(TLicense license)
        {
            // We have to store our license in a database, so serialize it
            OOFile licenseFile = new OOFile
                                     {
                                         Signature = license.Signature(),
                                         Version = 1,
                                         IsEncrypted = true
                                     };

            // A Stored time later than now means the clock was set back since the last save, so
            // the save is refused. Zero ticks marks a license never saved. This check must run
            // before Stored is overwritten below.
            if (license.Config.Stored.Ticks != 0 && license.Config.Stored > DateTime.UtcNow)
            {
                ErrorMessages.Add("Computer date and time has been tampered with.");
                return;
            }

            // More hacks so that demo users can't reset their trial period
            license.Demo.LastCheck = DateTime.Today;
            // Stored is kept in UTC, while LastCheck holds the local date.
            license.Config.Stored = DateTime.UtcNow;

            license.SaveToStream(licenseFile.Data);

            // Open datbase connection and save license
            var db = new LicenseDataContext(ViewModel.ConnectionString);
            var licenseRow = db.LicenseStores.FirstOrDefault(q => q.Hash == UniqueID && q.Signature == license.Signature());

            // The first save for this ID and signature inserts a row. Later saves overwrite the
            // vault of the existing row.
            if (licenseRow == null)
            {
                LicenseStore newLicense = new LicenseStore
                {
                    ID = Guid.NewGuid(),
                    Hash = UniqueID,
                    Signature = license.Signature(),
                    Vault = licenseFile.ToBinary()
                };
                db.LicenseStores.InsertOnSubmit(newLicense);
            } 
            else
            {
                licenseRow.Vault = licenseFile.ToBinary();
            }
            db.SubmitChanges();
        }
        
        /// <summary>
        /// Validate method. This method is called and will figure out if the program has a valid license.
        /// In a trial period up to individual programmer to control access, extending the trial, changing control
        /// to full use, etc, etc.
        /// </summary>
        /// 
        public sealed override void Validate()
        {
            // If the store cannot be reached, this returns before Valid is assigned.
            Reset();
            if(!this.CanConnectToStore()) return;
            // The table is set up on every run, before any read.
            this.InstallLicenseStore();

            ///////////////////////////////
            // first get whatever license we have on this machine, well have to check validity later....
            TLicense Lic = RetrieveLocalLicense(true);
            // A local license is written to the store first so the read below sees it.
            if (Lic != null) 
                SaveLicense(Lic);

            // Next if we are online lets grab a new license or verify that our saved license is valid and has not been
            // altered in anyway. We should always do this even if we have not called an update lately, because we need to
            // visit the site to find out if the product is valid, etc.
            TLicense newLic = null;

            // In this case we grab our license no matter what.

            TLicense savedLic = RetrieveStoredLicense();
            if (savedLic == null)
            {
                newLic = DownloadLicense();
            } 
            else
            {
                newLic = DownloadLicense(savedLic.Config.OnlineUpdate);
            }

            // No license from either source means invalid.
            if (newLic == null && savedLic == null)
            {
                Valid = false;
                return;
            } 
            else if (newLic == null)
            {
                Valid = IsValid(savedLic);
                if (Valid) 
                {
                    License = savedLic;
                }
            }
            else if (savedLic == null)
            {
                Valid = IsValid(newLic);
                if (Valid)
                {
                    License = newLic;
                }
            }
            else
            {
                // See if tattoo ticks differ, all other stuff is up to date, unless user is changing, 
                // or stole our license, or version numbers are off for the product, but ok, not very user friendly in these cases.
                newLic.Config.Stored = savedLic.Config.Stored;
                // Stored is carried over from the saved copy, so the tamper check in the final
                // save compares against the last saved time. Maintenance expiry and version always
                // come from the downloaded copy.
                savedLic.SoftwareMaintenance.Expires = newLic.SoftwareMaintenance.Expires;
                savedLic.SoftwareMaintenance.Version = newLic.SoftwareMaintenance.Version;

                // OnlineUpdate on the saved license decides whether the downloaded or the saved
                // copy is used.
                TLicense validLic = (savedLic.Config.OnlineUpdate ? newLic : savedLic);
                Valid = IsValid(validLic);

                if (Valid)
                {
                    License = validLic;
                }
            }

            if (Valid)
            {
                // A valid license is saved again, which refreshes Stored. A refused save only adds
                // a message and leaves Valid true.
                SaveLicense(License);
            }
        }
    }
}
