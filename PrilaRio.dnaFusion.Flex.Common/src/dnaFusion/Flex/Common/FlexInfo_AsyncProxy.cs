using System;
using RemObjects.SDK;
using RemObjects.SDK.Client;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Flex.Common {
  //Wrapper class for FlexInfo async proxy
  public class FlexInfo_AsyncProxy : AFlexService_AsyncProxy, IFlexInfo_Async, PrilaRio.dnaFusion.Flex.Common.IAFlexService_Async {
    
    //! <summary>
    //! Create a new instance of a FlexInfo_AsyncProxy, using the message and clientchannel that are given.
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    public FlexInfo_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
        base(message, clientChannel) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_AsyncProxy, using the message, clientchannel and interfacename that are given
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInfo_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
        base(message, clientChannel, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_AsyncProxy, using remoteService given.
    //! </summary>
    //! <param name="remoteService">A remotable service object.</param>
    public FlexInfo_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_AsyncProxy, using remoteService and interfacename given.
    //! </summary>
    //! <param name="remoteService">A remoteable service object.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public FlexInfo_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_AsyncProxy, using the uri given.
    //! </summary>
    //! <param name="uri">The uri to point this proxy to.</param>
    public FlexInfo_AsyncProxy(System.Uri uri) : 
            base(uri) {
    }
    
    //! <summary>
    //! Create a new instance of a FlexInfo_AsyncProxy, using the url given.
    //! </summary>
    //! <param name="url">The url to point this proxy to.</param>
    public FlexInfo_AsyncProxy(string url) : 
            base(url) {
    }
    
    //! <summary>
    //! Gets the interface name.
    //! </summary>
    //! <returns>The interface name.</returns>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // Replaces the AFlexService name so that calls are dispatched to the FlexInfo service.
      return "FlexInfo";
    }
		
    //! <summary>
    //! Begins an asynchronous call to method Clients.
    //! </summary>
    public virtual IAsyncResult BeginClients(AsyncCallback __Callback, object __UserData) {
      // Clients takes no parameters, so the request carries only the method name.
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "Clients");
      __localMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    //! <summary>
    //! Awaits and finalizes an asynchronous call for method Clients.
    //! </summary>
    //! <param name="__AsyncResult">Asynchronous call handler created by BeginClients method.</param>
    //! <returns>
    //! Return value of method PrilaRio.dnaFusion.Flex.Common.FlexInfo.Clients
    //! </returns>
    public virtual FlexClient[] EndClients(IAsyncResult __AsyncResult) {
      // The response message lives on the client async result, so a foreign IAsyncResult will
      // throw on this cast.
      IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      // FlexClient arrays use Default streaming, unlike the string arrays in FlexPermissions, to
      // match the server's write in Invoke_Clients.
      FlexClient[] __Result = ((FlexClient[])(__localMessage.Read("Result", typeof(FlexClient[]), RemObjects.SDK.StreamingFormat.Default)));
      __localMessage.Clear();
      return __Result;
    }
    
    //! <summary>
    //! Local method Clients running asynchronously.
    //! </summary>
    //! <remarks>Asynchronous call using Task Parallel Library.</remarks>
    public virtual Task<FlexClient[]> ClientsAsync() {
      // The request is dispatched as soon as this method runs. The Task finishes when EndClients
      // has read the result.
      return Task<FlexClient[]>.Factory.FromAsync(this.BeginClients(null, null), this.EndClients);
    }
    
    //! <summary>
    //! Begins an asynchronous call to method Version.
    //! </summary>
    public virtual IAsyncResult BeginVersion(AsyncCallback __Callback, object __UserData) {
      // Version also takes no parameters.
      IMessage __localMessage = __GetMessage();
      __localMessage.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "Version");
      __localMessage.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
    }
    
    //! <summary>
    //! Awaits and finalizes an asynchronous call for method Version.
    //! </summary>
    //! <param name="__AsyncResult">Asynchronous call handler created by BeginVersion method.</param>
    //! <returns>
    //! Return value of method PrilaRio.dnaFusion.Flex.Common.FlexInfo.Version
    //! </returns>
    public virtual string EndVersion(IAsyncResult __AsyncResult) {
      IMessage __localMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      // The version is read as an ANSI string, the same way Invoke_Version writes it.
      string __Result = ((string)(__localMessage.ReadAnsiString("Result")));
      __localMessage.Clear();
      return __Result;
    }
    
    //! <summary>
    //! Local method Version running asynchronously.
    //! </summary>
    //! <remarks>Asynchronous call using Task Parallel Library.</remarks>
    public virtual Task<string> VersionAsync() {
      // The Begin call runs at once, so the request is sent before the caller awaits the Task.
      return Task<string>.Factory.FromAsync(this.BeginVersion(null, null), this.EndVersion);
    }
  }
}
