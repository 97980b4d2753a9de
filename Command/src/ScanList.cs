/*
 * Message subtype holding a site number, string key and a device id string.
 */
namespace Command
{
	public class ScanList : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public string DeviceId { get; set; }
		
	}
}
