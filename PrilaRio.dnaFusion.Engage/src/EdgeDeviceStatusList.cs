/*
 * Wraps device statuses under edgeDevice; ItemIsReference gives each array element
 * reference-tracking metadata.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class EdgeDeviceStatusList : SerializableObject
    {
        [JsonProperty(ItemIsReference = true)]
        public EdgeDeviceStatus[] edgeDevice { get; set; }
    }
}
