/*
 * Message subtype holding a site number and string key, with an optional iteration count beside an
 * optional received time.
 */
using System;

namespace Command
{
	public class RefreshSiteStatus : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }

		public int? TestIterations { get; set; }
		public DateTime? Received { get; set; }
	}
}
