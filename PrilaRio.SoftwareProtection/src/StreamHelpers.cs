/*
 * Copies stream contents into byte arrays, ANSI strings, other streams and files. StreamToBuffer
 * always reads from the start of the stream, while RestOfStreamToString reads from the current
 * position to the end. The counted copy moves data in chunks of at most BUFFER_SIZE bytes. The
 * new-stream, file and two-argument copy helpers all reuse it, and a count of -1 means copy until
 * the source runs dry. Most of these methods move the stream position; SaveStreamToFile puts it
 * back where it was, and the resetting overload returns it to 0.
 */
namespace PrilaRio.SoftwareProtection
{
    #region

    using System;
    using System.IO;
    using System.IO.Compression;

    #endregion

    internal class StreamHelpers
    {
        /// <summary>
        /// Chunk size for CopyFromStreamToStream: 0x40000 is 262144 bytes. It is a public static
        /// field that is not read-only, so changing it affects every later copy in the process.
        /// </summary>
        public static int BUFFER_SIZE = 0x40000;

        /// <summary>
        /// Seeks to 0 first, so the result covers the whole stream whatever the current position
        /// was; the stream must be seekable and report a Length. The array is sized to Length and
        /// filled by one Read call, which leaves the position after the bytes read.
        /// </summary>
        public static byte[] StreamToBuffer(Stream iStream)
        {
            iStream.Seek(0, SeekOrigin.Begin);
            var lBytes = new byte[iStream.Length];
            iStream.Read(lBytes, 0, lBytes.Length);
            return lBytes;
        }

        /// <summary>
        /// With iResetStream true the position ends at 0, not at the position it had before the
        /// call.
        /// </summary>
        public static byte[] StreamToBuffer(Stream iStream, bool iResetStream)
        {
            var bytes = StreamToBuffer(iStream);
            if(iResetStream)
                iStream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }

        public static string StreamToString(Stream iStream)
        {
            // Decodes the whole stream from its start, because StreamToBuffer seeks to 0 before
            // reading.
            return BinHelpers.AnsiStringFromBuffer(StreamToBuffer(iStream));
        }

        public static string RestOfStreamToString(Stream aStream)
        {
            // Sized from the bytes left after the current position. For example, Length 100 at
            // Position 40 gives a 60-byte array, and a stream already at its end gives an empty
            // one.
            var lBytes = new byte[aStream.Length - aStream.Position];
            aStream.Read(lBytes, 0, lBytes.Length);
            return BinHelpers.AnsiStringFromBuffer(lBytes);
        }

        public static void WriteAnsiStringToStream(string aString, Stream aStream)
        {
            // The encoded bytes are written at the stream's current position, which advances past
            // them.
            var lBuffer = BinHelpers.StringToAnsiStringBuffer(aString);
            aStream.Write(lBuffer, 0, lBuffer.Length);
        }

        /// <summary>
        /// The count decides the mode: 0 returns 0 without touching either stream, a positive count
        /// must copy exactly that many bytes or throw, and a negative count copies until Read
        /// returns 0. The method returns the number of bytes written to the destination.
        /// </summary>
        public static long CopyFromStreamToStream(Stream source, Stream destination, long count)
        {
            if(source == null)
            {
                throw new ArgumentNullException("source");
            }

            if(destination == null)
            {
                throw new ArgumentNullException("destination");
            }

            if(count == 0)
            {
                return 0;
            }

            var limited = count > 0;
            // A limited copy never allocates more than it needs: count 1000 gives a 1000-byte
            // buffer, while count 1000000 gives the full 262144-byte buffer.
            var buffer_size = limited && count < BUFFER_SIZE ? (int)count : BUFFER_SIZE;
            var buffer = new byte[buffer_size];
            long totalBytesRead = 0;
            long totalBytesWritten = 0;
            int bytesRead;
            // Each Read asks only for the bytes still owed, capped at the buffer size. A short
            // Read is followed by another one, so a source that delivers data in small pieces
            // still fills the count.
            while((bytesRead = source.Read(buffer, 0, limited ? (int)Math.Min(buffer_size, count - totalBytesWritten) : buffer_size)) > 0 && (!limited || totalBytesWritten < count))
            {
                totalBytesRead += bytesRead;
                int bytesToWrite;
                // Trims the last chunk so no more than count bytes are written, e.g. count 300000
                // with 262144 already read requests and writes only 37856.
                if(limited && totalBytesRead > count)
                {
                    bytesToWrite = bytesRead - (int)(totalBytesRead - count);
                }
                else
                {
                    bytesToWrite = bytesRead;
                }

                destination.Write(buffer, 0, bytesToWrite);

                totalBytesWritten += bytesToWrite;

                // Stops as soon as the count is reached, so no further Read is made on the source.
                if(limited && totalBytesWritten == count)
                {
                    break;
                }
            }

            // Reached only when the source ended before count bytes arrived; whatever was copied
            // up to then stays written to the destination.
            if(limited && count != totalBytesWritten)
            {
                throw new Exception(string.Format("Too few bytes read from stream ({0} expected but {1} read)", count, totalBytesWritten));
            }

            return totalBytesWritten;
        }

        public static Stream ReadFromStreamToNewStream(Stream aSourceStream)
        {
            // Passes -1, so the whole rest of the source is copied.
            return ReadFromStreamToNewStream(aSourceStream, -1);
        }

        public static Stream ReadFromStreamToNewStream(Stream aSourceStream, long aSize)
        {
            // The caller owns the returned MemoryStream. It is rewound to 0 after the copy so it
            // can be read straight away.
            var lStream = new MemoryStream();
            CopyFromStreamToStream(aSourceStream, lStream, aSize);
            lStream.Seek(0, SeekOrigin.Begin);
            return lStream;
        }

      

        public static long CopyFromStreamToStream(Stream iSourceStream, Stream iDestinationStream)
        {
            // Copies from the source's current position until Read returns 0.
            return CopyFromStreamToStream(iSourceStream, iDestinationStream, -1);
        }

        /// <summary>
        /// Copies the whole stream from its start, then restores the original position.
        /// FileMode.CreateNew throws an IOException if the file already exists, and the file stream
        /// is closed even when the copy throws.
        /// </summary>
        public static void SaveStreamToFile(Stream iStream, string iFilename)
        {
            var lPos = iStream.Position;
            iStream.Seek(0, SeekOrigin.Begin);
            using(var fs = new FileStream(iFilename, FileMode.CreateNew))
            {
                CopyFromStreamToStream(iStream, fs);
            }
            iStream.Seek(lPos, SeekOrigin.Begin);
        }
    }
}
