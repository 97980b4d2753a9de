namespace System
{
    public static class StringExtension
    {
        /// <summary>
        /// True for null as well as for "".
        /// </summary>
        public static bool IsEmpty(this string self)
        {
            return string.IsNullOrEmpty(self);
        }
    }
}
