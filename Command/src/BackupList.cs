/*
 * Message subtype whose only added data is an integer site number.
 */
namespace Command
{
	public class BackupList : Message
	{
		public int Site { get; set; }
	}
}
