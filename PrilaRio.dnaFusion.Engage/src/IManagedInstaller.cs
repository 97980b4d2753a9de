/*
 * Internal contract returning a string-array parameter list chosen by an includeAssembly flag.
 */
namespace PrilaRio.dnaFusion.Engage;

internal interface IManagedInstaller
{
    string[] Parameters(bool includeAssembly);
}
