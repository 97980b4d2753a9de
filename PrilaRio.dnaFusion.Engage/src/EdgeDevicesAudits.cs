/*
 * Wraps an array of per-device audit records under the key edgeDevices.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class EdgeDevicesAudits : SerializableObject
    {
        public EdgeDeviceAudits[] edgeDevices { get; set; }
    }
}
