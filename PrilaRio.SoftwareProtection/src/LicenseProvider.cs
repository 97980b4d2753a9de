/*
 * Drives the license check for one license type. It fetches a license file from a license server
 * or from License.dat in the license's installation directory. It then checks that the file
 * signature matches the license class and that the holder's SoftKey equals this system's UniqueID,
 * and judges the license as Permanent or Demo. Problems are collected in ErrorMessages instead of
 * being thrown, and IsValid counts any collected message as a failure, so Reset must clear them
 * before each check. The Begin/End pairs run Validate or Installed on a thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading;
using PrilaRio.FileSpecification;
using PrilaRio.SoftwareProtection.Utility;
using PrilaRio.SoftwareProtection.Utility.NetworkHandler;

#pragma warning disable 1591

namespace PrilaRio.SoftwareProtection
{
    public abstract class LicenseProvider<TLicense> : ALicenseProvider
        where TLicense : License, new()
    {
        /// <summary>
        /// ErrorMessages must exist before Reset clears it; Reset also creates the empty License
        /// whose Signature() and InstallationDirectory the fetch paths read.
        /// </summary>
        protected LicenseProvider()
        {
            ErrorMessages = new List<string>();
            Reset();
        }

        /// <summary>
        /// After Reset this is an empty TLicense; the fetch paths read its Signature() and
        /// InstallationDirectory, and subclasses replace it with the loaded license once that
        /// validates.
        /// </summary>
        public TLicense License { get; protected set; }

        protected virtual TLicense DownloadLicense()
        {
            return DownloadLicense(string.Empty, true);
        }

        protected virtual TLicense DownloadLicense(bool onlineUpdate)
        {
            return DownloadLicense(string.Empty, onlineUpdate);
        }

        /// <summary>
        /// Every failure returns null rather than throwing. That covers local-only mode, no active
        /// connection, a reply not starting with the signature, a file with another signature or a
        /// version other than 1, a SoftKey other than UniqueID, and any exception. Messages are
        /// recorded only when onlineUpdate is true, except for the reply check, which records the
        /// server's text regardless.
        /// </summary>
        protected virtual TLicense DownloadLicense(string version, bool onlineUpdate)
        {
            if (LoadLocalOnly)
                return null;

            try
            {
                if (!SafeNativeMethods.HasActiveConnection())
                    return null;

                // The query always carries UniqueID as Softkey and the signature as Product;
                // credentials are added only when both username and password are set, and Version
                // only when given.
                NameValueCollection uriParameters = new NameValueCollection
                                                        {
                                                            { "Softkey", UniqueID },
                                                            { "Product", License.Signature() }
                                                        };
                if (!string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password))
                {
                    uriParameters.Add("Username", Username);
                    uriParameters.Add("Password", Password);
                }

                if (!string.IsNullOrEmpty(version))
                    uriParameters.Add("Version", version);
                
                var url = new UriBuilder(@"https://license.vendor.example/LicenseFile") { Query = uriParameters.ToQueryString(false) };
                // The response body is copied into a separate stream, which IsResposeValid reads
                // as text and which is then parsed as the license file after SeekToBegin.
                using (var response = (HttpWebResponse)HttpUtility.GetHttpWebRequest(url.Uri.ToString(), UserAgent).GetResponse())
                using (var stream = StreamHelpers.ReadFromStreamToNewStream(response.GetResponseStream()))
                {
                    if (IsResposeValid(stream))
                    {
                        var file = new OOFile(stream.SeekToBegin());
                        if (file.Signature != License.Signature() || file.Version != 1)
                        {
                            if (onlineUpdate)
                                ErrorMessages.Add("The downloaded license signature does not match this license");
                        }
                        else
                        {
                            var license = new TLicense();
                            license.LoadFromStream(file.Data);
                            // A matching signature alone also fits a license issued to another
                            // system, so the holder's SoftKey is compared with UniqueID, ignoring
                            // case.
                            if (license.Holder.SoftKey.Equals(UniqueID, StringComparison.OrdinalIgnoreCase))
                            {
                                return license;
                            }
                            else if (onlineUpdate)
                                ErrorMessages.Add("The downloaded license SoftKey does not match this system ID");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (onlineUpdate)
                    ErrorMessages.Add("Error downloading license: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// A valid reply must begin with the license signature as text. Otherwise the trimmed
        /// reply, even an empty one, goes into ErrorMessages, so the server's own error text
        /// reaches the caller.
        /// </summary>
        private bool IsResposeValid(Stream stream)
        {
            using (var reader = new StreamReader(StreamHelpers.ReadFromStreamToNewStream(stream)))
            {
                var response = reader.ReadToEnd();
                if (!string.IsNullOrEmpty(response) && response.StartsWith(License.Signature()))
                {
                    return true;
                }
                ErrorMessages.Add(response.Trim());
            }
            return false;
        }

        /// <summary>
        /// Reads License.dat from the installation directory and returns it only when the file
        /// signature (compared ignoring case here) and the SoftKey both match. The file's last
        /// write time goes into LastModified. With removeFile set, the file is deleted only after a
        /// match, so a rejected file stays on disk; a missing file returns null without any
        /// message.
        /// </summary>
        protected virtual TLicense RetrieveLocalLicense(bool removeFile)
        {
            var filename = Path.Combine(License.InstallationDirectory, "License.dat");
            if (!File.Exists(filename))
                return null;

            var file = new OOFile(filename);
            var license = new TLicense();
            license.LoadFromStream(file.Data);
            license.LastModified = File.GetLastWriteTime(filename);

            if (!file.Signature.Equals(License.Signature(), StringComparison.OrdinalIgnoreCase))
            {
                ErrorMessages.Add("The local license file signature does not match this license");
            }
            else if (!license.Holder.SoftKey.Equals(UniqueID, StringComparison.OrdinalIgnoreCase))
            {
                ErrorMessages.Add("The SoftKey in the local license file does not match this system ID");
            }
            else
            {
                if (removeFile)
                    File.Delete(filename);
                return license;
            }
            return null;
        }

        /// <summary>
        /// The finally block signals completion even when Validate throws, so a caller waiting in
        /// EndValidate is not left blocked.
        /// </summary>
        public override IAsyncResult BeginValidate(AsyncCallback callback, object state)
        {
            var asyncResult = new AsyncResult(callback, state);
            ThreadPool.QueueUserWorkItem(
                o =>
                    {
                        var r = (AsyncResult)o;
                        try
                        {
                            Validate();
                        }
                        finally
                        {
                            r.OnCompleted();
                        }
                    }, asyncResult);
            return asyncResult;
        }

        /// <summary>
        /// Waits for the work to signal completion and then disposes the AsyncResult; null or any
        /// other IAsyncResult returns at once.
        /// </summary>
        public override void EndValidate(IAsyncResult asyncResult)
        {
            using (var r = asyncResult as AsyncResult)
            {
                if (r == null)
                    return;

                r.AsyncWaitHandle.WaitOne();
            }
        }

        /// <summary>
        /// Same pattern as BeginValidate, running Installed(version) instead.
        /// </summary>
        public override IAsyncResult BeginInstall(string version, AsyncCallback callback, object state)
        {
            var asyncResult = new AsyncResult(callback, state);
            ThreadPool.QueueUserWorkItem(
                o =>
                {
                    var r = (AsyncResult)o;
                    try
                    {
                        Installed(version);
                    }
                    finally
                    {
                        r.OnCompleted();
                    }
                }, asyncResult);
            return asyncResult;
        }

        public override void EndInstall(IAsyncResult asyncResult)
        {
            using (var r = asyncResult as AsyncResult)
            {
                if (r == null)
                    return;

                r.AsyncWaitHandle.WaitOne();
            }
        }

        /// <summary>
        /// Checks in order and stops at the first failure: a stored time later than the current UTC
        /// time, Today past Demo.Expires, and, once a last check is recorded, Today past LastCheck
        /// plus Duration days. Example: LastCheck on day 1 with Duration 14 passes through day 15
        /// and fails from day 16. With no last check, Expires must be strictly after Today, so a
        /// demo on its expiry day fails.
        /// </summary>
        protected virtual bool IsDemoValid(TLicense license)
        {
            if (license.Config.Stored.Ticks != 0 &&
                license.Config.Stored > DateTime.UtcNow)
            {
                ErrorMessages.Add("Computer date and time has been tampered with.");
            }
            else if (DateTime.Today > license.Demo.Expires)
            {
                ErrorMessages.Add("Demo license has expired");
            }
            else if (license.Demo.LastCheck != DateTime.MinValue)
            {
                DateTime finalDateLocal = license.Demo.LastCheck.AddDays(license.Demo.Duration);
                if (DateTime.Today > finalDateLocal)
                    ErrorMessages.Add("Exceeded offline duration limit.");
                else
                    return true;
            }
            else
            {
                var b = license.Demo.Expires > DateTime.Today;
                if (!b)
                    ErrorMessages.Add("Demo license has expired");
                return b;
            }
            return false;
        }

        /// <summary>
        /// Permanent licenses get only the clock check; a Stored value of zero ticks skips it.
        /// </summary>
        protected virtual bool IsPermanentValid(TLicense license)
        {
            if (license.Config.Stored.Ticks != 0 && license.Config.Stored > DateTime.UtcNow)
            {
                ErrorMessages.Add("Computer date and time has been tampered with.");
                return false;
            }
            return true;
        }

        protected virtual bool IsValid(TLicense license)
        {
            // Any message already in ErrorMessages also makes this false, including one added by
            // an earlier fetch in the same check.
            return ((license.Holder.Kind == LicenseKind.Permanent) ? IsPermanentValid(license) : IsDemoValid(license)) && ErrorMessages.Count == 0;
        }

        /// <summary>
        /// Reset runs before the argument check, so even a call that throws leaves the provider
        /// cleared and Valid false. The downloaded license is discarded, and with onlineUpdate
        /// false only the reply check can add a message.
        /// </summary>
        public override void Installed(string version)
        {
            Reset();
            if (string.IsNullOrEmpty(version))
                throw new ArgumentNullException("version");

            DownloadLicense(version, false);
        }

        /// <summary>
        /// Valid is false after every Reset, so a subclass's Validate must set it again once a
        /// license passes.
        /// </summary>
        public override void Reset()
        {
            License = new TLicense();
            ErrorMessages.Clear();
            Valid = false;
        }

        /// <summary>
        /// Unlike the download and local-file paths, this makes no signature or SoftKey comparison.
        /// </summary>
        protected TLicense LoadFrom(Stream stream)
        {
            var file = new OOFile(stream);
            var license = new TLicense();
            license.LoadFromStream(file.Data);
            return license;
        }
    }
}
