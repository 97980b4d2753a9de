/*
 * Message subclass holding site, panel and user identifier numbers, without key.
 */
namespace Command
{
    public class AddUser : Message
    {
		public int Site { get; set; }
		public int PanelId { get; set; }
		public int BoschUserId { get; set; }
		
    }
}
