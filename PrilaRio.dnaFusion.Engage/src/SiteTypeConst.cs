namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// EngageSite.SiteType: not yet known (a new row), an Engage site, or a site of another account
    /// type, which belongs to the host site.
    /// </summary>
    public static class SiteTypeConst
    {
        public const int UNKNOWN = 0;
        public const int ENGAGE = 1;
        public const int ENGAGERD = 2;
    }
}
