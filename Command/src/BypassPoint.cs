/*
 * Message subclass holding site, unique key, panel, area and point numbers.
 */
namespace Command
{
    public class BypassPoint : Message
    {
		public int Site { get; set; }
		public uint UniqueKey { get; set; }
		public int PanelId { get; set; }
		public int AreaId { get; set; }
		public int PointId { get; set; }
		
    }
}
