/*
 * Gives clients typed access to the remote Flex services through proxies. AFlexService_Proxy
 * forwards each constructor form (message plus channel, remote service, URI or URL) to the Proxy
 * base and names its interface "AFlexService". FlexPermissions_Proxy and FlexInfo_Proxy reuse
 * those constructors, override the name and add the remote calls. Every call runs the same
 * sequence on one message: initialize it for service "Flex", the active interface and the method,
 * write any arguments, finalize, dispatch on the client channel, read "Result", then clear. The Co
 * classes are static factories returning a proxy as its service interface.
 */
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace PrilaRio.dnaFusion.Flex.Common
{
  public class AFlexService_Proxy : Proxy, IAFlexService
  {            
    public AFlexService_Proxy(IMessage message, IClientChannel clientChannel)
      : 
      base(message, clientChannel)
    {
    }
    
    public AFlexService_Proxy(IMessage message, IClientChannel clientChannel, string interfaceName)
      : 
      base(message, clientChannel, interfaceName)
    {
    }
    
    public AFlexService_Proxy(IRemoteService remoteService)
      : 
      base(remoteService)
    {
    }
    
    public AFlexService_Proxy(IRemoteService remoteService, string interfaceName)
      : 
      base(remoteService, interfaceName)
    {
    }
    
    public AFlexService_Proxy(System.Uri uri)
      : 
			base(uri)
    {
    }

    public AFlexService_Proxy(System.String url)
      : 
			base(url)
    {
    }

		/// <summary>
		/// Subclasses override this, so a FlexInfo_Proxy reports "FlexInfo" rather than
		/// "AFlexService".
		/// </summary>
		[System.CLSCompliant(false)]
		protected override System.String __GetInterfaceName()
    {
      return "AFlexService";
    }
  }
  

  /// <summary>
  /// Offers four of the six constructor forms; building a proxy with an explicit interfaceName
  /// requires calling the constructor directly.
  /// </summary>
  public class CoAFlexService
  {      

		public static IAFlexService Create(IMessage message, IClientChannel clientChannel)
		{		
			// The cast is an upcast that cannot fail, since the proxy implements IAFlexService.
			return (IAFlexService)new AFlexService_Proxy(message, clientChannel);
		}

		public static IAFlexService Create(IRemoteService remoteService)
		{		
			return (IAFlexService)new AFlexService_Proxy(remoteService);
		}

		public static IAFlexService Create(System.Uri uri)
		{		
			return (IAFlexService)new AFlexService_Proxy(uri);
		}

    public static IAFlexService Create(System.String url)
    {
      return (IAFlexService)new AFlexService_Proxy(url);
    }
  }

} // PrilaRio.dnaFusion.Flex.Common namespace

namespace PrilaRio.dnaFusion.Flex.Common{ 

  /// <summary>
  /// Each constructor only chains to the matching AFlexService_Proxy constructor; the class adds
  /// the two permission queries.
  /// </summary>
  public class FlexPermissions_Proxy : AFlexService_Proxy, IFlexPermissions
  {            
    public FlexPermissions_Proxy(IMessage message, IClientChannel clientChannel)
      : 
      base(message, clientChannel)
    {
    }
    
    public FlexPermissions_Proxy(IMessage message, IClientChannel clientChannel, string interfaceName)
      : 
      base(message, clientChannel, interfaceName)
    {
    }
    
    public FlexPermissions_Proxy(IRemoteService remoteService)
      : 
      base(remoteService)
    {
    }
    
    public FlexPermissions_Proxy(IRemoteService remoteService, string interfaceName)
      : 
      base(remoteService, interfaceName)
    {
    }
    
    public FlexPermissions_Proxy(System.Uri uri)
      : 
			base(uri)
    {
    }

    public FlexPermissions_Proxy(System.String url)
      : 
			base(url)
    {
    }

		[System.CLSCompliant(false)]
		protected override System.String __GetInterfaceName()
    {
      return "FlexPermissions";
    }
    
    public virtual System.String[] CanInvoke(System.String apiKey)
    {
      IMessage message = __GetMessage();
			// Initialization comes first so the request is addressed to service "Flex", the
			// interface from __GetActiveInterfaceName and the method "CanInvoke" before any
			// argument is written.
			message.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "CanInvoke");
      message.WriteAnsiString("apiKey", apiKey);
			message.FinalizeMessage();
			// After dispatch the reply is read back from the same message object, so reading must
			// come after this call.
			__ClientChannel.Dispatch(message);
			// The AnsiString format applies to each element of the returned string array.
			System.String[] __Result = (System.String[])message.Read("Result", typeof(System.String[]), StreamingFormat.AnsiString);
			// Clearing happens only after the result has been copied into a local, which is what
			// gets returned.
			message.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Same request sequence as CanInvoke, differing only in the method name sent to the server.
    /// </summary>
    public virtual System.String[] CanNotInvoke(System.String apiKey)
    {
      IMessage message = __GetMessage();
			message.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "CanNotInvoke");
      message.WriteAnsiString("apiKey", apiKey);
			message.FinalizeMessage();
			__ClientChannel.Dispatch(message);
			System.String[] __Result = (System.String[])message.Read("Result", typeof(System.String[]), StreamingFormat.AnsiString);
			message.Clear();
      return __Result;
    }
  }
  

  /// <summary>
  /// Mirrors CoAFlexService, returning proxies typed as IFlexPermissions.
  /// </summary>
  public class CoFlexPermissions
  {      

		public static IFlexPermissions Create(IMessage message, IClientChannel clientChannel)
		{		
			return (IFlexPermissions)new FlexPermissions_Proxy(message, clientChannel);
		}

		public static IFlexPermissions Create(IRemoteService remoteService)
		{		
			return (IFlexPermissions)new FlexPermissions_Proxy(remoteService);
		}

		public static IFlexPermissions Create(System.Uri uri)
		{		
			return (IFlexPermissions)new FlexPermissions_Proxy(uri);
		}

    public static IFlexPermissions Create(System.String url)
    {
      return (IFlexPermissions)new FlexPermissions_Proxy(url);
    }
  }

} // PrilaRio.dnaFusion.Flex.Common namespace

namespace PrilaRio.dnaFusion.Flex.Common{ 

  /// <summary>
  /// Adds the two information calls to the shared proxy base; neither takes arguments.
  /// </summary>
  public class FlexInfo_Proxy : AFlexService_Proxy, IFlexInfo
  {            
    public FlexInfo_Proxy(IMessage message, IClientChannel clientChannel)
      : 
      base(message, clientChannel)
    {
    }
    
    public FlexInfo_Proxy(IMessage message, IClientChannel clientChannel, string interfaceName)
      : 
      base(message, clientChannel, interfaceName)
    {
    }
    
    public FlexInfo_Proxy(IRemoteService remoteService)
      : 
      base(remoteService)
    {
    }
    
    public FlexInfo_Proxy(IRemoteService remoteService, string interfaceName)
      : 
      base(remoteService, interfaceName)
    {
    }
    
    public FlexInfo_Proxy(System.Uri uri)
      : 
			base(uri)
    {
    }

    public FlexInfo_Proxy(System.String url)
      : 
			base(url)
    {
    }

		[System.CLSCompliant(false)]
		protected override System.String __GetInterfaceName()
    {
      return "FlexInfo";
    }
    
    public virtual FlexClient[] Clients()
    {
      IMessage message = __GetMessage();
			message.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "Clients");
			// With no arguments to write, finalization follows initialization directly.
			message.FinalizeMessage();
			__ClientChannel.Dispatch(message);
			// Clients come back as a FlexClient array read in the default streaming format rather
			// than ANSI.
			FlexClient[] __Result = (FlexClient[])message.Read("Result", typeof(FlexClient[]), StreamingFormat.Default);
			message.Clear();
      return __Result;
    }
    
    public virtual System.String Version()
    {
      IMessage message = __GetMessage();
			message.InitializeRequestMessage(__ClientChannel, "Flex", __GetActiveInterfaceName(), "Version");
			message.FinalizeMessage();
			__ClientChannel.Dispatch(message);
			// A single string is read with ReadAnsiString instead of the typed Read used for
			// arrays.
			System.String __Result = message.ReadAnsiString("Result") ;
			message.Clear();
      return __Result;
    }
  }
  
} // PrilaRio.dnaFusion.Flex.Common namespace
