/*
 * Byte array helpers for slicing, filling with cryptographic random bytes, formatting as spaced
 * hex, and reading little-endian integers at an offset.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace PrilaRio.Common.Extensions
{
    public static class ByteArrayExtension
    {
        public static byte[] GetRange( this byte[] self, int AIndex, int ACount )
        {
            var LReturn = new List<byte>( self );
            // The whole array is copied into a list first, and List.GetRange throws when AIndex or
            // ACount fall outside the array.
            return LReturn.GetRange( AIndex, ACount ).ToArray();
        }

        public static void FillRandom( this byte[] self )
        {
            using( var ran = new RNGCryptoServiceProvider() )
            {
                ran.GetBytes( self );
            }
        }

        public static string ToHex( this byte[] self )
        {
            string str = string.Empty;
            foreach( byte num in self )
            {
                str = str
                    + string.Format(
                    ( num < 16 ) ? "0{0:X} " : "{0:X} ",
                    num
                    );
            }
            // TrimEnd with an empty char array trims whitespace, which removes the space left
            // after the last byte, so {0x0A, 0xFF} gives "0A FF".
            return str.TrimEnd( new char[ 0 ] );
        }

        public static Int32 ToInt32( this byte[] data, int offset )
        {
            int i1 = data[offset + 1] << 8;
            int i2 = data[offset + 2] << 16;
            int i3 = data[offset + 3] << 24;
            // Bytes are little-endian, so 01 02 00 00 gives 0x0201 = 513; a top byte of 0x80 or
            // more makes the result negative.
            return data[offset] + i1 + i2 + i3;
        }

        public static Int64 ToInt64( this byte[] data, int offset )
        {
            // The cast to UInt32 keeps the low word's sign from spreading into the high half, so
            // FF FF FF FF 00 00 00 00 gives 4294967295.
            UInt32 i1 = (UInt32) data.ToInt32( offset );
            int i2 = data.ToInt32( offset + 4 );
            return i1 + (((Int64) i2) << 32);
        }
    }
}
