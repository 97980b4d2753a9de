/*
 * Site reference, name and engage-managed flag, serialized through SerializableObject.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiEngageSite : SerializableObject
    {
        public string SiteReference { get; set; }
        public string Name { get; set; }
        public bool IsEngageManaged { get; set; }
    }
}
