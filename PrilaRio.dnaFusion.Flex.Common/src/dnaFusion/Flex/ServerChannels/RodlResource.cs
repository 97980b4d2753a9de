using System.IO;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    /// <summary>
    /// The service description (RODL) of the Flex library, embedded in this assembly.
    /// </summary>
    public static class RodlResource
    {
        public static Stream GetSystemRodl()
        {
            return typeof(RodlResource).Assembly.GetManifestResourceStream("Resources/Flex.rodl");
        }
    }
}
