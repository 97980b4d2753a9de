/*
 * Invitation naming an email address, a role and the target site reference.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiEngageSiteInvite : SerializableObject
    {
        public string Email { get; set; }
        public string Role { get; set; }
        public string SiteReference { get; set; }
    }
}
