/*
 * Message subtype holding a site number, string key and a site name string.
 */
namespace Command
{
	public class RemoveSite : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public string SiteName { get; set; }
	}
}
