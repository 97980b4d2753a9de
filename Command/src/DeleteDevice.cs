/*
 * Message subtype holding a site number, a string key and a site reference string.
 */
namespace Command
{
	public class DeleteDevice : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public string SiteReference { get; set; }
		
	}
}
