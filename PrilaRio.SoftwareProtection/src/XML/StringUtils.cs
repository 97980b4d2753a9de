/*
 * Splits a name/value string at its first delimiter, '=' by default, and trims only the name part.
 */
namespace PrilaRio.SoftwareProtection.XML
{
    #region

    using System;

    #endregion

    internal static class StringUtils
    {
        public static void SplitNameValueString(string aString, out string Name, out string Value)
        {
            SplitNameValueString(aString, out Name, out Value, '=');
        }

        /// <summary>
        /// The text after the first delimiter stays whole, so "a = b=c" gives name "a" and value "
        /// b=c". A string with no delimiter, or with the delimiter as its first character, throws.
        /// </summary>
        public static void SplitNameValueString(string aString, out string Name, out string Value, char aDelimiter)
        {
            Name = string.Empty;
            Value = string.Empty;
            var lSplitter = new string[] { };
            var i = aString.IndexOf(aDelimiter);
            if(i > 0)
            {
                lSplitter = new[] { aString.Substring(0, i).Trim(), aString.Substring(i + 1) };
            }
            if(lSplitter.Length > 2 || lSplitter.Length == 0)
            {
                throw new Exception(string.Format("Invalid name value string: {0}", aString));
            }
            Name = lSplitter[0];
            if(lSplitter.Length == 2)
            {
                Value = lSplitter[1];
            }
        }
    }
}
