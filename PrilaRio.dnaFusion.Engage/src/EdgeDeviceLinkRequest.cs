/*
 * Carries a single deviceId string under the key deviceId.
 */
namespace PrilaRio.dnaFusion.Engage
{
	public class EdgeDeviceLinkRequest : SerializableObject
	{
		public string deviceId { get; set; }
	}
}
