/*
 * Server-side dispatch for the FlexInfo service: each Invoke_ method casts the service instance to
 * IFlexInfo, calls the matching method, and writes its return value into the same message as a
 * response named after the call. The activator supplies a new FlexInfo on each CreateInstance
 * call. The names and streaming formats written here must match what FlexInfo_Proxy and
 * FlexInfo_AsyncProxy read back.
 */
using RemObjects.SDK;
using System;

using RemObjects.SDK.Server;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.Common {
  [System.Reflection.Obfuscation(Exclude=true)]
  [InvokerAttribute()]
  public class FlexInfo_Invoker : AFlexService_Invoker {
    
    //! <summary>
    //! Invoke member Clients defined by PrilaRio.dnaFusion.Flex.Common.FlexInfo
    //! </summary>
    public static void Invoke_Clients(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
      // The result array is added to the tracker, and the tracker is disposed in finally only
      // after the array has been written, whether or not writing succeeds.
      ObjectDisposer __Tracker = new ObjectDisposer(1);
      try {
        FlexClient[] __Result = ((IFlexInfo)(__Instance)).Clients();
        __Tracker.Add(__Result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexInfo", "ClientsResponse");
        __Message.Write("Result", (object)__Result, typeof(FlexClient[]), RemObjects.SDK.StreamingFormat.Default);
        __Message.FinalizeMessage();
        __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
      }
      finally {
        __Tracker.Dispose();
      }
    }
    
    //! <summary>
    //! Invoke member Version defined by PrilaRio.dnaFusion.Flex.Common.FlexInfo
    //! </summary>
    public static void Invoke_Version(RemObjects.SDK.IROService __Instance, RemObjects.SDK.IMessage __Message, RemObjects.SDK.Server.IServerChannelInfo __ServerChannelInfo, out RemObjects.SDK.Server.ResponseOptions __oResponseOptions) {
      // A string result needs no tracker; it is written as an ANSI string, matching ReadAnsiString
      // in the proxies.
      System.String __Result = ((IFlexInfo)(__Instance)).Version();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "Flex", "FlexInfo", "VersionResponse");
      __Message.WriteAnsiString("Result", __Result);
      __Message.FinalizeMessage();
      __oResponseOptions = RemObjects.SDK.Server.ResponseOptions.roDefault;
    }
  }
  
  [ActivatorAttribute]
  [System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class FlexInfo_Activator : IServiceActivator {
    
    //! <summary>
    //! Create a new instance of a  FlexInfo.
    //! </summary>
    //! <return>Instance of interface FlexInfo</return>
    public RemObjects.SDK.IROService CreateInstance() {
      return new FlexInfo();
    }
  }
}
