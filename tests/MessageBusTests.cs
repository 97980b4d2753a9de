using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Runs against the local rabbitmq-server through Mono's System.Messaging (its default
    /// RabbitMQ provider), as .ci/run starts it.
    /// </summary>
    public class MessageBusTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        [Fact]
        public async Task CommandSentOutboundArrivesInboundAsItsType()
        {
            var name = "test." + Guid.NewGuid().ToString("N");
            var received = new TaskCompletionSource<Message>();
            var listening = new CancellationTokenSource();
            var inbound = MessageQueueFactory.CreateInbound(name, MessagePattern.PubSub);
            try
            {
                inbound.Listen(m => { received.TrySetResult(m); return Task.CompletedTask; }, listening.Token);
                MessageQueueFactory.CreateOutbound(name, MessagePattern.PubSub)
                    .Send(new Message { Params = new Command.AuditDoor { Site = 3, UniqueKey = 42, Tag = 7 } });

                Assert.Same(received.Task, await Task.WhenAny(received.Task, Task.Delay(Wait)));
                var message = await received.Task;
                Assert.Equal(typeof(Command.AuditDoor), message.BodyType);
                var command = (Command.AuditDoor)message.Params;
                Assert.Equal((3, 42, 7), (command.Site, command.UniqueKey, command.Tag));
                Assert.Same(inbound, message.Parent);
            }
            finally
            {
                listening.Cancel();
                MessageQueueFactory.Delete(inbound);
            }
        }

        private class AlwaysRetry : IFailedMessageHandler
        {
            public bool WillRetry(Message message) => true;
        }

        /// <summary>
        /// The path a controller's messenger rests on: a command whose handler throws is kept,
        /// with its status, in the queue's ".dead" companion; reading that queue leaves the
        /// message there until it is taken by its Id.
        /// </summary>
        [Fact]
        public void FailedMessageIsKeptForReplayInTheDeadLetterQueue()
        {
            var name = "test." + Guid.NewGuid().ToString("N");
            var listening = new CancellationTokenSource();
            var inbound = MessageQueueFactory.CreateInbound(name, MessagePattern.Actor, false, new AlwaysRetry(), 5);
            var dead = MessageQueueFactory.CreateDefault(inbound.Address + ".dead", ephemeral: true);
            try
            {
                inbound.Listen(m =>
                {
                    m.Status = new MessageStatus { Command = m.Params.ToString(), Started = DateTime.Now, Failed = true };
                    throw new InvalidOperationException("door offline");
                }, listening.Token);
                MessageQueueFactory.CreateOutbound(name, MessagePattern.Actor, uniqueKey: 5)
                    .Send(new Message { Params = new Command.ClearCards { Site = 1, UniqueKey = 5 } });

                var kept = new Message[0];
                for (var i = 0; i < 20 && kept.Length == 0; i++)
                {
                    kept = dead.GetAllMessages().ToArray();
                }

                var message = Assert.Single(kept);
                Assert.IsType<Command.ClearCards>(message.Params);
                Assert.True(message.Status.Failed);

                // Reading left it queued; taking it by the Id the reading gave empties the queue.
                var again = Assert.Single(dead.GetAllMessages());
                Assert.IsType<Command.ClearCards>(dead.ReceiveById(again.Id).Params);
                Assert.Empty(dead.GetAllMessages());
            }
            finally
            {
                listening.Cancel();
                MessageQueueFactory.Delete(inbound);
                MessageQueueFactory.Delete(dead);
            }
        }
    }
}
