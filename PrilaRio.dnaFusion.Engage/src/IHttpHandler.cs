/*
 * Describes an HTTP client surface: a base address, a timeout and default headers, plus GET, POST,
 * PUT and DELETE calls that return the raw response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Engage
{
    public interface IHttpHandler
    {
        Uri BaseAddress { get; set; }
        TimeSpan Timeout { get; set; }

        System.Net.Http.Headers.HttpRequestHeaders DefaultRequestHeaders { get; }
        Task<HttpResponseMessage> GetAsync(string requestUri, HttpCompletionOption completionOption);
        /// <summary>
        /// Request bodies are passed as plain strings rather than HttpContent, so encoding them is
        /// up to the implementer.
        /// </summary>
        Task<HttpResponseMessage> PostAsync(string requestUri, string content);
        Task<HttpResponseMessage> DeleteAsync(string requestUri);
        Task<HttpResponseMessage> PutAsync(string requestUri, string content);
    }
}
