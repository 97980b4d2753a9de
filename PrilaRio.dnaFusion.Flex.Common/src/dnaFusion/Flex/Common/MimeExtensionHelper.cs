namespace PrilaRio.dnaFusion.Flex.Common
{
    public static class MimeExtensionHelper
    {
        /// <summary>
        /// The MIME type for the file's extension; application/octet-stream for an unknown one.
        /// </summary>
        public static string GetMimeType(string fileName)
        {
            return System.Web.MimeMapping.GetMimeMapping(fileName);
        }
    }
}
