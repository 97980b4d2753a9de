namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// One site of the portal's site list (GET engage/sites): reference, site key (Base64), name,
    /// phone and the account type ("SAMv6" for an Engage site).
    /// </summary>
    public class SamApiEngageSiteInfo : SerializableObject
    {
        public string s { get; set; }
        public string sk { get; set; }
        public string n { get; set; }
        public string p { get; set; }
        public string AT { get; set; }
    }
}
