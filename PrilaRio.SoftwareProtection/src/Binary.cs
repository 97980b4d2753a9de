using System;
using System.Linq;
using System.Text;
using System.IO;

namespace PrilaRio.SoftwareProtection
{
    /// <summary>
    /// An extension of the MemoryStream class with some added helper methods.
    /// </summary>
    public class Binary : MemoryStream
    {
        #region Constructors

        public Binary()
        {
        }

        /// <summary>
        /// Rewinds after the copy so the first read starts at the beginning of the given bytes.
        /// </summary>
        public Binary(byte[] iBuffer) : base()
        {
            this.Write(iBuffer, 0, iBuffer.Length);
            this.Seek(0, SeekOrigin.Begin);
        }

        public Binary(string iBuffer)
        {
            LoadFromString(iBuffer);
        }
        #endregion

        #region "String support"
        public override string ToString()
        {
            return BinHelpers.AnsiStringFromBuffer(this.ToArray());
        }
        #endregion

        #region "Load/Save Helpers"
        public void LoadFromString(string iValue)
        {
            // ASCII encoding turns every character above 127 into '?', while ToString decodes with
            // the ANSI code page, so only ASCII text round-trips unchanged.
            byte[] lbuffer = System.Text.Encoding.ASCII.GetBytes(iValue);
            // Truncating first ensures no bytes from longer earlier content are left after the new
            // data.
            this.SetLength(0);
            this.Write(lbuffer, 0, lbuffer.Length);
            this.Seek(0, SeekOrigin.Begin);
        }

        public void LoadFromString(String aValue, System.Text.Encoding aEncoding)
        {
            byte[] lbuffer = aEncoding.GetBytes(aValue);
            this.SetLength(0);
            this.Write(lbuffer, 0, lbuffer.Length);
            this.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Writes a specified number of bytes from the buffer to this stream
        /// </summary>
        /// <param name="aBuffer">byte[]</param>
        /// <param name="aCount">Int32</param>
        public void Write(byte[] aBuffer, Int32 aCount) { this.Write(aBuffer, 0, aCount); }

        /// <summary>
        /// Read a specified number of bytes from the stream to the buffer.
        /// </summary>
        /// <param name="aBuffer">byte[]</param>
        /// <param name="aCount">Int32</param>
        public Int32 Read(byte[] aBuffer, Int32 aCount) { return this.Read(aBuffer, 0, aCount); }

        /// <summary>
        /// Fills the binary buffer with data from a stream.
        /// </summary>
        /// <param name="aStream">Stream</param>
        public void ReadFromStream(Stream aStream)
        {
            // Unlike LoadFromStream this does not truncate, so data is written from the current
            // position over or after what is already held.
            StreamHelpers.CopyFromStreamToStream(aStream, this);
        }

        /// <summary>
        /// Fills the binary buffer with a specific number of bytes from a stream.
        /// </summary>
        /// <param name="aStream">Stream</param>
        /// <param name="aCount">Integer</param>
        public void ReadFromStream(Stream aStream, Int32 aCount)
        {
            StreamHelpers.CopyFromStreamToStream(aStream, this, aCount);
        }

        /// <summary>
        /// Loads the buffer from a stream
        /// </summary>
        /// <param name="aStream">Stream</param>
        public void LoadFromStream(Stream aStream)
        {
            this.SetLength(0);
            StreamHelpers.CopyFromStreamToStream(aStream, this);
        }

        /// <summary>
        /// Loads the buffer from a specific number of bytes from a stream.
        /// </summary>
        /// <param name="aStream">Stream</param>
        /// <param name="aCount">Integer</param>
        public void LoadFromStream(Stream aStream, Int32 aCount)
        {
            this.SetLength(0);
            StreamHelpers.CopyFromStreamToStream(aStream, this, aCount);
        }

        /// <summary>
        /// Copies the content of the Binary to a Stream.
        /// </summary>
        /// <param name="aStream">Stream</param>
        public void SaveToStream(Stream aStream)
        {
            // Rewinds first so the whole content is copied, whatever the current position.
            this.Seek(0, SeekOrigin.Begin);
            StreamHelpers.CopyFromStreamToStream(this, aStream);
        }
        #endregion
    }
}
