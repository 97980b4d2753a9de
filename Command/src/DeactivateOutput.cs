/*
 * Message subclass holding site, unique key, panel and point numbers.
 */
namespace Command
{
    public class DeactivateOutput : Message
    {
		public int Site { get; set; }
		public uint UniqueKey { get; set; }
		public int PanelId { get; set; }
		public int PointId { get; set; }
		
    }
}
