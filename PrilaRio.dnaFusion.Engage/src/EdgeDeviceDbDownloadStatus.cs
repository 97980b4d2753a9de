/*
 * Wraps one DownloadStatus under the key downloadStatus, with Json.NET's item-reference flag set.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
	public class EdgeDeviceDbDownloadStatus : SerializableObject
	{
		[JsonProperty(ItemIsReference = true)]
		public DownloadStatus downloadStatus { get; set; }
	}
}
