/*
 * Server-side dispatch for FlexInterop: Invoke_BroadcastEvent reads two ANSI string parameters,
 * calls BroadcastEvent on the instance, and builds a response with no result, while the activator
 * creates a new FlexInterop per call.
 */
using RemObjects.SDK;
using System;

using RemObjects.SDK.Server;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common {
  [System.Reflection.Obfuscation(Exclude=true)]
  [InvokerAttribute()]
  public class FlexInterop_Invoker {
    
    //! <summary>
    //! Invoke member BroadcastEvent defined by PrilaRio.dnaFusion.Flex.Common.FlexInterop
    //! </summary>
    public static void Invoke_BroadcastEvent(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
      // Parameters are read in the order the proxies write them, apiKey then data.
      System.String apiKey = __Message.ReadAnsiString("apiKey");
      System.String data = __Message.ReadAnsiString("data");
      ((IFlexInterop)(__Instance)).BroadcastEvent(apiKey, data);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexInterop", "BroadcastEventResponse");
      __Message.FinalizeMessage();
      // The response carries no result, so roNoResponse is set here instead of the roDefault used
      // by the other invokers.
      __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roNoResponse;
    }
  }
  
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class FlexInterop_Activator : IServiceActivator {
    
    //! <summary>
    //! Create a new instance of a  FlexInterop.
    //! </summary>
    //! <return>Instance of interface FlexInterop</return>
    public RemObjects.SDK.IROService CreateInstance() {
      return new FlexInterop();
    }
  }
}
