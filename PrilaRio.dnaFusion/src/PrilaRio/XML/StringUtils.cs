/*
 * Splits text such as key=value at the first delimiter into a trimmed name and an untrimmed value.
 */
using System;

namespace PrilaRio.XML
{
    static class StringUtils
    {
        public static void SplitNameValueString(string aString, out string Name, out string Value)
        {
            SplitNameValueString(aString, out Name, out Value, '=');
        }

        public static void SplitNameValueString(string aString, out string Name, out string Value, char aDelimiter)
        {
            Name  = string.Empty;
            Value = string.Empty;

            var s = new string[]{};

            // Example: " a = b=c" gives Name "a" and Value " b=c". Text with no delimiter, or with
            // the delimiter as its first character, throws.
            int iEqual = aString.IndexOf(aDelimiter);

            if (iEqual > 0)
            {
                s = new string[] {
                                    aString.Substring(0, iEqual).Trim(), 
                                    aString.Substring(iEqual+1) };

            }

            if (s.Length > 2 || s.Length == 0)
            {
                throw new Exception(string.Format("Invalid name value string: {0}", aString));
            }

            Name = s[0];

            if (s.Length == 2)
            {
                Value = s[1];

            }
        }


    }
}
