/*
 * Integer range check, excluding both bounds unless inclusive is set.
 */
namespace System
{
    public static class IntExtension
    {
        public static bool Between(this int self, int lower, int upper, bool inclusive = false)
        {
            // Example: 5.Between(1, 5) is false, but 5.Between(1, 5, true) is true.
            if (!inclusive) return lower < self && self < upper;
            return lower <= self && self <= upper;
        }
    }
}
