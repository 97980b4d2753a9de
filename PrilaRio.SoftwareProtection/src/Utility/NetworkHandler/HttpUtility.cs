using System.Net;

namespace PrilaRio.SoftwareProtection.Utility.NetworkHandler
{
    static class HttpUtility
    {
        /// <summary>
        /// A GET request for the url that names the caller by its user agent.
        /// </summary>
        internal static HttpWebRequest GetHttpWebRequest(string url, string userAgent)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.UserAgent = userAgent;
            return request;
        }
    }
}
