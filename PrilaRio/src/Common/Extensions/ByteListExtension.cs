/*
 * Formats a byte list as uppercase two-digit hex values separated by single spaces, the same way
 * the byte array ToHex does, so an empty list gives an empty string.
 */
using System.Collections.Generic;

namespace PrilaRio.Common.Extensions
{
    public static class ByteListExtension
    {
        public static string ToHex( this List<byte> self )
        {
            string str = string.Empty;
            foreach( byte B in self )
            {
                str = str
                    + string.Format(
                    ( B < 16 ) ? "0{0:X} " : "{0:X} ",
                    B
                    );
            }
            return str.TrimEnd( new char[ 0 ] );
        }
    }
}
