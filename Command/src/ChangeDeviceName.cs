/*
 * Message subtype pairing a site number and string key with a new device name string.
 */
namespace Command
{
	public class ChangeDeviceName : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public string DeviceName { get; set; }
	}
}
