/*
 * One gateway found by a scan: serial, name, signal quality and model type.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GatewayScan : SerializableObject
    {
        public string mainSn { get; set; }
        public string deviceName { get; set; }
        public SignalQualityEnum signalQuality { get; set; }
        public DeviceModelEnum modelType { get; set; }
    }
}
