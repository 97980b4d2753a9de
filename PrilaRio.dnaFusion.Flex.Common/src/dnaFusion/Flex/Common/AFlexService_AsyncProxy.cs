using System;
using RemObjects.SDK;
using RemObjects.SDK.Client;

namespace PrilaRio.dnaFusion.Flex.Common {
  //Wrapper class for AFlexService async proxy
  public class AFlexService_AsyncProxy : RemObjects.SDK.AsyncProxy, IAFlexService_Async {
    
    //! <summary>
    //! Create a new instance of a AFlexService_AsyncProxy, using the message and clientchannel that are given.
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    public AFlexService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) : 
        base(message, clientChannel) {
    }
    
    //! <summary>
    //! Create a new instance of a AFlexService_AsyncProxy, using the message, clientchannel and interfacename that are given
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel to use.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public AFlexService_AsyncProxy(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel, string interfaceName) : 
        base(message, clientChannel, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a AFlexService_AsyncProxy, using remoteService given.
    //! </summary>
    //! <param name="remoteService">A remotable service object.</param>
    public AFlexService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService) : 
            base(remoteService) {
    }
    
    //! <summary>
    //! Create a new instance of a AFlexService_AsyncProxy, using remoteService and interfacename given.
    //! </summary>
    //! <param name="remoteService">A remoteable service object.</param>
    //! <param name="interfaceName">The name of the interface to use.</param>
    public AFlexService_AsyncProxy(RemObjects.SDK.IRemoteService remoteService, string interfaceName) : 
            base(remoteService, interfaceName) {
    }
    
    //! <summary>
    //! Create a new instance of a AFlexService_AsyncProxy, using the uri given.
    //! </summary>
    //! <param name="uri">The uri to point this proxy to.</param>
    public AFlexService_AsyncProxy(System.Uri uri) : 
            base(uri) {
    }
    
    //! <summary>
    //! Create a new instance of a AFlexService_AsyncProxy, using the url given.
    //! </summary>
    //! <param name="url">The url to point this proxy to.</param>
    public AFlexService_AsyncProxy(string url) : 
            base(url) {
    }
    
    //! <summary>
    //! Gets the interface name.
    //! </summary>
    //! <returns>The interface name.</returns>
    [System.CLSCompliant(false)]
    protected override string __GetInterfaceName() {
      // AFlexService is abstract on the server, so its activator throws. Derived proxies override
      // this name with a concrete interface before making any call.
      return "AFlexService";
    }
  }
}
