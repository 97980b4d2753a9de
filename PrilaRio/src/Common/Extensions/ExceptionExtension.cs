/*
 * Inspects an exception together with its chain of inner exceptions, walked from the outermost
 * inward. CompleteDetails builds a readable report. GetAllTypes and GetAllStackTraces collect one
 * entry per level, and ContainsType searches the collected types. ComputeHash reduces the outer
 * type name and all stack traces to a 32-bit fingerprint through the private byte hash, so
 * exceptions thrown from the same places hash alike even when their messages differ.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PrilaRio.Common.Extensions
{
    public static class ExceptionExtension
    {
        /// <summary>
        /// Returns a string containing full exception details
        /// </summary>
        public static String CompleteDetails( this Exception ex )
        {
            String str = String.Empty;

            while( ex != null )
            {
                // Each entry already ends with a newline, so this adds a blank line between
                // successive exceptions but none before the first.
                if( String.Empty != str )
                {
                    str += Environment.NewLine;
                }

                str +=
                    "Type: "
                    + ex.GetType().ToString()
                    + Environment.NewLine
                    + Environment.NewLine
                    + "Message: "
                    + ex.Message
                    + Environment.NewLine
                    + Environment.NewLine
                    + "Stack Trace: "
                    + ex.StackTrace
                    + Environment.NewLine;

                ex = ex.InnerException;
            }

            return str;
        }

        public static uint ComputeHash( this Exception ex )
        {
            // Only the outermost type name is included, followed by every level's stack trace, as
            // in "IOException-<outer trace>-<inner trace>"; messages are left out.
            String hashing =
                ex.GetType().Name
                + "-"
                + String.Join(
                "-",
                ex.GetAllStackTraces()
                );

            byte[] hashingBytes = Encoding.UTF8.GetBytes( hashing );

            return GetHashCode(
                ref hashingBytes,
                hashingBytes.Length,
                1 );
        }

        /// <summary>
        /// Follows the MurmurHash2 pattern: four-byte blocks are scrambled with m and r and folded
        /// into h, one to three leftover bytes are xored in, and final shifts spread the last bits.
        /// BitConverter reads blocks in the machine's byte order.
        /// </summary>
        private static uint GetHashCode( ref byte[] key, int len, int seed )
        {
            //// 'm' and 'r' are mixing constants generated offline.
            //// They're not really 'magic', they just happen to work well.
            uint m = 0x5bd1e995;
            int r = 24;

            //// Initialize the hash to a 'random' value
            uint h = (uint) ( seed ^ len );

            //// Mix 4 bytes at a time into the hash
            byte[] data = key;
            int offset = 0;
            while( len >= 4 )
            {
                uint k = BitConverter.ToUInt32( data, offset );

                k *= m;
                k ^= k >> r;
                k *= m;

                h *= m;
                h ^= k;
                offset += 4;
                len -= 4;
            }

            //// Handle the last few bytes of the input array
            switch( len )
            {
                // len now holds the leftover count; a 10-byte input runs the loop twice, leaving
                // offset 8 and len 2, so case 2 mixes bytes 8 and 9.
                case 3:
                    h ^= ( (uint) data[offset + 2] ) << 16;
                    h ^= ( (uint) data[offset + 1] ) << 8;
                    h ^= data[offset];
                    h *= m;
                    break;
                case 2:
                    h ^= ( (uint) data[offset + 1] ) << 8;
                    h ^= data[offset];
                    h *= m;
                    break;
                case 1:
                    h ^= data[offset];
                    h *= m;
                    break;
                default:
                    break;
            }

            //// Do a few final mixes of the hash to ensure the last few
            //// bytes are well-incorporated.
            h ^= h >> 13;
            h *= m;
            h ^= h >> 15;

            return h;
        }

        public static bool ContainsType( this Exception ex, Type t )
        {
            try
            {
                // List.Contains compares types exactly, so a derived exception type does not match
                // its base; a null ex yields an empty list and therefore false.
                return ex.GetAllTypes().Contains( t );
            }
            catch
            {
                return false;
            }
        }

        public static string[] GetAllStackTraces( this Exception ex )
        {
            var traces = new List<string>();

            while( ex != null )
            {
                // An exception that was never thrown has no stack trace, and the empty string
                // keeps one entry per level.
                traces.Add( ex.StackTrace ?? String.Empty );
                ex = ex.InnerException;
            }

            return traces.ToArray();
        }

        public static List<Type> GetAllTypes( this Exception ex )
        {
            var types = new List<Type>();

            while( ex != null )
            {
                types.Add( ex.GetType() );
                ex = ex.InnerException;
            }

            return types;
        }
    }
}
