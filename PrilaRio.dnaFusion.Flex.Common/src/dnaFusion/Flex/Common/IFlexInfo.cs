using System;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// The Flex clients and the server's version.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public interface IFlexInfo : IAFlexService
    {
        FlexClient[] Clients();
        string Version();
    }

    public interface IFlexInfo_Async : IAFlexService_Async
    {
        IAsyncResult BeginClients(AsyncCallback __Callback, object __UserData);
        FlexClient[] EndClients(IAsyncResult __AsyncResult);
        Task<FlexClient[]> ClientsAsync();
        IAsyncResult BeginVersion(AsyncCallback __Callback, object __UserData);
        string EndVersion(IAsyncResult __AsyncResult);
        Task<string> VersionAsync();
    }
}
