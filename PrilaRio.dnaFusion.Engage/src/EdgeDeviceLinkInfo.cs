/*
 * Carries a subset of EdgeDeviceLink's fields under the same keys, without battery, MAC or signal
 * data.
 */
namespace PrilaRio.dnaFusion.Engage
{
	public class EdgeDeviceLinkInfo : SerializableObject
	{
		public string linkId { get; set; }

		public string deviceId { get; set; }

        public string deviceName { get; set; }

        public LinkCommStatusEnum linkCommStatus { get; set; }

        public DeviceModelClassEnum modelType { get; set; }
    }
}
