using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// A Flex client as FlexInfo.Clients lists it: its name, description and whether it is enabled
    /// (its API key is its credential and is not listed).
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class FlexClient : ComplexType
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool? Enabled { get; set; }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    public class NameValue : ComplexType
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
