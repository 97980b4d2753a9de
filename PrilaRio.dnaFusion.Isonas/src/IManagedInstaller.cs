/*
 * Declares one method that returns parameter strings, optionally including the assembly.
 */
namespace PrilaRio.dnaFusion.Isonas
{
    internal interface IManagedInstaller
    {
        string[] Parameters(bool includeAssembly);
    }
}
