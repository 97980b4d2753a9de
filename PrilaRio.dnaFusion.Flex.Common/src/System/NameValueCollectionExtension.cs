using System.Collections.Specialized;
using System.Linq;

namespace System
{
    public static class NameValueCollectionExtension
    {
        /// <summary>
        /// "key=value" pairs joined by commas, the form of a web app's initParams.
        /// </summary>
        public static string ToInitParams(this NameValueCollection self)
        {
            return string.Join(",", self.AllKeys.Select(key => key + "=" + self[key]));
        }
    }
}
