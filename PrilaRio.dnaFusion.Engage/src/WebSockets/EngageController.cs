using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    /// <summary>
    /// The two endpoints of EngageStartup that answer with more than a status: a gateway's new
    /// web socket credentials and a lock's firmware file.
    /// </summary>
    internal static class EngageController
    {
        /// <summary>
        /// POST engage/newCredentials: the gateway names the user (its serial number) and password
        /// it will open engageWS with ({"credentials":{"usr":..,"pwd":..}}). A body without both
        /// is refused with 400.
        /// </summary>
        internal static async Task Login(HttpContext context, ConcurrentDictionary<string, string> loginsAndPasswords)
        {
            string bodyText;
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8))
            {
                bodyText = await reader.ReadToEndAsync();
            }

            SamApiGatewayCredentials login = null;
            try
            {
                login = SerializableObject.Deserialize<SamApiGatewayCredentials>(bodyText);
            }
            catch
            {
            }

            if (string.IsNullOrEmpty(login?.credentials?.usr) || login.credentials.pwd == null)
            {
                Log.WriteWarning("/engage/newCredentials: no user and password in the request");
                context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                return;
            }

            loginsAndPasswords[login.credentials.usr] = login.credentials.pwd;
            Log.WriteLine("/engage/newCredentials: credentials stored for " + login.credentials.usr);
            context.Response.StatusCode = (int)HttpStatusCode.OK;
        }

        /// <summary>
        /// GET engage/firmware/{file}: the file from the firmware folder, 404 when there is none.
        /// </summary>
        internal static async Task GetFirmwareFile(HttpContext context, string fileName)
        {
            var path = Path.Combine(Utility.FirmwareFolder, Path.GetFileName(fileName));
            if (!File.Exists(path))
            {
                Log.WriteWarning("Firmware file not found: " + path);
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                return;
            }

            var data = File.ReadAllBytes(path);
            context.Response.StatusCode = (int)HttpStatusCode.OK;
            context.Response.ContentType = "application/octet-stream";
            context.Response.ContentLength = data.Length;
            await context.Response.Body.WriteAsync(data, 0, data.Length);
        }
    }
}
