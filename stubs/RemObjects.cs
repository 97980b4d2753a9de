// Stand-in for the RemObjects SDK for .NET (remoting framework), written from this project's calls
// only. The Flex server channel and its dispatchers are the project's own code (002); what they take
// from the SDK is here: the client-access-policy choice, the message dispatcher a service
// description may be converted through, and the SDK's assembly with its icon resource.
using System.IO;

namespace RemObjects.SDK
{
    /// <summary>A message format (binary, JSON, ...); its members come with the services.</summary>
    public interface IMessage
    {
    }

    /// <summary>A message format that can turn the service description into its own form.</summary>
    public interface IRodlConverter
    {
        Stream Convert(Stream rodl, string targetServiceName, out string contentType);
    }

    /// <summary>Binds a message format to a path of a server channel.</summary>
    public class MessageDispatcher
    {
        public IMessage Message { get; set; }
    }
}

namespace RemObjects.SDK.Server
{
    /// <summary>What a server channel answers for the Silverlight and Flash access-policy files.</summary>
    public enum ClientAccessPolicyType
    {
        None,
        Permissive
    }

    /// <summary>
    /// The SDK's plain HTTP server channel; this project only reads the SDK icon from its assembly
    /// (embedded as "RemObjects.SDK.Server.Resources.RemObjects.SDK.ico").
    /// </summary>
    public class IpHttpServerChannel
    {
    }
}
