using System;
using System.Globalization;
using PrilaRio.dnaFusion.Engage.Extensions;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    internal partial class EngageStartup
    {
        /// <summary>
        /// A Wi-Fi lock authenticates as "Basic base64(serial:token)": its long serial number and
        /// the time it made the token (yyyyMMddHHmmss), encrypted with its site's key (hex). Returns
        /// the serial number and the token's time. A header of another shape throws
        /// InvalidAuthenticationException, a lock with no site key here UnknownEdgeDeviceException,
        /// a token the site key does not open InvalidEdgeDeviceSiteKeyException.
        /// </summary>
        internal static string GetEdgeDeviceLongSerialNumberFromAuthenticationString(string authenticationString,
            out DateTime tokenDate)
        {
            tokenDate = DateTime.MinValue;
            string serialNumber, token;
            try
            {
                var decoded = authenticationString.Substring("Basic ".Length).FromBase64().ToStr();
                var split = decoded.IndexOf(':');
                serialNumber = decoded.Substring(0, split);
                token = decoded.Substring(split + 1);
            }
            catch (Exception ex)
            {
                throw new InvalidAuthenticationException(ex.Message);
            }
            if (string.IsNullOrEmpty(serialNumber) || string.IsNullOrEmpty(token))
                throw new InvalidAuthenticationException("(no serial number or token)");

            var siteKey = EngageEdgeDevice.GetSiteKeyByLongSerialNumber(serialNumber);
            if (siteKey == null || siteKey.Length == 0)
                throw new UnknownEdgeDeviceException(serialNumber);

            try
            {
                tokenDate = DateTime.ParseExact(new OoEncryption(siteKey).Decrypt(token), "yyyyMMddHHmmss",
                    CultureInfo.InvariantCulture);
            }
            catch
            {
                throw new InvalidEdgeDeviceSiteKeyException(serialNumber);
            }

            return serialNumber;
        }
    }
}
