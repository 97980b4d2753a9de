using System;
using RemObjects.SDK;
using RemObjects.SDK.Client;

namespace PrilaRio.dnaFusion.Flex.Common {
  //Wrapper class for FlexPermissions proxy
  public class FlexPermissions_Proxy : AFlexService_Proxy, IFlexPermissions {
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_Proxy, using the message and clientchannel that are given.
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    public FlexPermissions_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
        base(message, clientChannel) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_Proxy, using the message, clientchannel and interfacename that are given
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexPermissions_Proxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
        base(message, clientChannel, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_Proxy, using remoteService given.
    //! </summary>
    //! <param name="remoteService">A remotable service object.</param>
    public FlexPermissions_Proxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_Proxy, using remoteService and interfacename given.
    //! </summary>
    //! <param name="remoteService">A remoteable service object.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexPermissions_Proxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_Proxy, using the uri given.
    //! </summary>
    //! <param name="uri">The uri to point this proxy to.</param>
    public FlexPermissions_Proxy(System.Uri uri) : 
            base(uri) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_Proxy, using the url given.
    //! </summary>
    //! <param name="url">The url to point this proxy to.</param>
    public FlexPermissions_Proxy(string url) : 
            base(url) {
    }
    
    //! <summary>
    //! Gets the interface name.
    //! </summary>
    //! <returns>The interface name.</returns>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // Overrides the AFlexService name so that requests reach FlexPermissions.
      return "FlexPermissions";
    }
		
    //! <summary>
    //! Local method CanInvoke.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method CanInvoke</param>
    //! <returns>
    //! Result of method CanInvoke
    //! </returns>
    public virtual System.String[] CanInvoke(string apiKey) {
      // One message is shared by the request and the response. Dispatch replaces its content with
      // the server's reply.
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "CanInvoke");
      // The name and ANSI format must match the server's ReadAnsiString("apiKey").
      __localMessage.WriteAnsiString("apiKey", apiKey);
      __localMessage.FinalizeMessage();
      // Blocks until the reply arrives. Errors raised by the server surface here.
      __ClientChannel.Dispatch(__localMessage);
      // AnsiString streaming must match the server's write, or the array will not decode.
      System.String[] __Result = ((System.String[])(__localMessage.Read("Result", typeof(System.String[]), RemObjects.SDK.StreamingFormat.AnsiString)));
      // The result is copied out before clearing, so the returned array stays valid.
      __localMessage.Clear();
      return __Result;
    }
    
    //! <summary>
    //! Local method CanNotInvoke.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method CanNotInvoke</param>
    //! <returns>
    //! Result of method CanNotInvoke
    //! </returns>
    public virtual System.String[] CanNotInvoke(string apiKey) {
      // Same flow as CanInvoke, but dispatched to "CanNotInvoke".
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "CanNotInvoke");
      __localMessage.WriteAnsiString("apiKey", apiKey);
      __localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(__localMessage);
      // The array format must match the AnsiString write in Invoke_CanNotInvoke.
      System.String[] __Result = ((System.String[])(__localMessage.Read("Result", typeof(System.String[]), RemObjects.SDK.StreamingFormat.AnsiString)));
      __localMessage.Clear();
      return __Result;
    }
  }
}
