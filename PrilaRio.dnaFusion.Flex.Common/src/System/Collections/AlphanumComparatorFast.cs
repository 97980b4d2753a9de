/*
 * Orders strings so that embedded numbers compare by value. Each string is split into runs of
 * digits and runs of non-digits, and the runs are compared in pairs. Digit runs compare as
 * integers and other runs as strings, and the first difference decides. If every compared pair is
 * equal, the longer string sorts later.
 */
using System.Collections;

namespace System.Collections
{
    public class AlphanumComparatorFast : IComparer
    {
        public int Compare(object x, object y)
        {
            string s1 = x as string;
            // A non-string argument on either side makes the pair compare as equal (0) rather than
            // throwing.
            if (s1 == null)
            {
                return 0;
            }

            string s2 = y as string;
            if (s2 == null)
            {
                return 0;
            }

            int len1 = s1.Length;
            int len2 = s2.Length;
            int marker1 = 0;
            int marker2 = 0;

            // Walk through two the strings with two markers.
            while (marker1 < len1 && marker2 < len2)
            {
                char ch1 = s1[marker1];
                char ch2 = s2[marker2];

                // Some buffers we can build up characters in for each chunk
                char[] space1 = new char[len1];
                int loc1 = 0;
                char[] space2 = new char[len2];
                int loc2 = 0;

                // Walk through all following characters that are digits or
                // characters in BOTH strings starting at the appropriate marker.
                // Collect char arrays.
                do
                {
                    // The loop condition checks each character against the first character of the
                    // chunk, so a chunk is the longest run where every character is a digit, or
                    // every character is not.
                    space1[loc1++] = ch1;
                    marker1++;

                    if (marker1 >= len1)
                    {
                        break;
                    }

                    ch1 = s1[marker1];
                } while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

                do
                {
                    space2[loc2++] = ch2;
                    marker2++;

                    if (marker2 >= len2)
                    {
                        break;
                    }

                    ch2 = s2[marker2];
                } while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

                string str1 = new string(space1);
                string str2 = new string(space2);

                int result;

                // A run compares by value only when both runs are digits. For example, comparing
                // "file10" with "file9" gives "file" equal to "file", then 10 against 9, which is
                // positive. A digit run too large for int makes int.Parse throw OverflowException.
                if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
                {
                    int thisNumericChunk = int.Parse(str1);
                    int thatNumericChunk = int.Parse(str2);
                    result = thisNumericChunk.CompareTo(thatNumericChunk);
                }
                else
                {
                    result = str1.CompareTo(str2);
                }

                if (result != 0)
                {
                    return result;
                }
            }

            // This is reached when one string runs out before a difference is found. For example,
            // "a01" against "a1" has equal chunks "a" and 1, then 3 - 2 = 1, so "a01" sorts after
            // "a1".
            return len1 - len2;
        }
    }
}
