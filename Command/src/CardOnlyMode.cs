/*
 * Message subtype adding only a site number and a string key.
 */
namespace Command
{
	public class CardOnlyMode : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		
	}
}
