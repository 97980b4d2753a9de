/*
 * String helpers that swap null or empty text for a default, and skip Replace on null or empty
 * input.
 */
namespace System
{
    public static class StringExtensions
    {
        public static string DefaultIfEmpty(this string self, string defaultValue = "")
        {
            return (string.IsNullOrEmpty(self) ? defaultValue : self);
        }

        public static string SafeReplace(this string self, string oldValue, string newValue)
        {
            // Null comes back as null and "" as "".
            if (string.IsNullOrEmpty(self))
                return self;

            return self.Replace(oldValue, newValue);
        }
    }
}
