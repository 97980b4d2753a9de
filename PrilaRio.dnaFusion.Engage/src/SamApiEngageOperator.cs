/*
 * Operator record with user name, role, first and last names and a numeric id, serialized as JSON.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class SamApiEngageOperator : SerializableObject
    {
        public string UserName { get; set; }
        public string Role { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int OperatorId { get; set; }
    }
}
