/*
 * Wraps one EdgeDeviceLinkInfo under the key linkInfo, with the item-reference flag set.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
	public class EdgeDeviceLinkResponse : SerializableObject
	{
		[JsonProperty(ItemIsReference = true)]
		public EdgeDeviceLinkInfo linkInfo { get; set; }
	}
}
