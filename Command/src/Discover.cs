/*
 * Message subclass holding site, unique key and panel numbers, no area.
 */
namespace Command
{
    public class Discover : Message
    {
		public int Site { get; set; }
		public uint UniqueKey { get; set; }
		public int PanelId { get; set; }
		
    }
}
