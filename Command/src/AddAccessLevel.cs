/*
 * Message subtype carrying a site number, an integer key and a list of door reference strings; the
 * list stays null until assigned.
 */
using System.Collections.Generic;

namespace Command
{
	public class AddAccessLevel : Message
	{
		public int Site { get; set; }
		public int UniqueKey { get; set; }
		public List<string> DoorReferences { get; set; }
	}
}
