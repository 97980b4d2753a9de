/*
 * Server-side dispatch for FlexPermissions: each Invoke_ method reads the apiKey parameter, calls
 * CanInvoke or CanNotInvoke on the instance cast to IFlexPermissions, and writes the returned
 * string array as the response. The activator creates a new FlexPermissions on each CreateInstance
 * call. Message names, parameter names and the AnsiString streaming format must stay in step with
 * FlexPermissions_Proxy and FlexPermissions_AsyncProxy, which read the result the same way.
 */
using RemObjects.SDK;
using System;

using RemObjects.SDK.Server;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common {
  [System.Reflection.Obfuscation(Exclude=true)]
  [InvokerAttribute()]
  public class FlexPermissions_Invoker : AFlexService_Invoker {
    
    //! <summary>
    //! Invoke member CanInvoke defined by PrilaRio.dnaFusion.Flex.Common.FlexPermissions
    //! </summary>
    public static void Invoke_CanInvoke(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
      // The returned array is added to the tracker, which is disposed in finally once the response
      // is written or as soon as any step throws.
      ObjectDisposer __Tracker = new ObjectDisposer(1);
      try {
        System.String apiKey = __Message.ReadAnsiString("apiKey");
        System.String[] __Result = ((IFlexPermissions)(__Instance)).CanInvoke(apiKey);
        __Tracker.Add(__Result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexPermissions", "CanInvokeResponse");
        // Array elements are streamed as ANSI strings; the proxies read with the same format, so
        // changing it on one side only breaks decoding.
        __Message.Write("Result", (object)__Result, typeof(System.String[]), RemObjects.SDK.StreamingFormat.AnsiString);
        __Message.FinalizeMessage();
        __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
      }
      finally {
        __Tracker.Dispose();
      }
    }
    
    //! <summary>
    //! Invoke member CanNotInvoke defined by PrilaRio.dnaFusion.Flex.Common.FlexPermissions
    //! </summary>
    public static void Invoke_CanNotInvoke(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
      // Same flow as Invoke_CanInvoke, differing only in the called method and the response name.
      ObjectDisposer __Tracker = new ObjectDisposer(1);
      try {
        System.String apiKey = __Message.ReadAnsiString("apiKey");
        System.String[] __Result = ((IFlexPermissions)(__Instance)).CanNotInvoke(apiKey);
        __Tracker.Add(__Result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexPermissions", "CanNotInvokeResponse");
        __Message.Write("Result", (object)__Result, typeof(System.String[]), RemObjects.SDK.StreamingFormat.AnsiString);
        __Message.FinalizeMessage();
        __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
      }
      finally {
        __Tracker.Dispose();
      }
    }
  }
  
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class FlexPermissions_Activator : IServiceActivator {
    
    //! <summary>
    //! Create a new instance of a  FlexPermissions.
    //! </summary>
    //! <return>Instance of interface FlexPermissions</return>
    public RemObjects.SDK.IROService CreateInstance() {
      return new FlexPermissions();
    }
  }
}
