/*
 * Two plain string classes with no JSON attributes, so their keys follow the property names and
 * the serializer's settings; the response adds reference, type and two serial fields to the name
 * and timestamp.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class ChangeNameResponse
    {
        public string DeviceReference { get; set; }
        public string FriendlyName { get; set; }
        public string DeviceType { get; set; }
        public string SerialNumberShort { get; set; }
        public string SerialNumberLong { get; set; }
        public string TimeStamp { get; set; }
    }

    public class DeviceNameChange
    {
        public string FriendlyName { get; set; }
        public string TimeStamp { get; set; }
    }
}
