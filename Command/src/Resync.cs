/*
 * Message subtype holding only a site number and a string key.
 */
namespace Command
{
	public class Resync : Message
	{
		#region Properties

		public int Site { get; set; }
		public string UniqueKey { get; set; }

		#endregion
	}
}
