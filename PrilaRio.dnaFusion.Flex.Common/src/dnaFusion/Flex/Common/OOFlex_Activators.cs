/*
 * Supplies the remoting layer, through ActivatorAttribute and ITypeActivator, with factories that
 * create new NameValue and FlexClient instances.
 */
using RemObjects.SDK;
using RemObjects.SDK.Types;
using RemObjects.SDK.Server;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common
{
  [Obfuscation(Exclude = true, ApplyToMembers = false)]
  [ActivatorAttribute()]
  public class NameValue_Activator : ITypeActivator
  {
    public object CreateInstance()
    {
      // Returns a fresh instance on every call; nothing is cached or shared between calls.
      return new NameValue();
    }
  }

  [Obfuscation(Exclude = true, ApplyToMembers = false)]
  [ActivatorAttribute()]
  public class FlexClient_Activator : ITypeActivator
  {
    public object CreateInstance()
    {
      return new FlexClient();
    }
  }
}
