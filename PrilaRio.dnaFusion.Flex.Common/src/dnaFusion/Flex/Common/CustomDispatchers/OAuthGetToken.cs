/*
 * Implements an OAuth2-style token endpoint at "oauth2/token". Parameters come from the query
 * string on GET or from the form body on POST, and grant_type picks one of three flows. The
 * password flow checks an operator against licensing and credentials, authorization_code checks an
 * API key GUID against FlexClients, and refresh_token rotates the refresh token of a stored
 * audience. The first two flows register an audience in the AudiencesStore singleton and sign an
 * HS256 JWT with that audience's Base64Secret, so the store holds the signing key. The static
 * constructor installs CustomJwtSerializer before any token is encoded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using PrilaRio.dnaFusion.Flex.Common.Internal;
using PrilaRio.dnaFusion.Flex.Common.OAuth;
using PrilaRio.dnaFusion.Flex.ServerChannels;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.SoftwareProtection;
using DNAFusionDbContext = PrilaRio.dnaFusion.DnaFusionModel;
using dboFlexClient = PrilaRio.dnaFusion.FlexClient;
using SiAuto = Gurock.SmartInspect.SiAuto;
using Level = Gurock.SmartInspect.Level;

namespace PrilaRio.dnaFusion.Flex.Common.CustomDispatchers
{
    class OAuthGetToken : ACustomDispatcher
    {
        /// <summary>
        /// Runs once, before the first use of the class, so every Encode call below goes through
        /// CustomJwtSerializer. The setting is global to JWT.JsonWebToken, not limited to this
        /// dispatcher.
        /// </summary>
        static OAuthGetToken()
        {
            JWT.JsonWebToken.JsonSerializer = new CustomJwtSerializer();
        }

        public override bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes)
        {
            // The match is exact and case-sensitive on "oauth2/token".
            return dispatcher.Equals("oauth2/token");
        }

        public override void Process(HttpSysServerChannelInfo info)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                Dictionary<string, string> form;
                // The method comparison is case-sensitive. Any method other than GET or POST gets
                // 405 with an empty body before any header or parameter is processed.
                if (info.Context.Request.HttpMethod == "GET")
                    form = info.Context.Request.QueryString.ToDictionary();
                else if (info.Context.Request.HttpMethod == "POST")
                    form = info.Context.Request.GetFormValues();
                else
                {
                    info.Context.Response.StatusCode = (int)HttpStatusCode.MethodNotAllowed;
                    info.Context.Response.Close();
                    return;
                }

                // A missing grant_type becomes the empty string, which falls into the default
                // branch and yields 501.
                var grantType = form.GetValueOrDefault("grant_type", string.Empty);
                // These headers are set before any branch writes a body, because
                // HttpListenerResponse headers cannot be changed once output has started; no-store
                // keeps issued tokens out of caches.
                info.Context.Response.AddHeader("Cache-Control", "no-store");
                info.Context.Response.ContentType = "application/json";
                // One database context serves the whole request and is disposed before the shared
                // Close below.
                using (var context = DNAFusion.DbContext())
                {
                    switch (grantType)
                    {
                        case "password":
                            ProcessPassword(info, form, context);
                            break;
                        case "authorization_code":
                            ProcessAuthorizationCode(info, form, context);
                            break;
                        case "refresh_token":
                            // In the refresh flow, client_id must name an audience already in the
                            // store, and the presented token must equal that audience's current
                            // RefreshToken exactly; otherwise the reply is 400.
                            var clientId = form.GetValueOrDefault("client_id", string.Empty);
                            var refreshToken = form.GetValueOrDefault("refresh_token", string.Empty);
                            var store = Singleton<AudiencesStore>.Instance;
                            var audience = store.FindAudience(clientId);
                            if (audience == null || audience.RefreshToken != refreshToken)
                            {
                                info.Context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                                info.Context.Response.StatusDescription = "The provided refresh token is invalid";
                                break;
                            }

                            // On a match CreateRefreshToken runs first, and the JSON body carries
                            // audience.RefreshToken as it stands afterwards, not the token that
                            // was presented.
                            audience.CreateRefreshToken();
                            StreamHelpers.WriteAnsiStringToResponse(JsonConvert.SerializeObject(new { refresh_token = audience.RefreshToken }), info.Context.Response);
                            break;
                        default:
                            // Unknown grant types close the response here, and the return skips
                            // the shared Close after the switch.
                            info.Context.Response.StatusCode = (int)HttpStatusCode.NotImplemented;
                            info.Context.Response.StatusDescription = "The provided access grant type is invalid";
                            info.Context.Response.Close();
                            return;
                    }
                }

                // Closes the response for all three grant branches, whether they wrote a token
                // body or only set a 400 status.
                info.Context.Response.Close();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }

        /// <summary>
        /// Reads username and password, treating absent ones as empty, and validates the operator.
        /// It then adds an Operator-type audience keyed by the operator Id and writes a Token whose
        /// AccessToken is an HS256 JWT signed with that audience's secret. On failure, the
        /// validation message becomes the 400 status description.
        /// </summary>
        private void ProcessPassword(HttpSysServerChannelInfo info, IDictionary<string, string> form, DNAFusionDbContext context)
        {
            var username = form.GetValueOrDefault("username", string.Empty);
            var password = form.GetValueOrDefault("password", string.Empty);
            string message;
            var op = ValidateOperator(context, username, password, out message);
            if (op != null)
            {
                var store = Singleton<AudiencesStore>.Instance;
                var audience = store.AddAudience(op.Id, AudenceType.Operator);

                var token = new Token();
                // exp is Unix seconds now plus token.ExpiresIn: with now at 1000 s and ExpiresIn
                // at 3600, exp is 4600. The claims also carry the login name, the operator's
                // profile name and its Enabled flag.
                token.AccessToken = JWT.JsonWebToken.Encode(
                                        new
                                        {
                                            exp = (long)DateTime.UtcNow.SinceEpoch().TotalSeconds + token.ExpiresIn,
                                            name = username,
                                            client = op.Profile.Name,
                                            enabled = op.Enabled,
                                        },
                                        audience.Base64Secret, JWT.JwtHashAlgorithm.HS256);

                StreamHelpers.WriteAnsiStringToResponse(JsonConvert.SerializeObject(token), info.Context.Response);
            }
            else
            {
                info.Context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                // message is coalesced to empty so that a null message from validation never
                // becomes the status description.
                info.Context.Response.StatusDescription = message ?? string.Empty;
            }
        }

        /// <summary>
        /// Mirrors the password flow but is keyed by API key: apiKey must parse as a GUID that
        /// matches an enabled FlexClients row. The audience is added under the GUID's string form
        /// with type Api, and the JWT carries the client's Name and Description but no enabled
        /// claim.
        /// </summary>
        private void ProcessAuthorizationCode(HttpSysServerChannelInfo info, IDictionary<string, string> form, DNAFusionDbContext context)
        {
            var apiKey = form.GetValueOrDefault("apiKey", string.Empty);
            string message;
            var client = ValidateApiKey(context, apiKey, out message);
            if (client != null)
            {
                var store = Singleton<AudiencesStore>.Instance;
                var audience = store.AddAudience(client.ApiKey.ToString(), AudenceType.Api);
                
                var token = new Token();
                token.AccessToken = JWT.JsonWebToken.Encode(
                                        new
                                        {
                                            exp = (long)DateTime.UtcNow.SinceEpoch().TotalSeconds + token.ExpiresIn,
                                            name = client.Name,
                                            client = client.Description
                                        },
                                        audience.Base64Secret, JWT.JwtHashAlgorithm.HS256);


                StreamHelpers.WriteAnsiStringToResponse(JsonConvert.SerializeObject(token), info.Context.Response);
            }
            else
            {
                info.Context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                info.Context.Response.StatusDescription = message ?? string.Empty;
            }
        }

        /// <summary>
        /// Returns the FlexClients row whose ApiKey equals the parsed GUID, or null with message
        /// set. An unparsable key and an unknown key produce the same message. Enabled is nullable:
        /// null counts as enabled, and only an explicit false rejects the client.
        /// </summary>
        internal static dboFlexClient ValidateApiKey(DNAFusionDbContext context, string apiKey, out string message)
        {
            Guid apiGuid;
            message = string.Empty;
            if (!Guid.TryParse(apiKey, out apiGuid))
            {
                message = "ApiKey doesn't exist";
                return null;
            }

            var client = context.FlexClients.FirstOrDefault(p => p.ApiKey == apiGuid);
            if (client == null)
            {
                message = "ApiKey doesn't exist";
                return null;
            }

            var enabled = client.Enabled;
            if (enabled.HasValue && !enabled.Value)
            {
                message = "ApiKey has been disabled";
                return null;
            }

            return client;
        }

        /// <summary>
        /// Checks licensing before credentials. The license feature "WebUsers" must exist and be
        /// non-zero, and the count of operators with OperatorAllowWebUse == 1 must not exceed it:
        /// with 5 licensed, 5 enabled passes and 6 fails. Only then is Login attempted, and a
        /// successful login is still refused if the operator lacks AllowWebUse. Returns the
        /// logged-in operator, or null with message set.
        /// </summary>
        private Operators.DNAOperator ValidateOperator(DNAFusionDbContext context, string username, string password, out string message)
        {
            var enforceWebLimits = true;
            // The cast expects ServiceManager.License to be a License; a null feature is rejected
            // the same way as a value of zero.
            var featureWebusers = ((License)Singleton<ServiceManager>.Instance.License)["WebUsers"];
            if (featureWebusers == null || featureWebusers.AsInt32 == 0)
            {
                message = "Not licensed for web users.";
                return null;
            }

            if (context.DNAOperators.Count(p => p.OperatorAllowWebUse == 1) > featureWebusers.AsInt32)
            {
                message = "More operators are enabled than licensed for. Web access needs to be disabled to bring it back in line with licensing.";
                return null;
            }

            var op = new Operators.DNAOperator(username);
            // Login fills message itself, and on failure that message is passed through unchanged.
            var valid = op.Login(username, password, out message);
            if (valid)
            {
                if (enforceWebLimits && !op.AllowWebUse)
                {
                    message = "Operator is not allowed web access.";
                    return null;
                }
            }

            return valid ? op : null;
        }
    }
}
