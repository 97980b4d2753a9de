using System;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.Common {
  using RemObjects.SDK.Server;
  
  /// <summary>
  /// Factory for FlexInfo client proxies. Each overload only picks how the proxy reaches the
  /// server: an existing message and channel, a remote service, a Uri or a url string.
  /// </summary>
  public class CoFlexInfo {
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInfo exposed by service FlexInfo
    //! </summary>
    //! <param name="message">The remobjects message</param>
    //! <param name="clientChannel">The remobjects channel.</param>
    //! <returns>An instance of IFlexInfo.</returns>
    public static IFlexInfo Create(RemObjects.SDK.IMessage message, RemObjects.SDK.IClientChannel clientChannel) {
      // The message and channel are passed straight to the proxy, so calls made through it share
      // them with any other user of the same objects.
      return new FlexInfo_Proxy(message, clientChannel);
    }
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInfo exposed by service FlexInfo
    //! </summary>
    //! <param name="remoteService">A remobjects remote service.</param>
    //! <returns>An instance of IFlexInfo.</returns>
    public static IFlexInfo Create(RemObjects.SDK.IRemoteService remoteService) {
      return new FlexInfo_Proxy(remoteService);
    }
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInfo exposed by service FlexInfo
    //! </summary>
    //! <param name="uri">The uri pointing to a FlexInfo.</param>
    //! <returns>An instance of IFlexInfo.</returns>
    public static IFlexInfo Create(System.Uri uri) {
      // The proxy is built from the address alone, so message and channel setup is left to the
      // base Proxy constructor.
      return new FlexInfo_Proxy(uri);
    }
    
    //! <summary>
    //! Static method to create a new instance of the default interface of CoFlexInfo exposed by service FlexInfo
    //! </summary>
    //! <param name="url">The url pointing to a FlexInfo.</param>
    //! <returns>An instance of IFlexInfo.</returns>
    public static IFlexInfo Create(string url) {
      return new FlexInfo_Proxy(url);
    }
  }
}
