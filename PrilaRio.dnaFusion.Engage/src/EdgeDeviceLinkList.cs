/*
 * Array of links whose items Json.NET serializes as references, so each item is written with $id
 * metadata.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
	public class EdgeDeviceLinkList : SerializableObject
	{
		[JsonProperty(ItemIsReference = true)]
		public EdgeDeviceLink[] linkList { get; set; }
    }
}
