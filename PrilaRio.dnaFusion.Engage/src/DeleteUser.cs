/*
 * Sends a primary credential and its type under short keys; usrID is never read from or written to
 * JSON.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class DeleteUser
    {
        [JsonProperty("primeCr")]
        public string PrimaryCredential { get; set; }

        [JsonProperty("prCrTyp")]
        public CredentialTypeEnum PrimaryCredType { get; set; }

        [JsonIgnore]
        public uint usrID { get; set; }
    }
}
