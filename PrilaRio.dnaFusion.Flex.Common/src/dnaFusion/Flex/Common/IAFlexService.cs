/*
 * Declares an empty RemObjects service interface with no operations of its own.
 */
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Client;
using RemObjects.SDK.Server;

namespace PrilaRio.dnaFusion.Flex.Common
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public interface IAFlexService : RemObjects.SDK.IROService {
    }
}
