using System;
using System.Runtime.InteropServices;
namespace PrilaRio.FileSpecification
{
    public enum Format { Compressed, Encrypted, Raw };

    public enum CompressionFormat { ZLib, GZip };

    public enum EncryptionFormat { Default, Custom, AES }; //these are just place holders

    public enum RawFormat { None }; //just a place holder, no feature implemented

    [StructLayout(LayoutKind.Sequential)]
    public struct Header
    {
        /// <summary>
        /// Sequential layout packs the header into twelve bytes: 5 signature, 3 single bytes, then a
        /// 4-byte length at offset 8.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst=5)]public char[] Signature; //5
        public byte Format; //1
        public byte ExtendedFormat; //1
        public byte Version; //1
        /// <summary>
        /// DataLength starts at offset 8, so it stays four-byte aligned.
        /// </summary>
        public uint DataLength; //4
    }

}
