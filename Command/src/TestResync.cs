/*
 * Message subtype holding site and string key plus an integer gateway id and device reference,
 * model, serial number and site reference strings, all zero or null until assigned.
 */
namespace Command
{
    public class TestResync : Message
    {
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public int GatewayId { get; set; }
		public string DeviceReference { get; set; } 
		public string Model { get; set; }
		public string SerialNumber { get; set; }
		public string SiteReference { get; set; }
	}
}
