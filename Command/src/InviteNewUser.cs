/*
 * Message subtype holding a string key, email and role; unlike most sibling messages it has no
 * site number.
 */
namespace Command
{
	public class InviteNewUser : Message
	{
		public string UniqueKey { get; set; }
		public string Email { get; set; }
		public string Role { get; set; }
	}
}
