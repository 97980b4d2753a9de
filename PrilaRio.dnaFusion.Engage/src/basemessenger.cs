/*
 * Connects one controller's message queues to a MessageHandler. StartListening creates an inbound
 * "controller" queue keyed by UniqueKey and listens with OnMessageReceived. Every five minutes it
 * also replays messages from that queue's ".dead" counterpart. OnMessageReceived creates a
 * MessageStatus and rejects commands whose minimum firmware is above FirmwareVersion. It then runs
 * ProcessMessageReceived and reports start, failure or success to the "status" queue.
 * StopListening cancels the shared token and deletes the inbound queue.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Gurock.SmartInspect;
using PrilaRio.Interfaces;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using TinyIoC;
using TinyMessenger;

namespace PrilaRio.dnaFusion.Engage;

public sealed class BaseMessenger : IControllerMessenger
{
    private readonly MessageHandler _messageHandler = new( );
    private readonly Session _siSession;
    private CancellationTokenSource? _cancellationTokenSource;
    private IMessageQueue? _queue;

    private BaseMessenger( int uniqueKey, Version? firmwareVersion = null )
    {
        this.UniqueKey = uniqueKey;
        this.FirmwareVersion = firmwareVersion;

        this._siSession = new Session( SiAuto.Si, "BaseMessenger" );

        this.BuildCommands( );
    }

    /// <summary>
    /// Gets or sets firmware version
    /// </summary>
    public Version? FirmwareVersion { get; set; }

    /// <summary>
    /// Gets or sets unique key for the controller
    /// </summary>
    public int UniqueKey { get; set; }

    /// <summary>
    /// Runs the handler synchronously. The method contains no await, so it returns an already
    /// completed task.
    /// </summary>
    public async Task Execute( IMessage message ) => this._messageHandler.Execute( message );

    /// <summary>
    /// Sends message to the queue
    /// </summary>
    public void SendMessageToQueue( params IMessage[] messages )
    {
        // A null or empty call creates no queue at all.
        if ( messages == null || !messages.Any( ) )
            return;

        // Creates a new outbound queue on each call, keyed by this controller, and wraps each
        // message as the Params of its own Message.
        var queue = MessageQueueFactory.CreateOutbound( "controller", uniqueKey: this.UniqueKey );

        foreach ( var message in messages )
        {
            queue.Send( new Message
            {
                Params = message
            } );
        }
    }

    public void StartListening( )
    {
        // The private overload dereferences this token source with !, so it must be created first.
        this._cancellationTokenSource = new CancellationTokenSource( );
        this.StartListening( "controller", MessagePattern.Undefined );
    }

    public void StopListening( )
    {
        // The listener and the dead-letter timer share this token, so cancelling stops both.
        if ( this._cancellationTokenSource != null )
            this._cancellationTokenSource.Cancel( );

        if ( this._queue != null )
            MessageQueueFactory.Delete( this._queue );
    }

    private void BuildCommands( )
    {
        this.BuildCommands( this._messageHandler );
    }

    private void BuildCommands( MessageHandler handler )
    {
    }

    private void StartListening( string name, MessagePattern pattern )
    {
        var token = this._cancellationTokenSource!.Token;
        this._queue = MessageQueueFactory.CreateInbound( name, pattern, uniqueKey: this.UniqueKey );
        this._queue.Listen( this.OnMessageReceived, token );

        // RepeatEvery takes an Action, so the Task returned by ProcessDeadLetter is discarded and
        // not awaited.
        ActionExtensions.RepeatEvery( ( ) =>
        {
            this.ProcessDeadLetter( );
        }, TimeSpan.FromMinutes( 5 ), token );
    }

    private async Task OnMessageReceived( Message message )
    {
        if ( message.Params is IMessage msgParams )
        {
            // A status is created only once. A message that already carries a Status, such as one
            // replayed from the dead-letter queue, keeps it and sends no new start report.
            if ( message.Status == null )
            {
                message.Status = new MessageStatus
                {
                    Command = message.Params.ToString( )!,
                    Params = message.Params,
                    Controller = this.UniqueKey,
                    Started = DateTime.Now,
                    Station = msgParams.Station,
                    Tag = msgParams.Tag
                };

                SendCommandStatus( new[] { message.Status } );
            }

            // The check is skipped when the params implement IMessageVersionCheck with
            // SkipVersionCheck true. It is also skipped when FirmwareVersion is null or the
            // handler reports no minimum. Example: firmware 2.1 against a minimum of 2.3 gives
            // CompareTo < 0, so the message fails and is never executed.
            if ( message.Params is not IMessageVersionCheck check || !check.SkipVersionCheck )
            {
                if ( this.FirmwareVersion != null )
                {
                    var minVersion = this._messageHandler.GetVersion( message );
                    if ( minVersion != null && this.FirmwareVersion.CompareTo( minVersion ) < 0 )
                    {
                        message.Status.Failed = true;
                        message.Status.Stopped = DateTime.Now;
                        message.Status.Message =
                            $"Panel doesn't meet minimum firmware version requirement for {message.Status.Command} - ({this.FirmwareVersion} < {minVersion})";
                        _siSession.LogMessage(message.Status.Message);

                        // The message's own failure handler wins over its parent's. WillRetry is
                        // set only when one of them exists.
                        var handler = message.FailedMessageHandler( ) ?? message.Parent.FailedMessageHandler;

                        if ( handler != null ) message.Status.WillRetry = handler.WillRetry( message );

                        SendCommandStatus( new[] { message.Status } );

                        return;
                    }
                }
            }
        }

        try
        {
            await this.ProcessMessageReceived( message );
        }
        catch ( Exception e )
        {
            message.Status.Failed = true;
            message.Status.Message = e.Message;
            message.Status.Stopped = DateTime.Now;

            var handler = message.FailedMessageHandler( ) ?? message.Parent.FailedMessageHandler;

            if ( handler != null ) message.Status.WillRetry = handler.WillRetry( message );

            SendCommandStatus( new[] { message.Status } );

            // Rethrown after the failure status is sent, so the exception also reaches the caller,
            // whether that is the queue listener or ProcessDeadLetter.
            throw;
        }

        // Expired messages return normally from ProcessMessageReceived, so they are also reported
        // as Successful, with Expired set.
        message.Status.Successful = true;
        message.Status.Stopped = DateTime.Now;

        SendCommandStatus( new[] { message.Status } );
    }

    private async Task ProcessMessageReceived( Message message )
    {
        _siSession.EnterMethod(Level.Verbose, this, "ProcessMessageReceived");

        if ( message.Params is not IMessage msgParams )
            return;

        try
        {
            _siSession.LogString(Level.Verbose, "Command", message.Status.Command );
            // The reflection dump is wrapped in try/catch, so a property getter that throws cannot
            // stop the message from being processed.
            foreach (var prop in msgParams.GetType().GetProperties())
            {
                var v = prop.GetValue( msgParams, null );
                _siSession.LogString(Level.Verbose, prop.Name, (v == null) ? "null" : v.ToString() );
            }
        }
        catch ( Exception )
        {
            // ignored
        }


        // Expires is compared with local DateTime.Now. An expired message is marked and skipped,
        // not executed.
        if ( msgParams.Expires.HasValue )
        {
            if ( DateTime.Now > msgParams.Expires.Value )
            {
                _siSession.LogDateTime( $"{message.MessageType} - Expired", msgParams.Expires.Value );
                _siSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
                message.Status.Expired = true;
                return;
            }
        }

        // In a non-interactive session the handler runs without building a MessageLog, and its
        // exceptions propagate directly.
        if ( !Environment.UserInteractive )
        {
            this._messageHandler.Execute( message );
            _siSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
            return;
        }

        // Interactive only: the hub is resolved so each processed or failed message is published
        // as a MessageLog, and failures are rethrown after publishing.
        var hub = TinyIoCContainer.Current.Resolve<TinyMessenger.ITinyMessengerHub>( );
        var log = new MessageLog
        {
            Arrived = message.ArrivedTime,
            Command = message.BodyType.Name,
            Target = $"{this.UniqueKey}"
        };

        try
        {
            this._messageHandler.Execute( message );
            log.Processed = DateTime.Now;
            hub.Publish( new GenericTinyMessage<MessageLog>( this, log ) );
        }
        catch ( Exception e )
        {
            log.Error = e.Message;
            log.Failed = true;
            hub.Publish( new GenericTinyMessage<MessageLog>( this, log ) );
            _siSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
            throw;
        }

        _siSession.LeaveMethod(Level.Verbose, this, "ProcessMessageReceived");
    }

    private void SendCommandStatus(params MessageStatus[] statuses )
    {
        try
        {
            // Statuses with Tag below 0 are never reported. If none remain, no status queue is
            // created.
            var messages = statuses.Where( p => p.Tag > -1 ).ToArray( );
            if ( !messages.Any( ) )
                return;

            var queue = MessageQueueFactory.CreateOutbound( "status" );
            queue.Send( new Message
            {
                Params = messages
            } );
        }
        catch ( Exception e )
        {
            _siSession.LogException( e );
        }
    }

    private async Task ProcessDeadLetter( )
    {
        _siSession.EnterMethod( nameof( ProcessDeadLetter ) );

        try
        {
            // The dead-letter address is the inbound queue's address plus ".dead". If no inbound
            // queue exists yet, the address is just ".dead".
            var queue = MessageQueueFactory.CreateDefault( this._queue?.Address + ".dead", ephemeral: true );
            var messages = queue.GetAllMessages( ).ToArray( );

            _siSession.LogInt( "Dead letter messages", messages.Count( ) );

            foreach ( var message in messages )
            {
                // Cancellation is checked between messages, so the message currently being
                // processed finishes first.
                if ( this._cancellationTokenSource is { IsCancellationRequested: true } )
                    return;

                try
                {
                    await this.OnMessageReceived( message );

                    // A message is removed from the dead queue only after it is processed
                    // successfully. A message that fails stays there and is retried on the next
                    // five-minute cycle.
                    queue.ReceiveById( message.Id );
                }
                catch ( Exception e )
                {
                    _siSession.LogException( e );
                }
            }
        }
        finally
        {
            _siSession.LeaveMethod( nameof( ProcessDeadLetter ) );
        }
    }
}
