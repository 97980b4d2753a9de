/*
 * Accepts inbound TCP connections from Isonas controllers and works out which known controller
 * each one belongs to. A background accept loop hands every new socket to its own task. That task
 * wraps the socket in a connection context, asks the device for its MAC address and polls for a
 * bounded time. Once the MAC is known, the context is offered to the parent manager. If no known
 * controller takes it, a UDP discovery is queued instead. Whoever ends up owning the context
 * disposes it: the manager after a transfer, or this class on every other path.
 */
namespace PrilaRio.dnaFusion.Isonas
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using System.Threading.Tasks;

    internal class IsonasListener
    {
        /// <summary>
        /// Used after identification, both to hand the connection to a known controller and to
        /// reach UDP discovery for unknown ones.
        /// </summary>
        private readonly IsonasManager _isonasManagerParent;
        private readonly int           _listeningPort;


        // ReSharper disable once FunctionComplexityOverflow
        public IsonasListener( IsonasManager isonasManager,
                               int port = 0 )
        {
            _isonasManagerParent = isonasManager;

            // A port of zero or below, including the default argument, falls back to the shared
            // default port.
            _listeningPort = port > 0 ? port : Util.DefaultListeningPort;
        }


        /// <summary>
        /// The listener loop ends when a SocketException is raised, as it is when the manager's
        /// token is cancelled and the listener stopped.
        /// </summary>
        public void Startup( CancellationToken managerCancellationToken )
        {
            // Returns as soon as the background accept task has started; it does not block the
            // caller.
            InboundListeningLoop( managerCancellationToken );
        }


        public void InboundListeningLoop( CancellationToken cancellationToken = default )
        {
            // The accept loop runs on a thread-pool task that is discarded, so this method returns
            // immediately.
            var _ = Task.Run(
                     () =>
                     {
                         TcpListener? tcpListener = null;
                         try
                         {
                             tcpListener = new TcpListener( Util.BindAddress, _listeningPort );
                             tcpListener.Start();
                             // Stopping the listener when the token fires makes the blocking
                             // AcceptTcpClient throw a SocketException. That exception is caught
                             // below and is what ends the loop.
                             cancellationToken.Register( tcpListener.Stop );
                             while ( true )
                             {
                                 Log.WriteLine( "Waiting for an Isonas connection..... on port {0}", _listeningPort );
                                 // Blocks until a controller connects; each client is handed off
                                 // at once so the next accept is not delayed.
                                 var inboundClient = tcpListener.AcceptTcpClient();
                                 var sourceAddress = ( (IPEndPoint) inboundClient.Client.RemoteEndPoint! )?.Address.ToString();
                                 var sourcePort    = ( (IPEndPoint) inboundClient.Client.RemoteEndPoint! )?.Port;
                                 Log.WriteLine( $"Controller {sourceAddress}:{sourcePort} (Inbound) connection Accepted." );
                                 IdentifyInboundController( inboundClient );
                             }
                         }
                         catch ( SocketException se )
                         {
                             Log.WriteLine( "SocketException: {0}", se );

                             return;
                         }
                         finally
                         {
                             tcpListener?.Stop();
                             Log.WriteLine( "Isonas inbound handler shut down" );
                         }
                     } );
        }


        // ReSharper disable once FunctionComplexityOverflow
        // ReSharper disable once ExcessiveIndentation
        private void IdentifyInboundController( TcpClient inboundClient )
        {
            // A null client cannot be identified, so it is only logged.
            if ( inboundClient == null )
            {
                Log.WriteError( "Unable to process inbound client - Null" );

                return;
            }

            // Execute the "identification" process in a managed thread and exit this main listening loop thread
            var _ = Task.Run(
                     async () =>
                     {
                         // The address and port are read inside the task; the checks below abort
                         // the process if either is missing or the port is not positive.
                         var ipAddress     = ( (IPEndPoint) inboundClient.Client.RemoteEndPoint! )?.Address;
                         var sourceAddress = ( (IPEndPoint) inboundClient.Client.RemoteEndPoint! )?.Address.ToString();
                         var sourcePort    = ( (IPEndPoint) inboundClient.Client.RemoteEndPoint! )?.Port;
                         // Tracks whether a context took over the socket. If none did, the client
                         // is closed directly at the end.
                         var contextCreated = false;

                         if ( sourcePort  != null &&
                              ipAddress   != null &&
                              !string.IsNullOrEmpty( sourceAddress ) )
                         {
                             var tcpPortNumber = sourcePort.Value;
                             if ( tcpPortNumber > 0 )
                             {
                                 // Going to Negotiate whether this is a known controller connection request or a new controller awaiting programming instructions

                                 var inboundSupplicant = new IsonasConnectionContext( inboundClient );

                                 // From here on, the socket belongs to the context, and disposing
                                 // the context is what releases it.
                                 contextCreated = true;


                                 Log.WriteLine( $"Controller {sourceAddress}:{tcpPortNumber} (Inbound) Context created. Queuing Mac Discovery" );

                                 // Generic query for all non-Isonas controller based Isonas systems
                                 inboundSupplicant.QueueGetMacAddress();

                                 var  startTime   = DateTime.Now;
                                 // Bounds the identification wait. With an InboundWaitTime of 5,
                                 // the loop polls about every 100 ms, so roughly 50 passes before
                                 // giving up.
                                 var  endTime     = startTime.AddSeconds( AppSettings.InboundWaitTime );
                                 var  xferControl = false;

                                 while ( DateTime.Now < endTime )
                                 {
                                     // A dropped connection is disposed here and the reference
                                     // nulled, so the cleanup after the loop does not dispose it a
                                     // second time.
                                     if ( !inboundSupplicant.VerifyConnection() )
                                     {
                                         Log.WriteLine( $"Controller {sourceAddress}:{tcpPortNumber} (Inbound) disconnected before identification" );
                                         inboundSupplicant.Dispose();
                                         inboundSupplicant = null;
                                         break;
                                     }

                                     // Both read and write
                                     // Reads and writes order must be called from a internal Try/Catch or Task/Try/Cancel loop and resolution/disposal of the Base class should take place outside the IdentifyInboundController function

                                     inboundSupplicant.ProcessReceive();
                                     // Receive runs before transmit on each pass; the first
                                     // transmit sends the queued MAC request.
                                     inboundSupplicant.ProcessTransmit();

                                     // A non-empty MAC means the device answered and
                                     // identification can be decided.
                                     if ( inboundSupplicant.MacAddress.Length > 0 )
                                     {
                                         // Got the MAC - Workable logic
                                         // Compare to those devices we know about  and then transfer the new connection to it as a Supervised device.
                                         // If not, queue a serial discovery announcement.

                                         var elapsedTimems = ( int ) ( DateTime.Now - startTime ).TotalMilliseconds;

                                         // True means the manager now owns the context. False
                                         // leaves it with this method, which disposes it after the
                                         // loop.
                                         xferControl = _isonasManagerParent.TransferContextToController( inboundSupplicant, inboundSupplicant.CtrlId );
                                         if ( xferControl )
                                         {
                                             Log.WriteLine(
                                                 $"Controller {inboundSupplicant.ControllerUniqueKey} (Inbound) transferred from {sourceAddress}:{tcpPortNumber} - {inboundSupplicant.MacAddress} - " +
                                                 $"Elapsed: {elapsedTimems}ms - Door ID is {inboundSupplicant.CtrlId}" );
                                         }
                                         else
                                         {
                                             Log.WriteWarning(
                                                 $"Controller {sourceAddress} - {inboundSupplicant.MacAddress} - (Inbound) is unknown to the system - Elapsed: {elapsedTimems}ms - Door Id {inboundSupplicant.CtrlId}" );
                                             // An unknown device is not kept connected; its
                                             // address is queued for UDP discovery instead.
                                             _isonasManagerParent.UdpDiscovery.QueueDiscovery( ipAddress );
                                         }

                                         // Leaves the loop after a single decision, whether or not
                                         // the transfer succeeded.
                                         break;
                                     }

                                     // Yields between polls instead of spinning while waiting for
                                     // the controller's reply.
                                     await Task.Delay( 100 );
                                 }

                                 Log.WriteLine( $"Controller {sourceAddress}:{tcpPortNumber} - Inbound detection loop has exited." );

                                 // Generally, this should not happen - however, if the above loop exited before an object was transferred from the Base class, dispose the "owned" pointer

                                 if ( !xferControl )
                                 {
                                     // Covers timeout and the unknown-device case. The null check
                                     // skips contexts already disposed on disconnect.
                                     if ( inboundSupplicant != null )
                                     {
                                         Log.WriteWarning( $"Controller {sourceAddress} - {inboundSupplicant.MacAddress} - Door Id {inboundSupplicant.CtrlId}  Disposed" );
                                         inboundSupplicant.Dispose();
                                     }
                                 }
                             }
                             else
                             {
                                 Log.WriteError( $"Controller {sourceAddress}:{sourcePort} Inbound Process aborted due to null IP address or source port number" );
                             }
                         }
                         else
                         {
                             Log.WriteError(
                                 $"Controller {sourceAddress}:{sourcePort} Inbound Process aborted due to null IP address or source port number" );
                         }

                         // Reached when the endpoint checks failed before any context was built,
                         // so the raw client must be closed here.
                         if ( !contextCreated )
                         {
                             inboundClient?.Close();
                         }
                     } );
        }
    }
}
