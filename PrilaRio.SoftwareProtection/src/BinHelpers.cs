/*
 * Converts numbers, currency, strings and Delphi floating-point dates to and from byte arrays,
 * mostly little-endian with the lowest byte first, plus a big-endian Int32 pair. The FromBuffer
 * readers demand an exact buffer length and throw otherwise, and the string helpers differ only in
 * which encoding they use.
 */
using System;
using System.Linq;
using System.Text;

namespace PrilaRio.SoftwareProtection
{
    internal class BinHelpers
    {
        /* CONSTANTS */
        public const int SIZE_BYTE = 1;
        public const int SIZE_INT16 = 2;
        public const int SIZE_INT32 = 4;
        public const int SIZE_INT64 = 8;
        public const int SIZE_CURRENCY = 8;
        public const int SIZE_GUID = 16;
        public const int SIZE_DOUBLE = 8;

        public const Byte FLAG_OBJECT_UNASSIGNED = 0;
        public const Byte FLAG_OBJECT_ASSIGNED = 1;

        /* ERROR MESSAGES */
        public static void UnexpectedEndOfStream()
        {
            // Always throws a plain Exception; it never returns.
            throw new Exception("BinMessage: Unexpected end of stream.");
        }

        /* TYPES TO BUFFER CONVERSIONS */
        public static byte[] Int16ToBuffer(int aValue)
        {
            // Keeps only the low 16 bits, lowest byte first: 0x1234 gives {0x34, 0x12}.
            return new byte[] { (byte)(aValue & 0x000000FF), (byte)((aValue & 0x0000FF00) >> 8) };
        }

        public static byte[] Int32ToBuffer(int aValue)
        {
            // Little-endian; the third byte uses SIZE_GUID as its shift, which is 16. Example:
            // 0x01020304 gives {0x04, 0x03, 0x02, 0x01}.
            return new byte[] { (byte)(aValue & 0x000000FF), 
                                (byte)((aValue & 0x0000FF00) >> 8), 
                                (byte)((aValue & 0x00FF0000) >> (SIZE_GUID)),
                                (byte)((aValue & 0xFF000000) >> 24) };
        }

        /// <summary>
        /// Same layout as the array-returning overload, written into the first four bytes of
        /// aBuffer, which must hold at least four or indexing throws.
        /// </summary>
        public static void Int32ToBuffer(int aValue, byte[] aBuffer)
        {
            aBuffer[0] = (byte)(aValue & 0x000000FF);
            aBuffer[1] = (byte)((aValue & 0x0000FF00) >> 8);
            aBuffer[2] = (byte)((aValue & 0x00FF0000) >> (SIZE_GUID));
            aBuffer[3] = (byte)((aValue & 0xFF000000) >> 24);
        }

        /// <summary>
        /// Mirror of Int32ToBuffer: the highest byte goes to index 0, so 0x01020304 gives {0x01,
        /// 0x02, 0x03, 0x04}.
        /// </summary>
        public static void Int32ToBigEndianBuffer(int aValue, byte[] aBuffer)
        {
            aBuffer[3] = (byte)(aValue & 0x000000FF);
            aBuffer[2] = (byte)((aValue & 0x0000FF00) >> 8);
            aBuffer[1] = (byte)((aValue & 0x00FF0000) >> (SIZE_GUID));
            aBuffer[0] = (byte)((aValue & 0xFF000000) >> 24);
        }

        public static byte[] Int64ToBuffer(Int64 aValue)
        {
            return new byte[] { (byte)(aValue & 0x00000000000000FF), 
                                (byte)((aValue & 0x000000000000FF00) >> 8), 
                                (byte)((aValue & 0x0000000000FF0000) >> (SIZE_GUID)),
                                (byte)((aValue & 0x00000000FF000000) >> 24), 
                                (byte)((aValue & 0x000000FF00000000) >> 32),
                                (byte)((aValue & 0x0000FF0000000000) >> 40), 
                                (byte)((aValue & 0x00FF000000000000) >> 48),
                                (byte)(aValue >> 56) };
        }

        public static byte[] CurrencyToBuffer(decimal aValue)
        {
            // ToOACurrency scales by 10,000 into a long, so 1.5m becomes 15000, written as eight
            // little-endian bytes {0x98, 0x3A, 0, 0, 0, 0, 0, 0}.
            return Int64ToBuffer(Decimal.ToOACurrency(aValue));
        }

        public static byte[] StringToAnsiStringBuffer(string aValue)
        {
            // Encoding.Default depends on the runtime and machine, so these bytes can differ
            // between systems; AnsiStringFromBuffer reads them back with the same encoding.
            return System.Text.Encoding.Default.GetBytes(aValue);
        }

        public static byte[] StringToWideStringBuffer(string aValue)
        {
            return System.Text.Encoding.Unicode.GetBytes(aValue);
        }

        public static byte[] StringToUtf8StringBuffer(string aValue)
        {
            return System.Text.Encoding.UTF8.GetBytes(aValue);
        }

        /* BUFFER TO TYPES CONVERSION */
        public static int Int16FromBuffer(byte[] aBuffer)
        {
            if (aBuffer.Length != 2)
            {
                throw new Exception("Invalid buffer size passed to BinHelpers.Int16FromBuffer");
            }
            else
            {
                // The result is unsigned, 0 to 65535: {0xFF, 0xFF} gives 65535, not -1.
                return aBuffer[0] + aBuffer[1] * 0x00000100;
            }
        }

        public static int Int32FromBuffer(byte[] iBuffer)
        {
            if (iBuffer.Length != 4)
            {
                throw new Exception("Invalid buffer size passed to BinHelpers.Int32FromBuffer");
            }
            else
            {
                // Weights each byte by a power of 256 for its position; {0x04, 0x03, 0x02, 0x01}
                // gives 0x01020304.
                return iBuffer[0] + (iBuffer[1] * 0x00000100) + (iBuffer[2] * 0x00010000) + (iBuffer[3] * 0x01000000);
            }
        }

        public static int Int32FromBigEndianBuffer(byte[] aBuffer)
        {
            if (aBuffer.Length != 4)
            {
                throw new Exception("Invalid buffer size passed to BinHelpers.Int32FromBuffer");
            }
            else
            {
                // Reverses the weights of Int32FromBuffer, so it reads what Int32ToBigEndianBuffer
                // writes.
                return aBuffer[3] + (aBuffer[2] * 0x00000100) + (aBuffer[1] * 0x00010000) + (aBuffer[0] * 0x01000000);
            }
        }

        public static Int64 Int64FromBuffer(byte[] aBuffer)
        {
            if (aBuffer.Length != 8)
            {
                throw new Exception("Invalid buffer size passed to BinHelpers.Int64FromBuffer");
            }
            else
            {
                // Each byte is cast to Int64 before multiplying, so the upper bytes are not
                // computed in 32-bit arithmetic.
                return aBuffer[0] + (aBuffer[1] * (Int64)0x00000100) + (aBuffer[2] * (Int64)0x00010000) +
                    (aBuffer[3] * (Int64)0x01000000) + (aBuffer[4] * (Int64)0x0000000100000000) +
                    (aBuffer[5] * (Int64)0x0000010000000000) + (aBuffer[6] * (Int64)0x0001000000000000) +
                    (aBuffer[7] * (Int64)0x0100000000000000);
            }
        }

        public static decimal CurrencyFromBuffer(byte[] aBuffer)
        {
            // Inverse of CurrencyToBuffer: the eight-byte long is divided by 10,000, so 15000
            // becomes 1.5m.
            return Decimal.FromOACurrency(Int64FromBuffer(aBuffer));
        }

        public static string AnsiStringFromBuffer(byte[] aBuffer)
        {
            return System.Text.Encoding.Default.GetString(aBuffer, 0, aBuffer.Length);
        }

        public static string WideStringFromBuffer(byte[] aBuffer)
        {
            return System.Text.Encoding.Unicode.GetString(aBuffer, 0, aBuffer.Length);
        }

        public static string Utf8StringFromBuffer(byte[] aBuffer)
        {
            return System.Text.Encoding.UTF8.GetString(aBuffer, 0, aBuffer.Length);
        }

        public static void CopyBuffer(byte[] aSourceBuffer, byte[] aDestBuffer, int aSourceOffSet, int aDestOffSet, int aLength)
        {
            // Copies one byte at a time with no length checks of its own; an out-of-range offset
            // or length throws IndexOutOfRangeException partway through, leaving the earlier bytes
            // already copied.
            for (int i = 0; i < aLength; i++)
            {
                aDestBuffer[aDestOffSet + i] = aSourceBuffer[aSourceOffSet + i];
            }
        }

        /* Delphi TDateTime and .NET DateTime conversions */
        /// <summary>
        /// The date/time value that is stored by Delphi as a floating point have a base date/time value of
        /// 12/30/1899 12:00:00 AM (Delphi). Therefore, we need to add this value and adjust for ticks per
        /// day to get a proper date/time. 
        /// 
        /// DateDelta is 693593. Equation from C#.NET Unleashed. 
        /// </summary>
        internal static int DateDelta = 693593;
        /// <summary>
        /// Ticks are 100-nanosecond units, so one day is 24 × 3600 × 10,000,000 = 864,000,000,000
        /// ticks.
        /// </summary>
        internal static double TicksPerDay = 864000000000;

        /// <summary>
        /// Converts delphi base date time to a real c# datetime.
        /// </summary>
        /// <param name="aDate">Floating point date time</param>
        /// <returns>Datetime</returns>
        public static DateTime DelphiDateToDateTime(double aDate)
        {
            // Adds the day offset to the Delphi day count and scales the sum to ticks. The
            // fraction is the time of day, so an aDate of 1.5 yields the moment one and a half
            // days after the Delphi base date. Convert.ToInt64 rounds to the nearest tick.
            return new DateTime(Convert.ToInt64((DateDelta + aDate) * TicksPerDay));
        }

        /// <summary>
        /// Converts a real c# datetime to a Delphi (Floating point) modified julian datetime.
        /// </summary>
        /// <param name="aDate">DateTime</param>
        /// <returns>Double</returns>
        public static double DateTimeToDelphiDate(DateTime aDate)
        {
            // Dividing the long Ticks by the double TicksPerDay keeps the fractional day, so noon
            // converts to a value ending in .5.
            return ((aDate.Ticks / TicksPerDay) - DateDelta);
        }
    }
}
