using System;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PrilaRio.dnaFusion.Engage.Serialization;
using PrilaRio.dnaFusion.Extensions;


namespace PrilaRio.dnaFusion.Engage.Extensions
{
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// Convert an Ascii byte array to an English string.
        /// </summary>
        /// <param name="value">A byte array containing ascii string</param>
        /// <returns>An English string</returns>
        public static string ToStr(this byte[] value)
        {
            // Bytes above 0x7F cannot be ASCII and come out as '?'.
            return Encoding.ASCII.GetString(value);
        }

        /// <summary>
        /// Convert a byte array to a hex string sutiable for the server
        /// </summary>
        /// <param name="value">a data array to convert</param>
        /// <returns>a hex string of the value without hyphens</returns>
        public static string ToHexString(this byte[] value)
        {
            // BitConverter gives "0A-FF"; removing hyphens gives upper-case "0AFF", two characters
            // per byte.
            return BitConverter.ToString(value).Replace("-", "");
        }

        /// <summary>
        /// Convert a byte array to a base64 string
        /// </summary>
        /// <param name="value">a data array to convert</param>
        /// <returns>a base64 string of the value</returns>
        public static string ToBase64String(this byte[] value)
        {
            // Three input bytes give four output characters, padded with '='.
            return Convert.ToBase64String(value);
        }
    }
}
