/*
 * Site registration data: name, Base64Key string, engage-managed flag, default host address and
 * site software key, serialized as JSON.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiRegisterSite : SerializableObject
    {
        public string SiteName { get; set; }
        public string Base64Key { get; set; }
        public bool IsEngagedManaged { get; set; }
        public string DefaultHostAddress { get; set; }
        public string SiteSoftwareKey { get; set; }
    }
}
