/*
 * Message subtype holding a site number and string key plus a flag to force a configuration
 * download.
 */
using System.ComponentModel;

namespace Command
{
    public class ConfigGateway : Message
    {
        public int Site { get; set; }
        public string UniqueKey { get; set; }
        /// <summary>
        /// The attribute is metadata read by serializers and designers; it does not set the value,
        /// which starts false as every bool does.
        /// </summary>
        [DefaultValue(false)]
        public bool ForceConfigDownload { get; set; }
    }
}
