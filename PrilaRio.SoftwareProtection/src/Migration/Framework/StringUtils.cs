/*
 * Small string helpers for the migration framework.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace PrilaRio.SoftwareProtection.Migration.Framework 
{
    class StringUtils
    {
        public static string ToHumanName(string className)
        {
            // Inserts a space before each capital and drops the first character, so AddUserTable
            // becomes "Add User Table", then "Add user table".
            string s = Regex.Replace(className, "([A-Z])", " $1").Substring(1);
            return s.Substring(0, 1).ToUpper() + s.Substring(1).ToLower();
        }

        /// <summary>
        /// Replaces only the first match, so ("a?b?", "?", "1") gives "a1b?". If there is no match,
        /// the template comes back unchanged.
        /// </summary>
        public static string ReplaceOnce(string template, string placeholder, string replacement)
        {
            int loc = template.IndexOf(placeholder);
            if (loc < 0)
            {
                return template;
            }
            else
            {
                return new StringBuilder(template.Substring(0, loc))
                    .Append(replacement)
                    .Append(template.Substring(loc + placeholder.Length)).ToString();
            }
        }
    }
}
