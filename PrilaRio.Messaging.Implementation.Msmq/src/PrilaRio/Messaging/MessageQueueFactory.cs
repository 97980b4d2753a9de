using PrilaRio.Messaging.Implementation.Msmq;
using PrilaRio.Messaging.Patterns;
using PrilaRio.Messaging.Specification;

namespace PrilaRio.Messaging
{
    /// <summary>
    /// Opens the bus's queues. A queue name becomes an address by QueueAddress.For; the address is
    /// the local private MSMQ queue of that name. Inbound and outbound handles of one name reach
    /// the same queue.
    /// </summary>
    public static class MessageQueueFactory
    {
        /// <summary>
        /// The queues both drivers share by name: commands come in on "system", and status goes
        /// out on "status".
        /// </summary>
        private static readonly string[] StandardQueues = { "system", "status" };

        public static void EnsureQueuesExists()
        {
            foreach (var name in StandardQueues)
            {
                CreateDefault(QueueAddress.For(name, null));
            }
        }

        public static IMessageQueue CreateInbound(string name, MessagePattern pattern = MessagePattern.Undefined
            , bool transactional = false, IFailedMessageHandler failedMessageHandler = null, int? uniqueKey = null)
        {
            return new MsmqMessageQueue(QueueAddress.For(name, uniqueKey), false, transactional, failedMessageHandler);
        }

        public static IMessageQueue CreateOutbound(string name, MessagePattern pattern = MessagePattern.Undefined
            , bool transactional = false, IFailedMessageHandler failedMessageHandler = null, int? uniqueKey = null)
        {
            return new MsmqMessageQueue(QueueAddress.For(name, uniqueKey), false, transactional, failedMessageHandler);
        }

        /// <summary>
        /// Opens the queue at a full address. An ephemeral handle only looks into a queue that may
        /// not be there, such as a dead-letter queue, and does not create it.
        /// </summary>
        public static IMessageQueue CreateDefault(string address, bool ephemeral = false
            , MessagePattern pattern = MessagePattern.Undefined, bool transactional = false)
        {
            return new MsmqMessageQueue(address, ephemeral, transactional, null);
        }

        /// <summary>
        /// Stops the queue's listener and deletes the queue with the messages in it.
        /// </summary>
        public static void Delete(IMessageQueue queue)
        {
            ((MsmqMessageQueue)queue).Delete();
        }
    }
}
