/*
 * Message subclass holding site, unique key, panel and area numbers.
 */
namespace Command
{
    public class Stay2ArmForce : Message
    {
		public int Site { get; set; }
		public uint UniqueKey { get; set; }
		public int PanelId { get; set; }
		public int AreaId { get; set; }
		
    }
}
