using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace PrilaRio.SoftwareProtection
{
    internal static class StringEnumeration
    {
    }
}
