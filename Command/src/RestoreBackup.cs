/*
 * Message subtype naming a backup file for a site number; it carries no key.
 */
namespace Command
{
	public class RestoreBackup : Message
	{
		public int Site { get; set; }
		public string BackupFile { get; set; }
		
	}
}
