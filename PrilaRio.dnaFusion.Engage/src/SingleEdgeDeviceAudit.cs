/*
 * Wraps a single EdgeDeviceAudits value under the JSON name edgeDevice.
 */
namespace PrilaRio.dnaFusion.Engage { 
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class SingleEdgeDeviceAudit:SerializableObject
    {
        public EdgeDeviceAudits edgeDevice { get; set; }
    }
}
