/*
 * Groups a linkId with an array of credential reports and an array of audit entries, both using
 * compact timestamps.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class EdgeDeviceAudits : SerializableObject
    {
        public string linkId { get; set; }

        public CredentialReport[] credentialReport { get; set; }

        public Audits[] audits { get; set; }
    }
}
