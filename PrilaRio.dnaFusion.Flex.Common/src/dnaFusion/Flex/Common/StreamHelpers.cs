using System.IO;
using System.Net;
using System.Text;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// Writes response bodies. Writing sends the response headers, so a dispatcher sets its headers
    /// (ContentType, StatusCode) before it calls these.
    /// </summary>
    public static class StreamHelpers
    {
        /// <summary>
        /// Sends the rest of the stream as the body, with its length.
        /// </summary>
        public static void WriteStreamToResponse(Stream stream, HttpListenerResponse response)
        {
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                WriteBytes(buffer.ToArray(), response);
            }
        }

        /// <summary>
        /// Sends the text in the system's default (ANSI) encoding.
        /// </summary>
        public static void WriteAnsiStringToResponse(string text, HttpListenerResponse response)
        {
            WriteBytes(Encoding.Default.GetBytes(text), response);
        }

        /// <summary>
        /// Sends the stream in chunks as it is read, so a large file is never held in memory whole.
        /// </summary>
        public static void WriteLargeStreamToResponse(Stream stream, HttpListenerResponse response)
        {
            response.SendChunked = true;
            stream.CopyTo(response.OutputStream, 81920);
        }

        /// <summary>
        /// Reads the rest of the stream as text (UTF-8 unless it starts with another byte order mark).
        /// </summary>
        public static string StreamToString(this Stream stream)
        {
            return new StreamReader(stream).ReadToEnd();
        }

        private static void WriteBytes(byte[] data, HttpListenerResponse response)
        {
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
