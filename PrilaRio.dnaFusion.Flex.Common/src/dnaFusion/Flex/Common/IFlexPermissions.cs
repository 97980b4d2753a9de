using System;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// The operations ("Service.Operation") an API key may or may not invoke.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public interface IFlexPermissions : IAFlexService
    {
        string[] CanInvoke(string apiKey);
        string[] CanNotInvoke(string apiKey);
    }

    public interface IFlexPermissions_Async : IAFlexService_Async
    {
        IAsyncResult BeginCanInvoke(string apiKey, AsyncCallback __Callback, object __UserData);
        string[] EndCanInvoke(IAsyncResult __AsyncResult);
        Task<string[]> CanInvokeAsync(string apiKey);
        IAsyncResult BeginCanNotInvoke(string apiKey, AsyncCallback __Callback, object __UserData);
        string[] EndCanNotInvoke(IAsyncResult __AsyncResult);
        Task<string[]> CanNotInvokeAsync(string apiKey);
    }
}
