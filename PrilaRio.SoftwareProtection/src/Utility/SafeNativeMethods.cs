using System.Net.NetworkInformation;

namespace PrilaRio.SoftwareProtection.Utility
{
    static class SafeNativeMethods
    {
        /// <summary>
        /// Whether any network connection is up, so that a licence download can be tried.
        /// </summary>
        internal static bool HasActiveConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
