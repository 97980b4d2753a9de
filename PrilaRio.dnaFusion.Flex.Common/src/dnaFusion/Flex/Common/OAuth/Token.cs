/*
 * Models an OAuth token response serialized by Newtonsoft.Json with snake_case names, leaving out
 * null properties. Constructors chain toward the default one, which sets type bearer and an
 * 1800-second lifetime; other overloads then overwrite the lifetime with an explicit value or one
 * computed from an expiry time.
 */
using System;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Flex.Common.OAuth
{
    public class Token
    {
        [JsonProperty("access_token", NullValueHandling = NullValueHandling.Ignore)]
        public string AccessToken { get; set; }

        [JsonProperty("expires_in", NullValueHandling = NullValueHandling.Ignore)]
        public int? ExpiresIn { get; set; }

        [JsonProperty("refresh_token", NullValueHandling = NullValueHandling.Ignore)]
        public string RefreshToken { get; set; }

        [JsonProperty("token_type", NullValueHandling = NullValueHandling.Ignore)]
        public string TokenType { get; set; }

        public Token()
        {
            TokenType = "bearer";
            // ExpiresIn here is the token lifetime in seconds: 30 minutes.
            ExpiresIn = (int)TimeSpan.FromMinutes(30).TotalSeconds;
        }

        public Token(string accessToken) : this()
        {
            AccessToken = accessToken;
        }

        public Token(DateTime expires) : this(null, null, expires) { }

        /// <summary>
        /// Token("a") binds to the one-argument constructor and keeps 1800, but Token("a", "r")
        /// lands here and sets ExpiresIn to null, which is left out of the JSON.
        /// </summary>
        public Token(
            string accessToken,
            string refreshToken = null,
            int? expiresIn = null 
        ) : this(accessToken)
        {
            ExpiresIn = expiresIn;
            RefreshToken = refreshToken;
        }

        /// <summary>
        /// An expiry 90.7 seconds ahead gives ExpiresIn 90 because the cast truncates; an expiry in
        /// the past gives a negative value.
        /// </summary>
        public Token(
            string accessToken,
            string refreshToken,
            DateTime expires
        ) : this(accessToken)
        {
            // Stored as the seconds left until expires.
            ExpiresIn = (int)(expires.ToUniversalTime() - DateTime.UtcNow).TotalSeconds;
            RefreshToken = refreshToken;
        }

        public Token(
            string accessToken,
            int expiresIn
        ) : this(accessToken, null, expiresIn) { }

        public Token(
            string accessToken,
            DateTime expires
        ) : this(accessToken, null, expires) { }
    }
}
