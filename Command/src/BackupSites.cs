/*
 * Message subtype adding a site number plus operator and description strings.
 */
namespace Command
{
	public class BackupSites : Message
	{
		public int Site { get; set; }
		public string Operator { get; set; }
		public string Description { get; set; }
	}
}
