using System;
using System.Threading.Tasks;
using RemObjects.SDK;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// Events passed to the server; one-way, no answer is sent.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public interface IFlexInterop : IROService
    {
        void BroadcastEvent(string apiKey, string data);
    }

    public interface IFlexInterop_Async : IROService, IROService_Async
    {
        IAsyncResult BeginBroadcastEvent(string apiKey, string data, AsyncCallback __Callback, object __UserData);
        void EndBroadcastEvent(IAsyncResult __AsyncResult);
        Task BroadcastEventAsync(string apiKey, string data);
    }
}
