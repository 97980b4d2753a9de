/*
 * Builds a URL query string from a NameValueCollection, URL-encoding each key and value.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;

namespace PrilaRio.SoftwareProtection
{
    static class NameValueCollectionExtension
    {
        #region Extension Methods
        public static string ToQueryString(this NameValueCollection self)
        {
            return ToQueryString(self, true);
        }
        public static string ToQueryString(this NameValueCollection self, bool IncludeStartingDelim)
        {
            // Keys with several values come through the indexer comma-joined. With the delimiter
            // on, an empty collection yields just "?".
            return (IncludeStartingDelim ? "?" : string.Empty) + string.Join("&", Array.ConvertAll(self.AllKeys, key => string.Format("{0}={1}", HttpUtility.UrlEncode(key), HttpUtility.UrlEncode(self[key]))));
        }
        #endregion
    }
}
