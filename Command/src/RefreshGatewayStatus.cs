/*
 * Message subtype holding a site number, string key and an optional received time that stays null
 * until set.
 */
using System;

namespace Command
{
	public class RefreshGatewayStatus : Message
	{
		
		public int Site { get; set; }
		public string UniqueKey { get; set; }

		public DateTime? Received { get; set; }
		
	}
}
