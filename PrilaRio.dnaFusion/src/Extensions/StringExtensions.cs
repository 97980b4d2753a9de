/*
 * Converts hexadecimal text to bytes by parsing two digits at each even offset, so "0AFF" yields
 * 0x0A, 0xFF.
 */
namespace PrilaRio.dnaFusion.Extensions
{
    using System;
    using System.Linq;

    /// <summary>
    /// An odd-length string throws when the last lone digit is read.
    /// </summary>
    public static class StringExtensions
    {

        // Hex String to Byte[]
        public static byte[] ToByteArray(this string hex) 
            => Enumerable.Range(0, hex.Length) .Where(x => x % 2 == 0) .Select(x => Convert.ToByte(hex.Substring(x, 2), 16)) .ToArray();
    }
}
