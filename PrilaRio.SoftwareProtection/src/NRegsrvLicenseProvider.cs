/*
 * Loads a DNAFusion license from a registered COM object rather than from a file or a download.
 * Validate resets the provider, asks the NRegsrv.RegObj object to initialize, decodes its
 * CompressedData through LoadFrom, and keeps the result in License only if IsValid accepts it. The
 * unique ID is taken from License, with HaspKey preferred over SoftKey.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using PrilaRio.Common.COMObjects;
using PrilaRio.dnaFusion.Library;
using PrilaRio.FileSpecification;
using PrilaRio.SoftwareProtection.Utility;

namespace PrilaRio.SoftwareProtection
{
    public class NRegsrvLicenseProvider : LicenseProvider<DNAFusion>
    {
        /// <summary>
        /// Returns null when the ProgID is not registered, when initialization reports failure (its
        /// returned server name text then goes into ErrorMessages), or when anything throws. Once
        /// created, the COM object is released on every path.
        /// </summary>
        DNAFusion LoadLicense()
        {
            if (!RegistrationServer.ObjectInstalled("NRegsrv.RegObj"))
                return null;

            try
            {
                const string classId = "8B8CF85D-8686-49D8-9BA3-D9E0F807DF2F";
                // If the created object is not a RegObj the cast gives null, and the call below
                // throws into the outer catch, which returns null.
                var type = Type.GetTypeFromCLSID(new Guid(classId));
                var obj = Activator.CreateInstance(type) as RegObj;
                var serverName = string.Empty;
                var success = false;
                try
                {
                    obj.InitializeServer(string.Empty, ref serverName, ref success);
                    if (success)
                    {
                        // Raw keeps the undecoded data even if the decode or the later validation
                        // fails.
                        Raw = obj.CompressedData;
                        return LoadLicense(obj.CompressedData);
                    }
                    ErrorMessages.Add(serverName);
                    return null;
                }
                finally
                {
                    if (obj != null)
                        Marshal.ReleaseComObject(obj);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The text becomes bytes with Encoding.Default and is then read as a license file through
        /// LoadFrom.
        /// </summary>
        DNAFusion LoadLicense(string license)
        {
            using (var binary = new Binary())
            {
                binary.LoadFromString(license, Encoding.Default);
                return LoadFrom(binary);
            }
        }

        public string Raw { get; private set; }

        /// <summary>
        /// The store is the registered COM licence server; its own setup installs and removes it.
        /// </summary>
        public override void InstallLicenseStore()
        {
        }

        public override void RemoveLicenseStore()
        {
        }

        /// <summary>
        /// Only checks that the ProgID is registered; no object is created.
        /// </summary>
        public override bool CanConnectToStore()
        {
            return RegistrationServer.ObjectInstalled("NRegsrv.RegObj");
        }
        
        /// <summary>
        /// Uses SoftKey when HaspKey is null or empty, and gives an empty string when License
        /// itself is null.
        /// </summary>
        protected sealed override string GenerateUniqueID()
        {
            if (License == null)
                return string.Empty;

            return License.Holder.HaspKey.IsNotEmpty()
                ? License.Holder.HaspKey
                : License.Holder.SoftKey;
        }

        /// <summary>
        /// Valid stays false when nothing loads, and License keeps the empty instance from Reset
        /// unless validation passes.
        /// </summary>
        public sealed override void Validate()
        {
            Reset();

            var license = LoadLicense();
            if (license != null)
                Valid = IsValid(license);
            if (Valid)
                License = license;
        }
    }
}
