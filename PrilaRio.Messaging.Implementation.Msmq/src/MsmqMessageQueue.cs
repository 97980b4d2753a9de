using System;
using System.Collections.Generic;
using System.IO;
using System.Messaging;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PrilaRio.Messaging.Processors;
using PrilaRio.Messaging.Specification;
using Message = PrilaRio.Messaging.Specification.Message;

namespace PrilaRio.Messaging.Implementation.Msmq
{
    /// <summary>
    /// A bus queue over the local private queue ".\private$\&lt;address&gt;". The path form is
    /// used because Mono's System.Messaging fails on "FormatName:DIRECT=OS:" names. Under Mono's
    /// RabbitMQ provider a queue comes into being on its first Send or Receive (Exists always
    /// answers true and Create does nothing), so nothing sent before a listener starts is lost.
    /// </summary>
    public class MsmqMessageQueue : IMessageQueue
    {
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            // Params and Status.Params are typed object: the type name goes with them.
            TypeNameHandling = TypeNameHandling.Auto
        };

        private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(1);

        private readonly MessageQueue _queue;
        private readonly bool _transactional;
        private CancellationTokenSource _listening;

        public MsmqMessageQueue(string address, bool ephemeral, bool transactional, IFailedMessageHandler failedMessageHandler)
        {
            Address = address;
            FailedMessageHandler = failedMessageHandler;
            _transactional = transactional;

            var path = @".\private$\" + address;
            if (!ephemeral && !MessageQueue.Exists(path))
            {
                MessageQueue.Create(path, transactional);
            }

            _queue = new MessageQueue(path);
        }

        public string Address { get; }
        public IFailedMessageHandler FailedMessageHandler { get; }

        public void Listen(Func<Message, Task> handler, CancellationToken cancellationToken)
        {
            _listening = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            MessageProcessor.Run(() => Read(TryTake(_queue.Receive, PollInterval)), handler, _listening.Token);
        }

        public void Send(object body)
        {
            Send(new Message { Params = body });
        }

        /// <summary>
        /// A transactional queue takes each message in a transaction of its own.
        /// </summary>
        public void Send(Message message)
        {
            var json = JsonConvert.SerializeObject(message, JsonSettings);
            var queued = new System.Messaging.Message { BodyStream = new MemoryStream(Encoding.UTF8.GetBytes(json)) };
            _queue.Send(queued, _transactional ? MessageQueueTransactionType.Single : MessageQueueTransactionType.None);
            message.Id = queued.Id;
        }

        /// <summary>
        /// Mono's RabbitMQ provider has neither GetAllMessages nor a message enumerator, so the
        /// queue is turned round once: each message is taken by its Id and sent again to the end.
        /// Every message stays queued and in order, each under a new Id, which the returned copy
        /// carries. Only one message at a time is off the queue.
        /// </summary>
        public IEnumerable<Message> GetAllMessages()
        {
            var messages = new List<Message>();
            var sentIds = new HashSet<string>();

            System.Messaging.Message next;
            while ((next = TryTake(_queue.Peek, PollInterval)) != null && !sentIds.Contains(next.Id))
            {
                var message = ReceiveById(next.Id);
                Send(message);
                sentIds.Add(message.Id);
                messages.Add(message);
            }

            return messages;
        }

        public Message ReceiveById(string id)
        {
            return Read(_queue.ReceiveById(id, PollInterval));
        }

        internal void Delete()
        {
            _listening?.Cancel();
            MessageQueue.Delete(_queue.Path);
        }

        /// <summary>
        /// Null when no message came within the timeout. MSMQ reports that as IOTimeout, Mono's
        /// RabbitMQ provider as a plain "No Message Available".
        /// </summary>
        private static System.Messaging.Message TryTake(Func<TimeSpan, System.Messaging.Message> take, TimeSpan timeout)
        {
            try
            {
                return take(timeout);
            }
            catch (MessageQueueException ex) when (ex.MessageQueueErrorCode == MessageQueueErrorCode.IOTimeout
                                                   || ex.Message == "No Message Available")
            {
                return null;
            }
        }

        private Message Read(System.Messaging.Message queued)
        {
            if (queued == null)
            {
                return null;
            }

            // Under Mono a received body stream is handed over at its end.
            queued.BodyStream.Position = 0;
            using (var reader = new StreamReader(queued.BodyStream, Encoding.UTF8))
            {
                var message = JsonConvert.DeserializeObject<Message>(reader.ReadToEnd(), JsonSettings);
                message.Id = queued.Id;
                // Mono's RabbitMQ provider stamps ArrivedTime when the message is read; on a local
                // queue the time it was sent is the time it arrived.
                message.ArrivedTime = queued.SentTime;
                message.Parent = this;
                return message;
            }
        }
    }
}
