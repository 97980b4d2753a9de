/*
 * User name and password pair whose JSON names are usr and pwd.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiGatewayUserPassword : SerializableObject
    {
        public string usr { get; set; }
        public string pwd { get; set; }
    }
}
