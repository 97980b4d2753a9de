/*
 * Builds the HTTP pipeline for lock devices as a chain of inline middleware: each stage after the
 * first matches a request path, then either handles the request itself and stops or calls next to
 * pass it on. After a logging stage, a credentials POST hands a shared username-to-password
 * dictionary to the controller's Login. A later WebSocket stage checks Basic credentials against
 * that same dictionary before handing the socket to WebSocketService. The alert, audit, config and
 * db stages each turn the Authorization header into a long serial number, map the resulting
 * exceptions to 401 or 404, and pass the body or download work to EngageEdgeDevice. Those four
 * stages and the credentials stage also fill the static base URL from the first such request, and
 * the firmware stage runs last.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using PrilaRio.dnaFusion.Engage.Extensions;
using PrilaRio.Interfaces;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    internal partial class EngageStartup
    {
        /// <summary>
        /// Null until the first credentials, alert, audit, config or db request arrives; it is then
        /// built once from that request's scheme, host and path base, and Uri.ToString adds a
        /// trailing slash when the path base is empty.
        /// </summary>
        public static string _baseURL;
        public static string BaseURL { get { return _baseURL; } }

        // This method gets called by the runtime. Use this method to add services to the container
        public void ConfigureServices(IServiceCollection services)
        {
            // Only logging and MVC services are registered here; every route below is served by
            // inline middleware in Configure.
            services.AddLogging().AddMvc().SetCompatibilityVersion(Microsoft.AspNetCore.Mvc.CompatibilityVersion.Version_2_1);
        }

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline
        public void Configure(IApplicationBuilder app, IHostingEnvironment env, ILoggerFactory loggerFactory)
        {
            // Created once per Configure call and captured by the stages below: the credentials
            // stage passes it to Login and the WebSocket stage reads passwords from it by
            // username, so both work on the same concurrent map for the life of the pipeline.
            ConcurrentDictionary<string, string> loginsAndPasswords =
                new ConcurrentDictionary<string, string>();

            // Enable websocket support
            var webSocketOptions = new WebSocketOptions()
            {
                KeepAliveInterval = TimeSpan.FromSeconds(120),
                ReceiveBufferSize = 32768
            };
            // Sends keep-alive pings every 120 seconds and receives through a 32 KB buffer; it
            // sits ahead of the upgrade stage so that IsWebSocketRequest and AcceptWebSocketAsync
            // work there.
            app.UseWebSockets(webSocketOptions);

            // Logs the scheme, host, method and path of every request before any later stage can
            // end it, so rejected and unmatched requests are logged too.
            app.Use(async (context, next) =>
            {
                Log.WriteLine(
                    $"Websockets: {context.Request.Scheme}://{context.Request.Host} {context.Request.Method}: {context.Request.Path}");
                await next();
            });

            app.Use(async (context, next) =>
            {
                // Only a POST to this exact path ends the pipeline here; any other method on the
                // same path falls through to the later stages.
                if (context.Request.Path == "/engage/newCredentials" && context.Request.Method == "POST")
                {
                    // Set only while null, so the first request among the five stages that do this
                    // fixes the base URL for every later caller.
                    if (_baseURL == null)
                        _baseURL = (new Uri($"{context.Request.Scheme}://{context.Request.Host}{context.Request.PathBase}"))
                        .ToString();
                    Log.WriteLine("Received POST to /engage/newCredentials: baseURL=" + _baseURL + " ");

                    // Login receives the shared dictionary, which is the same one the WebSocket
                    // stage below reads passwords from.
                    await EngageController.Login(context, loginsAndPasswords);
                }
                else
                {
                    await next();
                }
            });

            app.Use(async (context, next) =>
            {
                // Matches the path with any method; a request to it that is not a WebSocket
                // upgrade gets 400 below.
                if (context.Request.Path == "/engageWS")
                {
                    Log.WriteLine("/engageWS: Incoming WebSockets upgrade request");
                    if (context.WebSockets.IsWebSocketRequest)
                    {
                        // The header is expected to be "Basic " followed by base64 of
                        // "username:password"; for example, base64 of "ABC123:secret" gives
                        // username "ABC123" and password "secret" after the split below.
                        var basicAuthCredentials = context.Request.Headers["Authorization"].ToString();

                        Log.WriteLine(
                            "/engageWS: Authorization header received");

                        // The scheme prefix is skipped by its six-character length rather than
                        // compared, and the rest is base64-decoded into text.
                        string decodedString = basicAuthCredentials
                            .Substring("Basic ".Length)
                            .FromBase64()
                            .ToStr();

                        Log.WriteLine("/engageWS: Basic Auth string decoded");

                        // Decode and split the bearer token
                        int tokenSplitIndex = decodedString.IndexOf(':');
                        // Splits at the first colon, so only the username must be free of colons:
                        // "ABC123:pa:ss" yields username "ABC123" and password "pa:ss".
                        string username = decodedString.Substring(0, tokenSplitIndex);
                        string password = decodedString.Substring(tokenSplitIndex + 1);

                        // A username missing from the dictionary matches neither branch, so no
                        // status is set and next is not called; the request ends here.
                        if (loginsAndPasswords.TryGetValue(username, out string foundPassword))
                        {

                            // string.Equals with one argument compares ordinally, so case and
                            // every character must match the stored password.
                            if (password.Equals(foundPassword))
                            {
                                Log.WriteLine(
                                    "/engageWS: Successful upgrade to WebSockets connection for serial number " +
                                    username);

                                // Awaited until the receive loop ends, so this request stays open
                                // for the whole life of the WebSocket session.
                                await WebSocketService.AcceptIncomingWsConnection(context, username);
                            }
                            else
                            {
                                Log.WriteLine(
                                    "/engageWS: Failure to upgrade to WebSockets connection for serial number " +
                                    username);

                                context.Response.StatusCode = 401;
                            }
                        }
                    }
                    else
                    {
                        context.Response.StatusCode = 400;
                    }
                }
                else
                {
                    await next();
                }
            });

            // Handles a single alert from a device: it authenticates the device, answers 202 at
            // once and processes the event on a background task.
            app.Use(async (context, next) =>
            {
                if (context.Request.Path == "/swordfish/lock/alert" && context.Request.Method == "POST")
                {
                    if (_baseURL == null)
                        _baseURL = (new Uri($"{context.Request.Scheme}://{context.Request.Host}{context.Request.PathBase}"))
                        .ToString();
                    // The whole header, scheme included, goes to the helper, which returns the
                    // long serial number or null, or throws one of the exceptions mapped to a
                    // status below.
                    string authenticationString = context.Request.Headers["Authorization"].ToString();

                    Log.WriteLine($"{context.Request.Path}: Authorization header received");

                    // Authentication and site-key exceptions map to 401; an unknown device or any
                    // other exception, including a body that fails to deserialize, maps to 404.
                    try
                    {
                        DateTime getTokenDate;

                        // Get the device site key
                        string longSerialNumber = GetEdgeDeviceLongSerialNumberFromAuthenticationString(authenticationString, out getTokenDate);

                        if (longSerialNumber != null)
                        {
                            string bodyText;
                            using (StreamReader reader = new StreamReader(context.Request.Body,
                                Encoding.UTF8))
                            {
                                bodyText = await reader.ReadToEndAsync();
                            }

                            // Deserialized before the task starts, so a malformed body is caught
                            // below as 404 rather than failing in the background.
                            AsyncEventParent alertReceived = SerializableObject.Deserialize<AsyncEventParent>(bodyText);
                            
                            // process the audit - do it async so we can send a status back immediately
                            var processTask = new Task(() =>
                            {
                                bool syncNeeded,
                                    connectTimeUpdateNeeded,
                                    statusNotificationSent;

                                // The single event and its time are wrapped in a one-element
                                // Audits array, so alerts go through the same
                                // ProcessEdgeDeviceAudits call as the audit stage.
                                EngageEdgeDevice.ProcessEdgeDeviceAudits(new[]{new Audits {_event = alertReceived.asyncEvent._event, time = alertReceived.asyncEvent.time}},
                                    null, longSerialNumber, out syncNeeded,
                                    out connectTimeUpdateNeeded, out statusNotificationSent);
                            });
                            // Started on the thread pool and not awaited, so the 202 below is set
                            // before processing finishes, and exceptions inside the task never
                            // reach the catch blocks here.
                            processTask.Start();

                            context.Response.StatusCode = (int) HttpStatusCode.Accepted;
                        }
                        else
                        {
                            // Response should be HTTP error, probably a 404 to screw up the device
                            context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                        }
                    }
                    catch (InvalidAuthenticationException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (InvalidEdgeDeviceSiteKeyException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (UnknownEdgeDeviceException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                    catch
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }

                }
                else
                {
                    await next();
                }
            });

            // Handles a batch of audits from an authenticated device and answers 202.
            app.Use(async (context, next) =>
            {
                // Unlike the alert stage, audits are processed inline, so 202 is returned only
                // after ProcessEdgeDeviceAudits completes, and its exceptions go through the catch
                // blocks below.
                if (context.Request.Path == "/swordfish/lock/audit" && context.Request.Method == "POST")
                {
                    if (_baseURL == null)
                        _baseURL = (new Uri($"{context.Request.Scheme}://{context.Request.Host}{context.Request.PathBase}"))
                        .ToString();
                    string authenticationString = context.Request.Headers["Authorization"].ToString();

                    Log.WriteLine($"{context.Request.Path}: Authorization header received");

                    try
                    {
                        DateTime getTokenDate;

                        // Get the device site key
                        string longSerialNumber = GetEdgeDeviceLongSerialNumberFromAuthenticationString(authenticationString, out getTokenDate);

                        if (longSerialNumber != null)
                        {
                            string bodyText;
                            using (StreamReader reader = new StreamReader(context.Request.Body,
                                Encoding.UTF8))
                            {
                                bodyText = await reader.ReadToEndAsync();

                                Log.WriteLine("/swordfish/lock/audit: " + bodyText);

                                // The deserialized audits array is passed whole to the processor
                                // together with the authenticated serial number.
                                EdgeDeviceAudits auditsToProcess =
                                    SerializableObject.Deserialize<EdgeDeviceAudits>(bodyText);

                                // process the audit
                                bool syncNeeded,
                                    connectTimeUpdateNeeded,
                                    statusNotificationSent;

                                EngageEdgeDevice.ProcessEdgeDeviceAudits(auditsToProcess.audits, null,
                                    longSerialNumber, out syncNeeded,
                                    out connectTimeUpdateNeeded, out statusNotificationSent);
                            }

                            context.Response.StatusCode = (int) HttpStatusCode.Accepted;
                        }
                        else
                        {
                            // Response should be HTTP error, probably a 404 to screw up the device
                            context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                        }
                    }
                    catch (InvalidAuthenticationException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (InvalidEdgeDeviceSiteKeyException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (UnknownEdgeDeviceException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                    catch
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                }
                else
                {
                    await next();
                }
            });

            // Accepts a device's reported configuration.
            app.Use(async (context, next) =>
            {
                // Config uploads use PUT and answer 200 OK rather than 202, although the stored
                // config is updated on a background task after the reply.
                if (context.Request.Path == "/swordfish/lock/config" && context.Request.Method == "PUT")
                {
                    if (_baseURL == null)
                        _baseURL = (new Uri($"{context.Request.Scheme}://{context.Request.Host}{context.Request.PathBase}"))
                        .ToString();
                    string authenticationString = context.Request.Headers["Authorization"].ToString();

                    Log.WriteLine($"{context.Request.Path}: Authorization header received");

                    try
                    {
                        DateTime getTokenDate;

                        // Get the device site key
                        string longSerialNumber = GetEdgeDeviceLongSerialNumberFromAuthenticationString(authenticationString, out getTokenDate);

                        if (longSerialNumber != null)
                        {
                            string bodyText;
                            using (StreamReader reader = new StreamReader(context.Request.Body,
                                Encoding.UTF8))
                            {
                                bodyText = await reader.ReadToEndAsync();

                                Log.WriteLine("/swordfish/lock/config: " + bodyText);

                                // A body that fails to deserialize throws here, inside the try,
                                // and yields 404; the bare braces below only scope the task.
                                EdgeDeviceConfig configReceived =
                                    SerializableObject.Deserialize<EdgeDeviceConfig>(bodyText);
                                {
                                    // Process the uploaded config - do it async so we can send a status back immediately
                                    var processTask = new Task(() =>
                                    {
                                        EngageEdgeDevice.UpdateReportedDeviceConfig(longSerialNumber, configReceived);
                                    });
                                    processTask.Start();
                                }
                            }

                            context.Response.StatusCode = (int) HttpStatusCode.OK;
                        }
                        else
                        {
                            // Response should be HTTP error, probably a 404 to screw up the device
                            context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                        }
                    }
                    catch (InvalidAuthenticationException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (InvalidEdgeDeviceSiteKeyException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (UnknownEdgeDeviceException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                    catch
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                }
                else
                {
                    await next();
                }
            });

            // Serves a device's download: it authenticates the device, turns the version in the
            // path into a time, writes the JSON reply, then records the poll on the door row.
            app.Use(async (context, next) =>
            {
                // Matched by prefix because the last path segment carries the device's current
                // config version, for example a final segment of "0".
                if (context.Request.Path.ToString().StartsWith("/swordfish/lock/db") && context.Request.Method == "GET")
                {
                    if (_baseURL == null)
                    {
                        _baseURL = (new Uri($"{context.Request.Scheme}://{context.Request.Host}{context.Request.PathBase}"))
                        .ToString();
                    }
                    string authenticationString = context.Request.Headers["Authorization"].ToString();

                    Log.WriteLine($"{context.Request.Path}: Authorization header received");

                    try
                    {
                        DateTime getTokenDate;

                        // Get the device site key
                        string longSerialNumber = GetEdgeDeviceLongSerialNumberFromAuthenticationString(authenticationString, out getTokenDate);
                        if (longSerialNumber != null)
                        {
                            // Stays MinValue when the segment is "0" or cannot be read as a time;
                            // GetSwordfishDownload receives it in either case.
                            DateTime lastConfigTime = DateTime.MinValue;
                            // Takes the text after the last slash, for example "0" for a path
                            // ending in "/db/0".
                            string urlVersionInfo = context.Request.Path.ToString().Split('/').ToList().Last();
                            try
                            {
                                if (urlVersionInfo != "0")
                                {
                                    // The segment is a decimal number whose hexadecimal digits
                                    // spell the timestamp: 12 hex digits are read as yyyyMMddHHmm,
                                    // otherwise the first 14 are read as yyyyMMddHHmmss.
                                    urlVersionInfo = Convert.ToUInt64(urlVersionInfo).ToString("x");
                                    if (urlVersionInfo.Length == 12)
                                    {
                                        lastConfigTime = DateTime.ParseExact(urlVersionInfo, "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        // Digits past the seconds are dropped; for example, 255
                                        // becomes "ff", whose Substring(0, 14) throws, so the
                                        // catch leaves MinValue.
                                        lastConfigTime = DateTime.ParseExact(urlVersionInfo.Substring(0, 14), "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
                                    }
                                }
                            }
                            catch
                            {
                                // A non-numeric segment, a value beyond the UInt64 range, too few
                                // digits or an impossible date all land here and are treated the
                                // same as "0".
                                lastConfigTime = DateTime.MinValue;
                            }

                            string bodyText;
                            using (StreamReader reader = new StreamReader(context.Request.Body,
                                Encoding.UTF8))
                            {
                                // read the stream to make the client happy
                                bodyText = await reader.ReadToEndAsync();
                            }

                            // Built before any header is written so that its length can be sent.
                            string responseText = EngageEdgeDevice.GetSwordfishDownload(longSerialNumber, lastConfigTime,
                                context.Request);

                            // Content-Length counts UTF-8 bytes, not characters: a text of "é"
                            // gives 2.
                            context.Response.Headers.Add("Content-Length",string.Format("{0}",Encoding.UTF8.GetByteCount(responseText)));
                            context.Response.Headers.Add("content-type","application/json;  charset=utf-8");
                            context.Response.StatusCode = (int) HttpStatusCode.OK;
                            // Blocks until the body is written, so the reply is complete before
                            // the last-seen update below begins.
                            context.Response.WriteAsync(responseText, Encoding.UTF8).Wait();

                            // Records that the device polled; errors here are only logged and
                            // leave the reply as it was sent.
                            try
                            {
                                // record the last seen time from the Wifi device response to their GET call
                                using (var dbContext = DNAFusion.DbContext())
                                {
                                    // update LastSeen
                                    var doorRec = await dbContext.EngageDoors
                                        .FirstOrDefaultAsync(r => r.SerialNumberLong == longSerialNumber);

                                    // With no door row for this serial number, nothing is saved
                                    // and no lock status is sent.
                                    if (doorRec != null)
                                    {
                                        doorRec.LastSeen = DateTime.Now;
                                        // The next connect time is recomputed from the device
                                        // reference on every successful poll.
                                        doorRec.NextConnectTime = EngageEdgeDevice.GetNextDatabaseDownloadTime(doorRec.DeviceReference.ToString());

                                        await dbContext.SaveChangesAsync();

                                        // Reached only after the save succeeds; a failed save
                                        // skips it through the catch below.
                                        EngageEdgeDevice.SendLockStatus(doorRec.DeviceReference);
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                Log.WriteException("WiFi Lock Writing LastSeen Date - Exception: " + ex.Message + " ", ex);
                            }
                        }
                        else
                        {
                            // Response should be HTTP error, probably a 404 to screw up the device
                            context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                        }
                    }
                    catch (InvalidAuthenticationException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (InvalidEdgeDeviceSiteKeyException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.Unauthorized;
                    }
                    catch (UnknownEdgeDeviceException)
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                    catch
                    {
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                }
                else
                {
                    await next();
                }
            });

            // Last stage: it serves firmware files by name.
            app.Use(async (context, next) =>
            {
                // Logs every request that reaches this stage, whatever its path.
                Log.WriteLine("Checking URL for engage/firmware - Path is : " + context.Request.Path.ToString() + " ");

                if (context.Request.Path.ToString().StartsWith("/engage/firmware/") && context.Request.Method == "GET")
                {
                    try
                    {
                        // The file name is the last path segment, so a path ending in "/fw.bin"
                        // asks for "fw.bin".
                        string fileName = context.Request.Path.ToString().Split('/').ToList().Last();
                        Log.WriteLine("Received Wifi Lock Firmware Request for " + fileName);

                        await EngageController.GetFirmwareFile(context, fileName);
                    }
                    catch
                    {
                        // Any failure to find or send the file is answered with 404.
                        context.Response.StatusCode = (int) HttpStatusCode.NotFound;
                    }
                }
                else
                {
                    // Unmatched requests fall to the end of the pipeline, where ASP.NET Core
                    // answers 404.
                    await next();
                }

                return;
            });
        }
    }
}
