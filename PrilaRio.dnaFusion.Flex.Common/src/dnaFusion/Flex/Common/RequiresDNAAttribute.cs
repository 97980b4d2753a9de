/*
 * Marks a class or method with the InstalledDNAVersion values it requires, stored as given in
 * Requires. Only one can be applied per target, and subclasses inherit it.
 */
namespace PrilaRio.dnaFusion.Flex.Common
{
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class RequiresDNAAttribute : System.Attribute
    {
        public RequiresDNAAttribute(params InstalledDNAVersion[] requires)
        {
            Requires = requires;
        }
        public InstalledDNAVersion[] Requires { get; set; }
    }
}
