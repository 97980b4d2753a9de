/*
 * Message subclass holding only site and panel numbers, with no key.
 */
namespace Command
{
    public class DownloadAllUsers : Message
    {
		public int Site { get; set; }
		public int PanelId { get; set; }
		
    }
}
