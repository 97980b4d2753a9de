/*
 * Describes one link with ids, name, model, MAC data and signal quality, plus battV, whose setters
 * check each voltage, so a malformed voltage makes deserialization fail.
 */
namespace PrilaRio.dnaFusion.Engage
{
	public class EdgeDeviceLink : SerializableObject
	{
		public string linkId { get; set; }

		public LinkCommStatusEnum linkCommStatus { get; set; }

		public string deviceName { get; set; }

		public DeviceModelClassEnum modelType { get; set; }

		public string deviceId { get; set; }

        public string macAddr { get; set; }

        public MacTypeEnum macType { get; set; }

        public BatteryVoltages battV { get; set; }

        public SignalQualityEnum signalQuality { get; set; }
    }
}
