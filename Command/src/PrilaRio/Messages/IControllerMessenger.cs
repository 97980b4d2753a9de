using System;
using System.Threading.Tasks;

namespace PrilaRio.Interfaces
{
    /// <summary>
    /// Carries commands for one controller, named by its UniqueKey, over the bus: what the
    /// drivers' BaseMessenger classes offer.
    /// </summary>
    public interface IControllerMessenger
    {
        Version FirmwareVersion { get; set; }
        int UniqueKey { get; set; }

        Task Execute(IMessage message);
        void SendMessageToQueue(params IMessage[] messages);
        void StartListening();
        void StopListening();
    }
}
