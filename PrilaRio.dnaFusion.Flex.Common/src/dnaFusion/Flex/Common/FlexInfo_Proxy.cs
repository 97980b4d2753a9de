using System;
using RemObjects.SDK;
using RemObjects.SDK.Client;

namespace PrilaRio.dnaFusion.Flex.Common {
  //Wrapper class for FlexInfo proxy
  public class FlexInfo_Proxy : AFlexService_Proxy, IFlexInfo {
    
    //! <summary>
    //! Create a new instance of a FlexInfo_Proxy, using the message and clientchannel that are given.
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    public FlexInfo_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
        base(message, clientChannel) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_Proxy, using the message, clientchannel and interfacename that are given
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInfo_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
        base(message, clientChannel, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_Proxy, using remoteService given.
    //! </summary>
    //! <param name="remoteService">A remotable service object.</param>
    public FlexInfo_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_Proxy, using remoteService and interfacename given.
    //! </summary>
    //! <param name="remoteService">A remoteable service object.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInfo_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_Proxy, using the uri given.
    //! </summary>
    //! <param name="uri">The uri to point this proxy to.</param>
    public FlexInfo_Proxy(System.Uri uri) : 
            base(uri) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_Proxy, using the url given.
    //! </summary>
    //! <param name="url">The url to point this proxy to.</param>
    public FlexInfo_Proxy(string url) : 
            base(url) {
    }
    
    //! <summary>
    //! Gets the interface name.
    //! </summary>
    //! <returns>The interface name.</returns>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // Overrides the base name so that calls reach FlexInfo.
      return "FlexInfo";
    }
		
    //! <summary>
    //! Local method Clients.
    //! </summary>
    //! <returns>
    //! Result of method Clients
    //! </returns>
    public virtual FlexClient[] Clients() {
      // The request has no parameters, and the reply is read from the same message after Dispatch.
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "Clients");
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      // Default streaming matches the server's write of the FlexClient array.
      FlexClient[] __Result = ((FlexClient[])(__localMessage.Read("Result", typeof(FlexClient[]), RemObjects.SDK.StreamingFormat.Default)));
      __localMessage.Clear();
      return __Result;
    }
    
    //! <summary>
    //! Local method Version.
    //! </summary>
    //! <returns>
    //! Result of method Version
    //! </returns>
    public virtual string Version() {
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "Version");
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      // Read as ANSI, the same way the server writes the version.
      string __Result = ((string)(__localMessage.ReadAnsiString("Result")));
      __localMessage.Clear();
      return __Result;
    }
  }
}
