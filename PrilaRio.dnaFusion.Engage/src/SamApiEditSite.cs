/*
 * Site name and engage-managed flag, sent as JSON through SerializableObject.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiEditSite : SerializableObject
    {
        public string Name { get; set; }
        public bool IsEngagedManaged { get; set; }
    }
}
