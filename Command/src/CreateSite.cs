/*
 * Message subtype holding a site number with name, email and password strings.
 */
namespace Command
{
	public class CreateSite : Message
	{
		public int Site { get; set; }
		public string SiteName { get; set; }
		public string EmailAddress { get; set; }
		public string Password { get; set; }
	}
}
