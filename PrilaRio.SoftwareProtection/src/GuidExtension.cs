/*
 * Turns a Guid into another uppercase, braced, Guid-shaped string.
 */
using System;

namespace PrilaRio.SoftwareProtection
{
    static class GuidExtension
    {
        #region Extension Methods
        internal static string Flip(this Guid self)
        {
            string src = self.ToString("B").Reverse();
            // Slices characters 1–12, 14–17, 19–22, 24–27 and 29–36 of src into the 8-4-4-4-12
            // groups, skipping the indexes between them.
            string result = string.Join("-",
                        new string[] {
                    src.Substring(1,8),
                    src.Substring(9,4),
                    src.Substring(14,4),
                    src.Substring(19,4),
                    src.Substring(24,4) + src.Substring(29,8)
                }
                      );

            return "{" + result.ToUpperInvariant() + "}";
        }
        #endregion
    }
}
