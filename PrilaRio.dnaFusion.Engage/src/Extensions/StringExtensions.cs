/*
 * Converts strings to bytes, as hex pairs, ASCII or Base64, and reduces a model code string to its
 * class name. ToByteArray and FromBase64 reverse the hex and Base64 helpers in
 * ByteArrayExtensions, and UniqueModel works on raw model strings much as ToDeviceClassEnum works
 * on the enum.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PrilaRio.dnaFusion.Engage.Serialization;
using PrilaRio.dnaFusion.Extensions;

namespace PrilaRio.dnaFusion.Engage.Extensions
{
    public static class StringExtensions
    {
        #region Public Methods

        /// <summary>
        /// Convert a string intoo a byte array.
        /// </summary>
        /// <param name="value">a string of hex data</param>
        /// <returns>a byte array that represents the hex string values</returns>
        public static byte[] ToByteArray(this string value, bool isHex = true)
        {
            int i;
            int NumberChars = value.Length;
            byte[] bytes = null;

            if (isHex)
            {
                // Hex mode reads two characters per byte, e.g. "0A1F" gives {0x0A, 0x1F}; an odd
                // length like "ABC" sizes the array at one byte, then Substring(2, 2) throws.
                // Non-hex characters make Convert.ToByte throw, and either letter case is
                // accepted.
                bytes = new byte[NumberChars / 2];
                for (i = 0; i < NumberChars; i += 2)
                    bytes[i / 2] = Convert.ToByte(value.Substring(i, 2), 16);
            }
            else
            {
                // ASCII encoding replaces any character above 127 with '?', so non-ASCII text does
                // not round-trip.
                bytes = Encoding.ASCII.GetBytes(value);
            }

            return bytes;
        }

        /// <summary>
        /// Convert a base64 string into a byte[] array.
        /// </summary>
        /// <param name="value">a string of base64 data</param>
        /// <returns>a byte array that represents the base64 string values</returns>
        public static byte[] FromBase64(this string value)
        {
            // Throws FormatException on malformed Base64 text.
            return Convert.FromBase64String(value);
        }


        public static string UniqueModel(this string value)
        {
            string result = "";
            // The match is exact and case-sensitive; anything unmatched, including null or "LEMB",
            // becomes "nde". Example: "fe410bm" gives "controlbm" and "rck15" gives "rc05".
            switch (value)
            {
                // Unlike ToDeviceClassEnum, gwe keeps its own name here instead of falling to nde.
                case "gwe":
                    result = "gwe";
                    break;
                case "lemb":
                case "lems":
                case "lemd":
                case "le":
                    result = "le";
                    break;
                case "lebms":
                case "lebmb":
                case "lebmd":
                    result = "leb";
                    break;
                case "rm":
                case "ru":
                    result = "rmru";
                    break;
                case "cte":
                    result = "cte";
                    break;
                case "be467":
                case "fe410":
                    result = "control";
                    break;
                case "be467b":
                case "fe410b":
                    result = "controlb";
                    break;
                case "be467bm":
                case "fe410bm":
                    result = "controlbm";
                    break;
                case "ndeb":
                    result = "ndeb";
                    break;
                case "rc11":
                case "rc15":
                case "rck15":
                    result = "rc05";
                    break;
                default:
                    result = "nde";
                    break;

            }
            return result;
        }

     
        #endregion Public Methods
    }
}
