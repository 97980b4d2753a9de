/*
 * Holds one OAuth audience; construction fills the secret and refresh token with random Base64Url
 * keys and the client id with a GUID.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PrilaRio.dnaFusion.Flex.Common.OAuth
{
      public class Audience
    {
        public Audience()
        {
            Base64Secret = GenerateKey();
            RefreshToken = GenerateKey();
            // Format N yields 32 hex digits without hyphens; AudiencesStore keys audiences by this
            // id.
            ClientId = Guid.NewGuid().ToString("N");
        }
        public string UniqueKey { get; set; }

        public string ClientId { get; set; }
        public string Base64Secret { get; set; }

        public AudenceType Type { get; set; }

        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        private string GenerateKey()
        {
            var key = new byte[32];
            var generator = RandomNumberGenerator.Create();
            generator.GetBytes(key);
            return Base64Url.Encode(key);
        }

        /// <summary>
        /// Swaps in a new 32-byte random key; the other properties keep their values.
        /// </summary>
        public void CreateRefreshToken()
        {
            RefreshToken = GenerateKey();
        }
    }
}
