/*
 * String helpers: a substring search with a chosen comparison, and parsing of space-separated hex
 * text, such as ToHex produces, back into bytes.
 */
using System;
using System.Collections.Generic;

namespace PrilaRio.Common.Extensions
{
    public static class StringExtension
    {
        public static bool Contains( this string s, string value, StringComparison comparison )
        {
            return ( s.IndexOf( value, comparison ) >= 0 );
        }

        public static byte[] ToByteArray( this string self )
        {
            if( string.IsNullOrEmpty( self ) )
            {
                return new byte[ 0 ];
            }

            string[] ss = self.Split( ' ' );
            byte[] result = new byte[ss.Length];
            for( int i = 0; i < ss.Length; i++ )
            {
                // Each token is read as base-16, so "0A FF" gives {0x0A, 0xFF}; "100" gives 256
                // and "FFFFFFFF" gives -1, and both of these are out of range and stored as 0.
                int val = Convert.ToInt32( ss[i], 16 );
                if( val >= 0 && val <= 255 )
                {
                    result[i] = Convert.ToByte( val );
                }
                else
                {
                    result[i] = 0;
                }
            }
            return result;
        }

        public static List<byte> ToByteList( this string self )
        {
            return new List<byte>( self.ToByteArray() );
        }
    }
}
