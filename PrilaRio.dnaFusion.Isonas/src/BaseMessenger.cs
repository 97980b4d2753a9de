/*
 * Base class for messengers that each serve one controller, identified by UniqueKey. Incoming
 * IMessage objects arrive on an inbound "controller" queue and pass a firmware-version check. They
 * then run through a MessageHandler that subclasses fill by overriding BuildCommands, and each
 * step is reported as a MessageStatus on the "status" queue. StartListening must be called first:
 * it creates the cancellation source that the listener, StopListening and the dead-letter sweep
 * all share. Every five minutes the sweep replays the inbound queue's ".dead" messages through the
 * same OnMessageReceived path. SendMessageToQueue posts messages to the outbound "controller"
 * queue for the same key.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Gurock.SmartInspect;
using PrilaRio.Interfaces;
using PrilaRio.dnaFusion.Isonas.Status;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using TinyIoC;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Isonas
{
    public abstract class BaseMessenger : IControllerMessenger
    {
        /// <summary>
        /// Logging session named "BaseMessenger", used for the verbose and debug method tracing
        /// below.
        /// </summary>
        protected readonly Session SiSession;
        /// <summary>
        /// Holds the commands registered by BuildCommands. It is used both to run a message and,
        /// through GetVersion, to find the minimum firmware version a message needs.
        /// </summary>
        private readonly MessageHandler _messageHandler = new MessageHandler();
        /// <summary>
        /// Created in StartListening and cancelled by StopListening. Its token stops both the queue
        /// listener and the repeating dead-letter sweep.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Inbound queue assigned in StartListening. Its Address names the dead-letter queue, and
        /// StopListening deletes it.
        /// </summary>
        protected IMessageQueue _queue;

        /// <summary>
        /// A null firmwareVersion switches off the minimum-version check in OnMessageReceived.
        /// BuildCommands is a virtual call made from this constructor, so an override runs before
        /// the derived class's constructor body and must not rely on state set there.
        /// </summary>
        public BaseMessenger(int uniqueKey, Version firmwareVersion = null)
        {
            UniqueKey = uniqueKey;
            FirmwareVersion = firmwareVersion;
            SiSession = new Session(SiAuto.Si, "BaseMessenger");
            BuildCommands();
        }

        public virtual Version FirmwareVersion { get; set; }
        public virtual int UniqueKey { get; set; }

        /// <summary>
        /// Hands the message straight to the handler, skipping the queue, the version check and all
        /// status reporting.
        /// </summary>
        public virtual async Task Execute(IMessage message)
        {
            _messageHandler.Execute(message);
        }

        /// <summary>
        /// Null or empty input does nothing. Otherwise each message is wrapped as the Params of a
        /// Message envelope and sent in the order given.
        /// </summary>
        public virtual void SendMessageToQueue(params IMessage[] messages)
        {
            if (messages == null || !messages.Any())
            {
                return;
            }

            var queue = MessageQueueFactory.CreateOutbound("controller"
                , MessagePattern.Actor, false, null, UniqueKey);

            foreach (var message in messages)
            {
                queue.Send(new Message { Params = message });
            }
        }

        /// <summary>
        /// The token source must exist before the private overload reads its Token.
        /// </summary>
        public void StartListening()
        {
            _cancellationTokenSource = new CancellationTokenSource();
            StartListening("controller", MessagePattern.Actor);
        }

        /// <summary>
        /// Both null checks let this run even when StartListening was never called.
        /// </summary>
        public void StopListening()
        {
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource.Cancel();
            }

            if (_queue != null)
            {
                MessageQueueFactory.Delete(_queue);
            }
        }

        /// <summary>
        /// Called from the constructor so that the handler is filled before any message can arrive.
        /// </summary>
        private void BuildCommands()
        {
            BuildCommands(_messageHandler);
        }

        /// <summary>
        /// Subclass hook for registering commands on the handler; the base registers none.
        /// </summary>
        protected virtual void BuildCommands(MessageHandler handler)
        {
        }

        /// <summary>
        /// Order matters here. The token is read first, then the inbound queue is created and
        /// listened on. Finally the sweep is scheduled with the same token, so one Cancel stops
        /// both.
        /// </summary>
        private void StartListening(string name, MessagePattern pattern)
        {
            var token = _cancellationTokenSource.Token;

            _queue = MessageQueueFactory.CreateInbound(name, pattern, false, null, UniqueKey);
            _queue.Listen(OnMessageReceived, token);

            ActionExtensions.RepeatEvery(() => ProcessDeadLetter(), TimeSpan.FromMinutes(5), token);
        }

        /// <summary>
        /// The Status check lets a replayed dead-letter message keep its original Status. Its
        /// Started time stays as it was, and no second "received" notification is sent.
        /// </summary>
        private async Task OnMessageReceived(Message message)
        {
            {
                var msg = message.Params as IMessage;
                if (msg != null)
                {
                    // Store command name
                    if (message.Status == null)
                    {
                        message.Status = new MessageStatus
                        {
                            Command = msg.ToString(),
                            Params = message.Params,
                            Controller = UniqueKey,
                            Started = DateTime.Now,
                            Station = msg.Station,
                            Tag = msg.Tag,
                        };

                        // Notify ourselves that we've received a new message
                        SendCommandStatus(message.Status);
                    }

                    // A message that implements IMessageVersionCheck with SkipVersionCheck true
                    // skips this check. Other messages are checked only when FirmwareVersion is
                    // known and the handler reports a minimum. Example: firmware 2.1 against a
                    // minimum of 2.3 gives CompareTo < 0, so the status is marked failed and the
                    // method returns without running the command or throwing.
                    var versionBasedMessage = message.Params as IMessageVersionCheck;
                    if (versionBasedMessage == null || !versionBasedMessage.SkipVersionCheck)
                    {
                        if (FirmwareVersion != null)
                        {
                            var minVersion = _messageHandler.GetVersion(message);
                            if (minVersion != null && FirmwareVersion.CompareTo(minVersion) < 0)
                            {
                                message.Status.Failed = true;
                                message.Status.Stopped = DateTime.Now;
                                message.Status.Message = string.Format("Panel doesn't meet minimum firmware version requirement for {0} - ({1} < {2})"
                                    , message.Status.Command, FirmwareVersion, minVersion);
                                SiSession.LogMessage(message.Status.Message);

                                // A handler on the message itself takes precedence over the
                                // parent's handler. WillRetry is recorded so status consumers can
                                // tell a retryable failure from a final one.
                                var handler = message.FailedMessageHandler() ?? message.Parent.FailedMessageHandler;
                                if (handler != null)
                                {
                                    message.Status.WillRetry = handler.WillRetry(message);
                                }

                                SendCommandStatus(message.Status);
                                return;
                            }
                        }
                    }
                }
            }

            // On failure the status is marked failed and sent before the rethrow, so consumers see
            // the outcome even though the exception propagates.
            try
            {
                await ProcessMessageReceived(message);
            }
            catch (Exception ex)
            {
                message.Status.Failed = true;
                message.Status.Message = ex.Message;
                message.Status.Stopped = DateTime.Now;

                var handler = message.FailedMessageHandler() ?? message.Parent.FailedMessageHandler;
                if (handler != null)
                {
                    message.Status.WillRetry = handler.WillRetry(message);
                }

                SendCommandStatus(message.Status);

                // Rethrow exception, so queue processor knows something failed
                throw;
            }

            // Also reached when ProcessMessageReceived returned early for an expired message, so
            // such a status carries both Expired and Successful.
            message.Status.Successful = true;
            message.Status.Stopped = DateTime.Now;
            SendCommandStatus(message.Status);
        }

        /// <summary>
        /// Logs the command and every public property of the message, then drops messages whose
        /// Expires time has passed. Next it runs the handler, and in interactive mode it also
        /// publishes a MessageLog.
        /// </summary>
        private async Task ProcessMessageReceived(Message message)
        {
            SiSession.EnterMethod(Level.Verbose, this, "ProcessMessageReceived");

            var msg = message.Params as IMessage;
            if (msg == null)
            {
                return;
            }

            // Property logging is best-effort: any reflection or ToString error is swallowed so it
            // can never block execution.
            try
            {
                SiSession.LogString(Level.Verbose, "Command", message.Status.Command);
                foreach (var prop in msg.GetType().GetProperties())
                {
                    var val = prop.GetValue(msg, null);
                    SiSession.LogString(Level.Verbose, prop.Name, val != null ? val.ToString() : "null");
                }
            }
            catch (Exception)
            {
            }

            if (msg.Expires.HasValue && DateTime.Now > msg.Expires.Value)
            {
                SiSession.LogDateTime(string.Format("{0} - Expired", message.MessageType), msg.Expires.Value);

                SiSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
                message.Status.Expired = true;
                return;
            }

            // Not running as a console application
            if (!Environment.UserInteractive)
            {
                await _messageHandler.Execute(message);
                SiSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
                return;
            }

            // In interactive mode a MessageLog is published on the TinyMessenger hub resolved from
            // the TinyIoC container, once on success and once on failure. A failure is rethrown
            // after publishing.
            var hub = TinyIoCContainer.Current.Resolve<ITinyMessengerHub>();
            var log = new MessageLog { Arrived = message.ArrivedTime, Command = message.BodyType.Name, Target = UniqueKey.ToString() };

            try
            {
                await _messageHandler.Execute(message);
                log.Processed = DateTime.Now;
                hub.Publish(new GenericTinyMessage<MessageLog>(this, log));
            }
            catch (Exception ex)
            {
                log.Error = ex.Message;
                log.Failed = true;
                hub.Publish(new GenericTinyMessage<MessageLog>(this, log));
                SiSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
                throw;
            }

            SiSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
        }

        /// <summary>
        /// Sends controller status records on the "status" queue. An empty array returns early,
        /// though the finally block still closes the trace. Send errors are logged and never reach
        /// the caller.
        /// </summary>
        protected void SendStatus(params IsonasStatus[] statuses)
        {
            SiSession.EnterMethod(Level.Debug, this, "SendStatus");

            try
            {
                if (!statuses.Any())
                {
                    return;
                }

                try
                {
                    var queue = MessageQueueFactory.CreateOutbound("status", MessagePattern.Actor, false);
                    queue.Send(new Message { Params = statuses });
                }
                catch (Exception ex)
                {
                    SiSession.LogException(ex);
                }
            }
            finally
            {
                SiSession.LeaveMethod(Level.Debug, this, "SendStatus");
            }
        }

        protected void SendCommandStatus(params MessageStatus[] statuses)
        {
            try
            {
                // Only statuses with Tag > -1 are sent; a status tagged -1 produces no traffic.
                // Any exception is logged and swallowed, so status reporting cannot interrupt
                // message processing.
                var commandStatuses = statuses.Where(p => p.Tag > -1).ToArray();
                if (!commandStatuses.Any())
                {
                    return;
                }

                var queue = MessageQueueFactory.CreateOutbound("status", MessagePattern.Actor, false);
                queue.Send(new Message { Params = commandStatuses });
            }
            catch (Exception ex)
            {
                SiSession.LogException(ex);
            }
        }

        /// <summary>
        /// Replays every message in "&lt;inbound address&gt;.dead" through OnMessageReceived. A
        /// message is removed with ReceiveById only after it succeeds; a failure is logged and the
        /// message stays for the next sweep.
        /// </summary>
        private async Task ProcessDeadLetter()
        {
            SiSession.EnterMethod("ProcessDeadLetter");

            try
            {
                var queue = MessageQueueFactory.CreateDefault(_queue.Address + ".dead", true, MessagePattern.Actor, false);
                var messages = queue.GetAllMessages().ToArray();

                SiSession.LogInt("Dead letter messages", messages.Count());

                foreach (var message in messages)
                {
                    // Cancellation is checked between messages, so StopListening halts a sweep
                    // partway through.
                    if (_cancellationTokenSource != null && _cancellationTokenSource.IsCancellationRequested)
                    {
                        return;
                    }

                    try
                    {
                        await OnMessageReceived(message);
                        queue.ReceiveById(message.Id);
                    }
                    catch (Exception ex)
                    {
                        SiSession.LogException(ex);
                    }
                }
            }
            finally
            {
                SiSession.LeaveMethod("ProcessDeadLetter");
            }
        }
    }
}
