using System;
using RemObjects.SDK;
using RemObjects.SDK.Client;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Flex.Common {
  //Wrapper class for FlexInterop async proxy
  public class FlexInterop_AsyncProxy : RemObjects.SDK.AsyncProxy, IFlexInterop_Async {
    
    //! <summary>
    //! Create a new instance of a FlexInterop_AsyncProxy, using the message and clientchannel that are given.
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    public FlexInterop_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
        base(message, clientChannel) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_AsyncProxy, using the message, clientchannel and interfacename that are given
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInterop_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
        base(message, clientChannel, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_AsyncProxy, using remoteService given.
    //! </summary>
    //! <param name="remoteService">A remotable service object.</param>
    public FlexInterop_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_AsyncProxy, using remoteService and interfacename given.
    //! </summary>
    //! <param name="remoteService">A remoteable service object.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInterop_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_AsyncProxy, using the uri given.
    //! </summary>
    //! <param name="uri">The uri to point this proxy to.</param>
    public FlexInterop_AsyncProxy(System.Uri uri) : 
            base(uri) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInterop_AsyncProxy, using the url given.
    //! </summary>
    //! <param name="url">The url to point this proxy to.</param>
    public FlexInterop_AsyncProxy(string url) : 
            base(url) {
    }
    
    //! <summary>
    //! Gets the interface name.
    //! </summary>
    //! <returns>The interface name.</returns>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // FlexInterop derives straight from AsyncProxy, not from AFlexService_AsyncProxy, so this is
      // its only interface name.
      return "FlexInterop";
    }
		
    //! <summary>
    //! Begins an asynchronous call to method BroadcastEvent.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method PrilaRio.dnaFusion.Flex.Common.FlexInterop.BroadcastEvent</param>
    //! <param name="data">Parameter data for method PrilaRio.dnaFusion.Flex.Common.FlexInterop.BroadcastEvent</param>
    public virtual IAsyncResult BeginBroadcastEvent(string apiKey, string data, AsyncCallback __Callback, object __UserData) {
      // Both parameters are written as ANSI strings under the names the server invoker reads.
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "BroadcastEvent");
      __localMessage.WriteAnsiString("apiKey", apiKey);
      __localMessage.WriteAnsiString("data", data);
      __localMessage.FinalizeMessage();
      // The server replies with roNoResponse, so this result carries no return value.
      return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    //! <summary>
    //! Awaits and finalizes an asynchronous call for method BroadcastEvent.
    //! </summary>
    //! <param name="__AsyncResult">Asynchronous call handler created by BeginBroadcastEvent method.</param>
    public virtual void EndBroadcastEvent(IAsyncResult __AsyncResult) {
      // Nothing is read from the response. The message is only cleared for reuse.
      IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      __localMessage.Clear();
    }
    
    //! <summary>
    //! Local method BroadcastEvent running asynchronously.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method BroadcastEvent</param>
    //! <param name="data">Parameter data for method BroadcastEvent</param>
    //! <remarks>Asynchronous call using Task Parallel Library.</remarks>
    //! <returns>Nothing.</returns>
    public virtual Task BroadcastEventAsync(string apiKey, string data) {
      // The call starts immediately. The Task only signals that EndBroadcastEvent has run.
      return Task.Factory.FromAsync(this.BeginBroadcastEvent(apiKey, data, null, null), this.EndBroadcastEvent);
    }
  }
}
