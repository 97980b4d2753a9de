using System;
using System.Threading;
using System.Threading.Tasks;
using Gurock.SmartInspect;
using PrilaRio.Messaging.Specification;

namespace PrilaRio.Messaging.Processors
{
    /// <summary>
    /// Runs a queue's listener on its own thread: each message is handed to the handler, and the
    /// next is taken once the handler's task is done.
    /// </summary>
    public static class MessageProcessor
    {
        private static readonly TimeSpan RetryWait = TimeSpan.FromSeconds(1);

        /// <param name="receive">Returns the next message, or null when none came in time.</param>
        public static Task Run(Func<Message> receive, Func<Message, Task> handler, CancellationToken cancellationToken)
        {
            return Task.Factory.StartNew(() =>
            {
                while (!cancellationToken.IsCancellationRequested)
                {
                    Message message = null;
                    try
                    {
                        message = receive();
                        if (message != null && cancellationToken.IsCancellationRequested)
                        {
                            // Stopped while it waited: the message stays queued for the next listener.
                            message.Parent.Send(message);
                        }
                        else if (message != null)
                        {
                            handler(message).GetAwaiter().GetResult();
                        }
                    }
                    catch (Exception ex) when (message != null)
                    {
                        Failed(message, ex);
                    }
                    catch (Exception ex)
                    {
                        // The queue could not be read (the queue service may be down): try again
                        // after a pause.
                        SiAuto.Main.LogException("Receiving from the message queue", ex);
                        cancellationToken.WaitHandle.WaitOne(RetryWait);
                    }
                }
            }, cancellationToken, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// The message's own failure handler wins, the queue's is the fallback. A message that
        /// will be retried goes to the queue's ".dead" companion; any other is dropped.
        /// </summary>
        private static void Failed(Message message, Exception ex)
        {
            SiAuto.Main.LogException($"Message {message.MessageType} failed on {message.Parent.Address}", ex);

            try
            {
                var handler = message.FailedMessageHandler() ?? message.Parent.FailedMessageHandler;
                if (handler != null && handler.WillRetry(message))
                {
                    MessageQueueFactory.CreateDefault(message.Parent.Address + ".dead").Send(message);
                }
            }
            catch (Exception deadLetterEx)
            {
                SiAuto.Main.LogException($"Keeping a failed message of {message.Parent.Address}", deadLetterEx);
            }
        }
    }
}
