using System;
using RemObjects.SDK;
using RemObjects.SDK.Client;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Flex.Common {
  //Wrapper class for FlexPermissions async proxy
  public class FlexPermissions_AsyncProxy : AFlexService_AsyncProxy, IFlexPermissions_Async, PrilaRio.dnaFusion.Flex.Common.IAFlexService_Async {
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_AsyncProxy, using the message and clientchannel that are given.
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    public FlexPermissions_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
        base(message, clientChannel) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_AsyncProxy, using the message, clientchannel and interfacename that are given
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexPermissions_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
        base(message, clientChannel, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_AsyncProxy, using remoteService given.
    //! </summary>
    //! <param name="remoteService">A remotable service object.</param>
    public FlexPermissions_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_AsyncProxy, using remoteService and interfacename given.
    //! </summary>
    //! <param name="remoteService">A remoteable service object.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexPermissions_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_AsyncProxy, using the uri given.
    //! </summary>
    //! <param name="uri">The uri to point this proxy to.</param>
    public FlexPermissions_AsyncProxy(System.Uri uri) : 
            base(uri) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexPermissions_AsyncProxy, using the url given.
    //! </summary>
    //! <param name="url">The url to point this proxy to.</param>
    public FlexPermissions_AsyncProxy(string url) : 
            base(url) {
    }
    
    //! <summary>
    //! Gets the interface name.
    //! </summary>
    //! <returns>The interface name.</returns>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // Overrides the AFlexService name so that requests go to FlexPermissions.
      return "FlexPermissions";
    }
		
    //! <summary>
    //! Begins an asynchronous call to method CanInvoke.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method PrilaRio.dnaFusion.Flex.Common.FlexPermissions.CanInvoke</param>
    public virtual IAsyncResult BeginCanInvoke(string apiKey, AsyncCallback __Callback, object __UserData) {
      // The request is built and sent here. The response is read later in EndCanInvoke from the
      // same message, reached through the async result.
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "CanInvoke");
      // Must be written as ANSI under the name "apiKey", because the invoker reads it with
      // ReadAnsiString("apiKey").
      __localMessage.WriteAnsiString("apiKey", apiKey);
      __localMessage.FinalizeMessage();
      // The async result returned here is what EndCanInvoke needs, and the response message comes
      // from it.
      return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    //! <summary>
    //! Awaits and finalizes an asynchronous call for method CanInvoke.
    //! </summary>
    //! <param name="__AsyncResult">Asynchronous call handler created by BeginCanInvoke method.</param>
    //! <returns>
    //! Return value of method PrilaRio.dnaFusion.Flex.Common.FlexPermissions.CanInvoke
    //! </returns>
    public virtual System.String[] EndCanInvoke(IAsyncResult __AsyncResult) {
      // Throws InvalidCastException if the async result did not come from a RemObjects client
      // channel, for example one made by another proxy type.
      IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      // The array is read with AnsiString streaming, the same format the server writes it with. If
      // the two formats differ, the result will not decode.
      System.String[] __Result = ((System.String[])(__localMessage.Read("Result", typeof(System.String[]), RemObjects.SDK.StreamingFormat.AnsiString)));
      // The message is cleared only after the result is copied out, because the result is read
      // from it.
      __localMessage.Clear();
      return __Result;
    }
    
    //! <summary>
    //! Local method CanInvoke running asynchronously.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method CanInvoke</param>
    //! <remarks>Asynchronous call using Task Parallel Library.</remarks>
    public virtual Task<System.String[]> CanInvokeAsync(string apiKey) {
      // Wraps the Begin/End pair in a Task. The Begin call runs at once, so the request is sent
      // before the Task is returned.
      return Task<System.String[]>.Factory.FromAsync(this.BeginCanInvoke(apiKey, null, null), this.EndCanInvoke);
    }
    
    //! <summary>
    //! Begins an asynchronous call to method CanNotInvoke.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method PrilaRio.dnaFusion.Flex.Common.FlexPermissions.CanNotInvoke</param>
    public virtual IAsyncResult BeginCanNotInvoke(string apiKey, AsyncCallback __Callback, object __UserData) {
      // Same pattern as BeginCanInvoke, but with method name "CanNotInvoke". The name must match
      // the server's invoker method Invoke_CanNotInvoke.
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "CanNotInvoke");
      __localMessage.WriteAnsiString("apiKey", apiKey);
      __localMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    //! <summary>
    //! Awaits and finalizes an asynchronous call for method CanNotInvoke.
    //! </summary>
    //! <param name="__AsyncResult">Asynchronous call handler created by BeginCanNotInvoke method.</param>
    //! <returns>
    //! Return value of method PrilaRio.dnaFusion.Flex.Common.FlexPermissions.CanNotInvoke
    //! </returns>
    public virtual System.String[] EndCanNotInvoke(IAsyncResult __AsyncResult) {
      // Same cast rule as in EndCanInvoke: only a client async result carries the message.
      IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      // The format here must match the server's AnsiString write in Invoke_CanNotInvoke.
      System.String[] __Result = ((System.String[])(__localMessage.Read("Result", typeof(System.String[]), RemObjects.SDK.StreamingFormat.AnsiString)));
      __localMessage.Clear();
      return __Result;
    }
    
    //! <summary>
    //! Local method CanNotInvoke running asynchronously.
    //! </summary>
    //! <param name="apiKey">Parameter apiKey for method CanNotInvoke</param>
    //! <remarks>Asynchronous call using Task Parallel Library.</remarks>
    public virtual Task<System.String[]> CanNotInvokeAsync(string apiKey) {
      // The request is sent as soon as this is called, not when the Task is awaited.
      return Task<System.String[]>.Factory.FromAsync(this.BeginCanNotInvoke(apiKey, null, null), this.EndCanNotInvoke);
    }
  }
}
