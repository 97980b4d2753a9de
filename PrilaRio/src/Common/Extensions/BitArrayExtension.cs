using System;
using System.Collections;
using System.Text;

namespace PrilaRio.Common.Extensions
{
    /// <summary>
    /// Provides extensions for bit arrays (BitArray)
    /// </summary>
    public static class BitArrayExtension
    {
        /// <summary>
        /// Gets bits (a few bits in a row) of some arbitrary type. By the way, 
        /// end bound will not include.
        /// </summary>
        /// <typeparam name="T">Arbitrary type</typeparam>
        /// <param name="bitArray">this</param>
        /// <param name="startBit">Start bit number, inclusive</param>
        /// <param name="length">Number of bits</param>
        /// <returns>Value of requested bits, converted to requested type</returns>
        public static T GetBits<T>( this BitArray bitArray, int startBit, int length )
        {
            int JA_i = 0;
            int JA_value = 0;
            for( int JA_bit = startBit; JA_bit < startBit + length; JA_bit++ )
            {
                // The bit at startBit becomes bit 0 of the result. Example: bits 2..4 holding
                // 1,0,1 with startBit 2 and length 3 give 5.
                JA_value |= Convert.ToInt32( bitArray[JA_bit] ) << JA_i;
                JA_i++;
            }
            // The bits are gathered in an int first. ChangeType throws OverflowException when that
            // int does not fit T, such as a negative value into ulong.
            return (T) Convert.ChangeType( JA_value, typeof( T ) );
        }

        /// <summary>
        /// Gets bits (a few bits in a row). By the way, 
        /// end bound will not include.
        /// </summary>
        /// <param name="bitArray">this</param>
        /// <param name="startBit">Start bit number, inclusive</param>
        /// <param name="length">Number of bits</param>
        /// <returns>Value of requested bits</returns>
        public static ulong GetBits( this BitArray bitArray, int startBit, int length )
        {
            // Still limited by the int accumulator in GetBits<T>, so only the low 32 bits are
            // meaningful.
            return unchecked( (ulong) (uint) bitArray.GetBits<int>( startBit, length ) );
        }

        /// <summary>
        /// Set bits of some arbitrary type. By the way, 
        /// end bound will not include. 
        /// Set low @length bits from @value to @bitArray_from_startBit (set low, since bits are 
        /// addressed from the low side)
        /// </summary>
        /// <param name="bitArray">this</param>
        /// <param name="startBit">Start bit number, inclusive</param>
        /// <param name="length">Number of bits</param>
        /// <param name="value">New value of bits</param>
        public static void SetBits( this BitArray bitArray, int startBit, int length, int value )
        {
            var localvalue = value;

            // Bits are written least significant first. Example: SetBits(4, 3, 6) sets bits 4,5,6
            // to 0,1,1.
            for( int JA_bit = startBit; JA_bit < startBit + length; JA_bit++ )
            {
                bitArray[JA_bit] = Convert.ToBoolean( localvalue & 1 );
                // This is an arithmetic shift, so past bit 31 a negative value keeps writing 1s
                // and a positive one writes 0s.
                localvalue >>= 1;
            }
        }

        /// <summary>
        /// Converts bit array to byte array
        /// </summary>
        /// <param name="bitArray">this</param>
        /// <returns>Byte array (result of two conversions)</returns>
        public static byte[] ToByteArray( this BitArray bitArray )
        {
            // Length is expected to be a multiple of 8. With any other length the array is one
            // byte short and CopyTo throws. Bit 0 lands in the low bit of bytes[0].
            byte[] bytes = new byte[bitArray.Length / 8];
            bitArray.CopyTo( bytes, 0 );
            return bytes;
        }

        /// <summary>
        /// Converts bit array to "binary" string.
        /// </summary>
        /// <param name="bitArray">this</param>
        /// <returns>String, which contains only 0s and 1s</returns>
        public static string ToBinaryString( this BitArray bitArray )
        {
            var bits = new StringBuilder();
            for( int i = 0; i < bitArray.Length; i++ )
            {
                // Each bit is prepended, so index 0 ends up rightmost. Example: bits [1,0,0] print
                // as "001".
                bits.Insert( 0, bitArray[i] ? "1" : "0" );
            }
            return bits.ToString();
        }

        /// <summary>
        /// Converts to <see cref="int"/> (not so useful for <see cref="long"/> numbers, 
        /// but you can do this by yourself!)
        /// </summary>
        /// <param name="bitArray">this</param>
        /// <returns><see cref="Int32"/> value of <paramref name="bitArray"/></returns>
        public static int ToInt( this BitArray bitArray )
        {
            // By the way, 32 bits is an Int32's size
            return bitArray.GetBits<int>( 0, bitArray.Length );
        }

        /// <summary>
        /// Sets bit array using integer (not so useful for <see cref="long"/> numbers, 
        /// but you can do this by yourself!)
        /// </summary>
        /// <param name="bitArray"><see cref="BitArray"/> that will be changed by this function</param>
        /// <param name="AValue">Value to set</param>
        public static void FromInt( this BitArray bitArray, int AValue )
        {
            // Every bit of the array is overwritten. Bits beyond 32 follow the sign of AValue.
            bitArray.SetBits( 0, bitArray.Length, AValue );
        }
    }
}
