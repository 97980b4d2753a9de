/*
 * Message subtype holding a site number, string key and an integer duration.
 */
namespace Command
{
	public class MomentaryUnlock : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public int Duration { get; set; }
	}
}
