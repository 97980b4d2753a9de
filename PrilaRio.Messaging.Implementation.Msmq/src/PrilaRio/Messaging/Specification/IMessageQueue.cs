using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PrilaRio.Messaging.Specification
{
    /// <summary>
    /// A queue of the bus, made by MessageQueueFactory.
    /// </summary>
    public interface IMessageQueue
    {
        string Address { get; }

        /// <summary>
        /// Given when the queue was made; may be null, and then a failed message is dropped.
        /// </summary>
        IFailedMessageHandler FailedMessageHandler { get; }

        /// <summary>
        /// Hands each arriving message to the handler, one at a time, until the token is
        /// cancelled or the queue is deleted. Returns at once.
        /// </summary>
        void Listen(Func<Message, Task> handler, CancellationToken cancellationToken);

        void Send(Message message);

        /// <summary>
        /// Sends the body as the Params of a new message.
        /// </summary>
        void Send(object body);

        /// <summary>
        /// The messages now queued, which stay queued.
        /// </summary>
        IEnumerable<Message> GetAllMessages();

        /// <summary>
        /// Takes the message with this Id off the queue.
        /// </summary>
        Message ReceiveById(string id);
    }
}
