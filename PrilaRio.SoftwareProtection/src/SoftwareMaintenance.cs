/*
 * Holds a maintenance expiry and the version it covers, and decides whether a given product
 * version falls outside maintenance. Versions are compared as numbers, one dotted segment of each
 * string per recursive step.
 */
using System;
using System.Reflection;
using PrilaRio.XML;

namespace PrilaRio.SoftwareProtection
{
    [Obfuscation(Exclude = true)]
    public class SoftwareMaintenance
    {
        [XmlFormat("ToString", "MM/dd/yyyy", "MM/dd/yy")]
        public virtual DateTime Expires { get; set; }

        public virtual string Version { get; set; }

        /// <summary>
        /// Clearing Version keeps IsOutOfMaintenance false, whatever Expires holds.
        /// </summary>
        internal virtual void Reset()
        {
            Expires = DateTime.Now;
            Version = string.Empty;
        }

        /// <summary>
        /// Removes the first dotted segment from version and returns it as an int, or -1 once the
        /// string is empty. Example: "2.10.3" returns 2 and leaves "10.3". A non-numeric segment
        /// makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private int ToVersion(ref string version)
        {
            if (string.IsNullOrEmpty(version))
                return -1;

            int dotIndex = version.IndexOf('.');
            if (dotIndex == -1)
            {
                int retVal = Convert.ToInt32(version);
                version = string.Empty;
                return retVal;
            }
            string v = version.Substring(0, dotIndex);
            version = version.Substring(dotIndex + 1);
            return Convert.ToInt32(v);
        }

        /// <summary>
        /// Stops with 0 as soon as either side runs out, so "2.1" and "2.1.5" compare equal.
        /// </summary>
        private int CompareInnerVersion(ref string x, ref string y)
        {
            var xv = ToVersion(ref x);
            var yv = ToVersion(ref y);

            if (xv == -1 || yv == -1)
                return 0;

            if (xv < yv)
                return -1;
            if (xv > yv)
                return 1;

            return CompareInnerVersion(ref x, ref y);
        }

        private int CompareVersion(string versionA, string versionB)
        {
            string a = versionA;
            string b = versionB;
            return CompareInnerVersion(ref a, ref b);
        }

        /// <summary>
        /// True only when today is past Expires, Version is set, and the given version is greater.
        /// Example: with Version "3.2" and the expiry passed, "3.3" is out, but "3.2.1" is not,
        /// because its extra segment is ignored.
        /// </summary>
        internal bool IsOutOfMaintenance(string version)
        {
            return DateTime.Today > Expires && !string.IsNullOrEmpty(Version) &&
                   CompareVersion(version, Version) > 0;
        }
    }
}
