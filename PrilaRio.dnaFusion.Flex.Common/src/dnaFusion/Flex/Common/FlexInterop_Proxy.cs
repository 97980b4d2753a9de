using System;
using RemObjects.SDK;
using RemObjects.SDK.Client;

namespace PrilaRio.dnaFusion.Flex.Common {
  //Wrapper class for FlexInterop proxy
  public class FlexInterop_Proxy : RemObjects.SDK.Proxy, IFlexInterop, RemObjects.SDK.IROService {
    
    //! <summary>
    //! Create a new instance of a FlexInterop_Proxy, using the message and clientchannel that are given.
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    public FlexInterop_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
        base(message, clientChannel) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_Proxy, using the message, clientchannel and interfacename that are given
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInterop_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
        base(message, clientChannel, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_Proxy, using remoteService given.
    //! </summary>
    //! <param name="remoteService">A remotable service object.</param>
    public FlexInterop_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_Proxy, using remoteService and interfacename given.
    //! </summary>
    //! <param name="remoteService">A remoteable service object.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInterop_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_Proxy, using the uri given.
    //! </summary>
    //! <param name="uri">The uri to point this proxy to.</param>
    public FlexInterop_Proxy(System.Uri uri) : 
            base(uri) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_Proxy, using the url given.
    //! </summary>
    //! <param name="url">The url to point this proxy to.</param>
    public FlexInterop_Proxy(string url) : 
            base(url) {
    }
    
    //! <summary>
    //! Gets the interface name.
    //! </summary>
    //! <returns>The interface name.</returns>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // This name goes into every request as the interface to call, and it must match the name the
      // server registers for FlexInterop.
      return "FlexInterop";
    }
		
    //! <summary>
    //! Local method BroadcastEvent.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method BroadcastEvent</param>
    //! <param name="data">Parameter data for method BroadcastEvent</param>
    public virtual void BroadcastEvent(string apiKey, string data) {
      // The message is fetched fresh for each call and cleared at the end, so a proxy reuses one
      // message across sequential calls.
      IMessage __localMessage = __GetMessage();
      // "Flex" is the service library name, and the server writes responses under the same name.
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "BroadcastEvent");
      // Parameters are written as ANSI strings, so characters outside the ANSI code page may not
      // survive the trip; the server reads them with ReadAnsiString under the same names.
      __localMessage.WriteAnsiString("apiKey", apiKey);
      __localMessage.WriteAnsiString("data", data);
      __localMessage.FinalizeMessage();
      // The server side answers this call with roNoResponse, so nothing is read back from the
      // message after dispatch.
      __ClientChannel.Dispatch(__localMessage);
      // Clearing releases the request data so the next call starts from an empty message.
      __localMessage.Clear();
    }
  }
}
