/*
 * Message subtype holding a site number and string key, then replacement name, email and password
 * strings.
 */
namespace Command
{
	public class EditSite : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }

		public string SiteName { get; set; }
		public string EmailAddress { get; set; }
		public string Password { get; set; }
	}
}
