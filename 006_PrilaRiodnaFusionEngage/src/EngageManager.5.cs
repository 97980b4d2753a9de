namespace PrilaRio.dnaFusion.Engage
{
    public partial class EngageManager
    {
    }
}
