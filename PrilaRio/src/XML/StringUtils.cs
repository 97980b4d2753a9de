/*
 * Splits a name-value string at the first delimiter, which is '=' unless another one is given.
 */
using System;

namespace PrilaRio.XML
{
    internal static class StringUtils
    {
      public static void SplitNameValueString(string aString, out string name, out string value)
      {
        SplitNameValueString(aString, out name, out value, '=');
      }
      
      public static void SplitNameValueString(string aString, out string name, out string value, char delimiter)
      {
        name = String.Empty;
        value = String.Empty;
        string[] objArray = new string[0];
        // The name is trimmed but the value is not: "a = b" gives "a" and " b", and any later
        // delimiters stay in the value. A delimiter that is missing or at position 0 throws.
        int index = aString.IndexOf(delimiter);
        if (index > 0)
          objArray = new string[2] { aString.Substring(0, index).Trim(), aString.Substring(index + 1) };
        if (objArray.Length > 2 || objArray.Length == 0)
          throw new Exception(string.Format("Invalid name value string: {0}", aString));
        name = objArray[0];
        if (objArray.Length != 2)
          return;
        value = objArray[1];
      }
    }
}
