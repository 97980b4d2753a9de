using RemObjects.SDK;

using RemObjects.SDK.Server;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common {
  
  [System.Reflection.Obfuscation(Exclude=true)]
  [InvokerAttribute()]
  public class AFlexService_Invoker {
  }
  
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class AFlexService_Activator : IServiceActivator {
    
    //! <summary>
    //! Create method for AFlexService.
    //! </summary>
    //! <return>Actual interface implementing member AFlexService</return>
    //! <remarks>Throws a RemObjects.SDK.Exceptions.ServerSetupException, because interface is abstract.</remarks>
    public RemObjects.SDK.IROService CreateInstance() {
      // Always throws. AFlexService only carries its derived services and cannot be created
      // itself.
      throw new RemObjects.SDK.Exceptions.ServerSetupException("Cannot activate abstract entity AFlexService");
    }
  }
}
