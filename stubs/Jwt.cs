// Stand-in for the JSON Web Token library's old static API that 002's OAuth token endpoint calls
// (JsonWebToken.Encode(payload, key, algorithm), a settable JsonWebToken.JsonSerializer,
// IJsonSerializer); the served JWT package versions have only the newer encoder API. Tokens are
// signed for real: base64url(header).base64url(payload).base64url(HMAC-SHA256 of both).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace JWT
{
    public interface IJsonSerializer
    {
        string Serialize(object obj);
        T Deserialize<T>(string json);
    }

    public enum JwtHashAlgorithm
    {
        HS256
    }

    public static class JsonWebToken
    {
        /// <summary>Writes the header and payload as JSON; set before Encode is called.</summary>
        public static IJsonSerializer JsonSerializer { get; set; }

        /// <summary>The signed token; the key's UTF-8 bytes are the HMAC key.</summary>
        public static string Encode(object payload, string key, JwtHashAlgorithm algorithm)
        {
            var header = new Dictionary<string, object> { { "typ", "JWT" }, { "alg", algorithm.ToString() } };
            string signed = Base64Url(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(header))) + "."
                          + Base64Url(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(payload)));
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                return signed + "." + Base64Url(hmac.ComputeHash(Encoding.UTF8.GetBytes(signed)));
            }
        }

        private static string Base64Url(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
