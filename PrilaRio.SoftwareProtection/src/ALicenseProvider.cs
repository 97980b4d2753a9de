using System;
using System.Collections.Generic;

namespace PrilaRio.SoftwareProtection
{
    public abstract class ALicenseProvider
    {
        private string _uniqueId;

        #region Properties

        /// <summary>
        /// DbLicenseProvider.Validate calls this on every run once the store is reachable.
        /// </summary>
        public abstract void InstallLicenseStore();
        public abstract void RemoveLicenseStore();
        public abstract bool CanConnectToStore();

        /// <summary>
        /// UniqueID.
        /// </summary>
        /// <returns></returns>
        public string UniqueID
        {
            get
            {
                // Only a non-empty ID is cached, so a failed generation is retried on every
                // access, each time running its query again.
                if (_uniqueId.IsEmpty())
                    _uniqueId = GenerateUniqueID();

                return _uniqueId;
            }
        }

        /// <summary>
        /// UserAgent. Required for WebRequest
        /// </summary>
        public string UserAgent { get; protected set; }

        /// <summary>
        /// ErrorMessages. A list of error messages. Just in case we need more than one.
        /// </summary>
        public List<string> ErrorMessages { get; protected set; }

        /// <summary>
        /// Valid.
        /// </summary>
        /// <returns>bool</returns>
        public bool Valid { get; protected set; }

        /// <summary>
        /// Username
        /// </summary>
        /// <returns>string</returns>
        public string Username { get; set; }

        /// <summary>
        /// Password.
        /// </summary>
        /// <returns>string</returns>
        public string Password { protected get; set; }

        /// <summary>
        /// IsReadonly. If true then we are connected to a read only server. Works with validate to stop like the building, if the license
        /// has expired, else this no effect.
        /// </summary>
        public bool IsReadonly { get; set; }

        /// <summary>
        /// LoadLocalOnly. Do not validate online. Just load this license only.
        /// </summary>
        public bool LoadLocalOnly { get; set; }

        #endregion

        /// <summary>
        /// BeginValidate. Does asynchonous validate. If you use this, please also call EndValidate. AsyncMessage will pop up showing the progress of things.
        /// </summary>
        /// <returns></returns>
        public abstract IAsyncResult BeginValidate(AsyncCallback callback, object state);

        /// <summary>
        /// EndValidate. Called when async search has finished.
        /// </summary>
        public abstract void EndValidate(IAsyncResult asyncResult);

        /// <summary>
        /// BeginInstall. Asynchronous part when AsyncMessage gets called it will check to see if an installation has
        /// occured and that we don't need to download anymore files.
        /// </summary>
        /// <param name="version"></param>
        public abstract IAsyncResult BeginInstall(string version, AsyncCallback callback, object state);

        /// <summary>
        /// EndInstall. Called when the installation process has completed.
        /// </summary>
        /// <param name="asyncResult"></param>
        public abstract void EndInstall(IAsyncResult asyncResult);

        /// <summary>
        /// GenerateUniqueID method, new process, should have a hash key that doesn't depend on any particular hardware, and will not be
        /// moved to another location.
        /// </summary>
        /// <returns>string</returns>
        protected abstract string GenerateUniqueID();

        /// <summary>
        /// Validate method. This method is called and will figure out if the program has a valid license.
        /// In a trial period up to individual programmer to control access, extending the trial, changing control
        /// to full use, etc, etc.
        /// 
        /// Note: If you change a license to a higher service type, you have to respin the LicenseServer setup program for it take
        /// effect.
        /// </summary>
        public abstract void Validate();

        /// <summary>
        /// Installed version.
        /// </summary>
        /// <param name="version"></param>
        public abstract void Installed(string version);

        /// <summary>
        /// DbLicenseProvider.Validate calls this before anything else.
        /// </summary>
        public abstract void Reset();
    }
}
