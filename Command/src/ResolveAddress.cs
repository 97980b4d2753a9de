/*
 * Message subtype holding only a site number and a string key.
 */
namespace Command
{
	public class ResolveAddress : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }

	}
}
