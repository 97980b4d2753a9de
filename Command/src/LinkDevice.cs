/*
 * Message subtype pairing a site number and string key with a device serial string.
 */
namespace Command
{
	public class LinkDevice : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public string DeviceSerial { get; set; }

	}
}
