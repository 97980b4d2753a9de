/*
 * Message subclass holding site, unique key, panel and area numbers.
 */
namespace Command
{
    public class ForceArm : Message
    {
		public int Site { get; set; }
		public uint UniqueKey { get; set; }
		public int PanelId { get; set; }
		public int AreaId { get; set; }
		
    }
}
