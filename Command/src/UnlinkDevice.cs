/*
 * Message subtype holding a site number, string key and a door reference string.
 */
namespace Command
{
	public class UnlinkDevice : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public string DoorReference { get; set; }
		
	}
}
