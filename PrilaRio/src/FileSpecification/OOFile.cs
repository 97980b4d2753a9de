using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PrilaRio.FileSpecification
{
    /// <summary>
    /// A data container: the 12-byte Header (5-character signature, format, extended format,
    /// version, data length) followed by the data, stored raw or compressed (ZLib or GZip, named by
    /// the extended format). Data holds the plain content: it is decoded when the container is
    /// loaded and encoded when it is saved.
    /// Encrypted containers need the product's key, which is not part of this code: loading or
    /// saving one throws NotSupportedException.
    /// </summary>
    public class OOFile
    {
        private const int HeaderSize = 12;

        public OOFile()
        {
            Signature = string.Empty;
            Data = new MemoryStream();
        }

        public OOFile(Stream stream) : this()
        {
            LoadFromStream(stream);
        }

        public OOFile(string filename) : this()
        {
            using (var stream = File.OpenRead(filename))
            {
                LoadFromStream(stream);
            }
        }

        public OOFile(byte[] buffer) : this(new MemoryStream(buffer))
        {
        }

        public string Signature { get; set; }

        public byte Version { get; set; }

        public bool IsCompressed { get; set; }

        public bool IsEncrypted { get; set; }

        public CompressionFormat CompressionFormat { get; set; }

        public EncryptionFormat EncryptionFormat { get; set; }

        /// <summary>
        /// The plain content, positioned at its start after a load.
        /// </summary>
        public Stream Data { get; private set; }

        /// <summary>
        /// Reads a container from the stream's current position.
        /// </summary>
        public void LoadFromStream(Stream stream)
        {
            var reader = new BinaryReader(stream);
            byte[] headerBytes = reader.ReadBytes(HeaderSize);
            if (headerBytes.Length < HeaderSize)
                throw new InvalidDataException("The file is too short for its header.");

            // The fields at the Header struct's offsets.
            byte format = headerBytes[5], extendedFormat = headerBytes[6];
            uint dataLength = BitConverter.ToUInt32(headerBytes, 8);
            byte[] payload = reader.ReadBytes((int)dataLength);
            if (payload.Length < dataLength)
                throw new InvalidDataException("The file is shorter than its header says.");

            Signature = Encoding.ASCII.GetString(headerBytes, 0, 5).TrimEnd('\0');
            Version = headerBytes[7];
            IsEncrypted = format == (byte)FileSpecification.Format.Encrypted;
            IsCompressed = format == (byte)FileSpecification.Format.Compressed;
            if (IsEncrypted)
            {
                EncryptionFormat = (EncryptionFormat)extendedFormat;
                throw new NotSupportedException("The container is encrypted and its key is not available.");
            }

            Data = new MemoryStream();
            if (IsCompressed)
            {
                CompressionFormat = (CompressionFormat)extendedFormat;
                using (var decompressor = Decompress(new MemoryStream(payload)))
                {
                    decompressor.CopyTo(Data);
                }
            }
            else
            {
                Data.Write(payload, 0, payload.Length);
            }
            Data.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Writes the header and the encoded content of Data (all of it, whatever its position).
        /// </summary>
        public void SaveToStream(Stream stream)
        {
            if (IsEncrypted)
                throw new NotSupportedException("Encrypting the container needs a key that is not available.");

            byte[] content = ((MemoryStream)Data).ToArray();
            byte[] payload = IsCompressed ? Compress(content) : content;

            var writer = new BinaryWriter(stream);
            writer.Write(Encoding.ASCII.GetBytes((Signature ?? string.Empty).PadRight(5, '\0').Substring(0, 5)));
            writer.Write((byte)(IsCompressed ? FileSpecification.Format.Compressed : FileSpecification.Format.Raw));
            writer.Write((byte)(IsCompressed ? (int)CompressionFormat : (int)RawFormat.None));
            writer.Write(Version);
            writer.Write((uint)payload.Length);
            writer.Write(payload);
            writer.Flush();
        }

        /// <summary>
        /// Writes the file only once the container is encoded, so a container that can't be
        /// saved leaves no file behind.
        /// </summary>
        public void Save(string filename)
        {
            var encoded = new MemoryStream();
            SaveToStream(encoded);
            File.WriteAllBytes(filename, encoded.ToArray());
        }

        /// <summary>
        /// The whole content as UTF-8 text.
        /// </summary>
        public string ReadString()
        {
            return Encoding.UTF8.GetString(((MemoryStream)Data).ToArray());
        }

        /// <summary>
        /// Replaces the content with the text in UTF-8.
        /// </summary>
        public void WriteString(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            Data = new MemoryStream();
            Data.Write(bytes, 0, bytes.Length);
            Data.Seek(0, SeekOrigin.Begin);
        }

        private byte[] Compress(byte[] content)
        {
            using (var output = new MemoryStream())
            {
                if (CompressionFormat == CompressionFormat.GZip)
                {
                    using (var gzip = new GZipStream(output, CompressionMode.Compress, true))
                        gzip.Write(content, 0, content.Length);
                }
                else
                {
                    // zlib framing (RFC 1950): header, deflate data, Adler-32 of the content.
                    output.WriteByte(0x78);
                    output.WriteByte(0x9C);
                    using (var deflate = new DeflateStream(output, CompressionMode.Compress, true))
                        deflate.Write(content, 0, content.Length);
                    uint adler = Adler32(content);
                    output.Write(new[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);
                }
                return output.ToArray();
            }
        }

        private Stream Decompress(Stream payload)
        {
            if (CompressionFormat == CompressionFormat.GZip)
                return new GZipStream(payload, CompressionMode.Decompress);

            // Past the 2-byte zlib header; the deflate data ends before the checksum.
            payload.Seek(2, SeekOrigin.Begin);
            return new DeflateStream(payload, CompressionMode.Decompress);
        }

        private static uint Adler32(byte[] content)
        {
            uint a = 1, b = 0;
            foreach (byte value in content)
            {
                a = (a + value) % 65521;
                b = (b + a) % 65521;
            }
            return (b << 16) | a;
        }
    }
}
