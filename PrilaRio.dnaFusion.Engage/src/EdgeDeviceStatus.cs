/*
 * Pairs a link identifier with the sensor status and lock status objects for one edge device.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using Newtonsoft.Json;

    public class EdgeDeviceStatus : SerializableObject
    {
        public string linkId { get; set; }

        [JsonProperty(ItemIsReference = true)]
        public SensorStatus sensorStatus { get; set; }

        [JsonProperty(ItemIsReference = true)]
        public LockStatus lockStatus { get; set; }
    }
}
