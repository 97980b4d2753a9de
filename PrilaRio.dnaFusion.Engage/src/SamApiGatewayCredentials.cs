/*
 * Wraps one SamApiGatewayUserPassword under the JSON name credentials.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiGatewayCredentials : SerializableObject
    {
        public SamApiGatewayUserPassword credentials { get; set; }
    }
}
