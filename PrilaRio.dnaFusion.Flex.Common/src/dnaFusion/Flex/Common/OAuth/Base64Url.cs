using System;

namespace PrilaRio.dnaFusion.Flex.Common.OAuth
{
    /// <summary>
    /// Base64 with the URL-safe alphabet ('-' and '_') and no padding.
    /// </summary>
    public static class Base64Url
    {
        public static string Encode(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
