/*
 * Device record with reference, friendly name, model enum, short and long serial numbers and a
 * timestamp string, serialized through SerializableObject.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiEngageDevice : SerializableObject
    {
        public string DeviceReference { get; set; }
        public string FriendlyName { get; set; }
        public DeviceModelEnum DeviceType { get; set; }
        public string SerialNumberShort { get; set; }
        public string SerialNumberLong { get; set; }
        public string Timestamp { get; set; }
    }
}
