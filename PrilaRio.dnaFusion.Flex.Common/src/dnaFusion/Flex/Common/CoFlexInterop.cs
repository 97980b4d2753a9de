using System;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.Common {
  using RemObjects.SDK.Server;
  
  /// <summary>
  /// Factory for FlexInterop client proxies. Each overload differs only in how the proxy reaches
  /// the server, and every one returns the synchronous FlexInterop_Proxy.
  /// </summary>
  public class CoFlexInterop {
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInterop exposed by service FlexInterop
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel.</param>
    //! <returns>An instance of IFlexInterop.</returns>
    public static IFlexInterop Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) {
      // The message and channel given here are the ones the proxy dispatches on.
      return new FlexInterop_Proxy(message, clientChannel);
    }
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInterop exposed by service FlexInterop
    //! </summary>
    //! <param name="remoteService">A remobjects remote service.</param>
    //! <returns>An instance of IFlexInterop.</returns>
    public static IFlexInterop Create(RemObjects.SDK.IRemoteService remoteService) {
      return new FlexInterop_Proxy(remoteService);
    }
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInterop exposed by service FlexInterop
    //! </summary>
    //! <param name="uri">The uri pointing to a FlexInterop.</param>
    //! <returns>An instance of IFlexInterop.</returns>
    public static IFlexInterop Create(System.Uri uri) {
      // Building from a Uri leaves the channel and message choice to the base Proxy.
      return new FlexInterop_Proxy(uri);
    }
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInterop exposed by service FlexInterop
    //! </summary>
    //! <param name="url">The url pointing to a FlexInterop.</param>
    //! <returns>An instance of IFlexInterop.</returns>
    public static IFlexInterop Create(string url) {
      return new FlexInterop_Proxy(url);
    }
  }
}
