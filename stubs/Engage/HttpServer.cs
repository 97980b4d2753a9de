// Part of the Engage stand-ins (EngagePortal, EngageGateway): a small HttpListener loop that hands
// each request's method, path and body to the stand-in and writes back the status and JSON it
// answers with. Not a stand-in for anything by itself.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Stubs.Engage
{
    /// <summary>
    /// An answer: the HTTP status and the JSON body (none when null).
    /// </summary>
    public struct Reply
    {
        public Reply(int status, string body = null)
        {
            Status = status;
            Body = body;
        }

        public int Status { get; }
        public string Body { get; }

        public static Reply NotFound => new Reply(404);
    }

    internal sealed class HttpServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<string, string, string, Reply> _handle;

        /// <summary>
        /// Listens on the prefix (e.g. http://127.0.0.1:8094/); handle takes method, path (without
        /// the leading '/', query left out) and body.
        /// </summary>
        public HttpServer(string prefix, Func<string, string, string, Reply> handle)
        {
            _handle = handle;
            _listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    Reply reply;
                    try
                    {
                        reply = _handle(context.Request.HttpMethod, context.Request.Url.AbsolutePath.TrimStart('/'), body);
                    }
                    catch (Exception ex)
                    {
                        reply = new Reply(400, Newtonsoft.Json.JsonConvert.SerializeObject(ex.Message));
                    }
                    context.Response.StatusCode = reply.Status;
                    if (reply.Body != null)
                    {
                        var bytes = Encoding.UTF8.GetBytes(reply.Body);
                        context.Response.ContentType = "application/json";
                        context.Response.ContentLength64 = bytes.Length;
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                    context.Response.Close();
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
