using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;

namespace PrilaRio.dnaFusion.Flex.Common.Internal
{
    /// <summary>
    /// Reading a request's fields (query string or form) as a dictionary.
    /// </summary>
    public static class RequestExtensions
    {
        /// <summary>
        /// One entry per key; a key given more than once has its values joined by commas.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(this NameValueCollection self)
        {
            return self.AllKeys.Where(key => key != null).ToDictionary(key => key, key => self[key]);
        }

        /// <summary>
        /// The fields of an application/x-www-form-urlencoded body. (Not through System.Web's
        /// HttpUtility: under Mono it swaps in the web configuration, and a program that is no
        /// web application then reads no appSettings.)
        /// </summary>
        public static Dictionary<string, string> GetFormValues(this HttpListenerRequest self)
        {
            using (var reader = new StreamReader(self.InputStream, self.ContentEncoding))
            {
                return reader.ReadToEnd().Split('&').Where(field => field.Length > 0).Select(field => field.Split(new[] { '=' }, 2))
                    .GroupBy(field => WebUtility.UrlDecode(field[0]), field => field.Length > 1 ? WebUtility.UrlDecode(field[1]) : string.Empty)
                    .ToDictionary(group => group.Key, group => string.Join(",", group));
            }
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, TValue defaultValue)
        {
            TValue value;
            return self.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
