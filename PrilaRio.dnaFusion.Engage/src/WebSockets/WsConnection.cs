/*
 * Wraps one accepted WebSocket for a single device. StartReceiveLoop reads frames, joins them into
 * whole messages and passes each to the receive callback until a close frame or cancellation
 * arrives. However the loop ends, its finally block disposes the socket and reports the id through
 * the close callback. SendMessage and Disconnect act on the same socket and use the cancellation
 * token supplied by the owner.
 */
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    public class WsConnection : IDisposable
    {
        public string Id { get; set; }

        public string DeviceSerialNumber { get; }

        readonly WebSocket _webSock;
        readonly CancellationToken            _cancelToken;
        readonly Action<string, byte[]> _onReceiveData;
        readonly Action<string>         _onCloseConnection;
        /// <summary>
        /// Bytes read per ReceiveAsync call; longer messages arrive over several calls and are
        /// joined.
        /// </summary>
        const    int                    BuffSize = 1024 * 16;

        public WsConnection(string wsConnectionId, WebSocket webSocket,
            Action<string, byte[]> onReceiveData, Action<string> onCloseConnection, CancellationToken cancelToken, string deviceSerialNumber)
        {
            Id = wsConnectionId;
            _webSock = webSocket;
            _onReceiveData = onReceiveData;
            _onCloseConnection = onCloseConnection;
            _cancelToken= cancelToken;
            DeviceSerialNumber = deviceSerialNumber;
        }

        /// <summary>
        /// Sends the payload as one complete frame, since endOfMessage is always true here.
        /// </summary>
        public async Task SendMessage(byte[] payload, WebSocketMessageType type)
        {
            await _webSock.SendAsync(new ArraySegment<byte>(payload), type, true, _cancelToken);
        }

        /// <summary>
        /// Reads until the end of a message: for example, a 40,000-byte message is read as 16,384 +
        /// 16,384 + 7,232 bytes and returned as one array.
        /// </summary>
        async Task<(WebSocketReceiveResult, byte[])> InternalReceive()
        {
            var message = new List<byte>();
            var buffer = new byte[BuffSize];

            WebSocketReceiveResult res;
            do
            {
                Log.WriteVerbose("Websocket::InternalReceive Start of ReceiveAsync");
                res = await _webSock.ReceiveAsync(new ArraySegment<byte>(buffer), _cancelToken);
                // Once cancellation is requested, the last chunk is dropped and the loop stops,
                // even in the middle of a message.
                if (!_cancelToken.IsCancellationRequested)
                {
                    message.AddRange(new ArraySegment<byte>(buffer, 0, res.Count));
                }
            } while (!_cancelToken.IsCancellationRequested && !res.EndOfMessage);
            Log.WriteVerbose($"Websocket::InternalReceive Complete ({message.Count})");

            // Rebuilt so the result reports the total length and a finished message, while keeping
            // the type and close status of the last frame.
            res = new WebSocketReceiveResult(message.Count, res.MessageType, endOfMessage: true, res.CloseStatus,res.CloseStatusDescription);

            return (res, message.ToArray());
        }

        public async Task StartReceiveLoop()
        {
            try
            {
                // A socket that is not open skips straight to the finally block.
                if (_webSock.State == WebSocketState.Open)
                {
                    var (receiveResult, message) = await InternalReceive();

                    // A read that carries a close status ends the loop without being delivered.
                    while (!receiveResult.CloseStatus.HasValue && !_cancelToken.IsCancellationRequested)
                    {
                        _onReceiveData?.Invoke(Id, message);
                        (receiveResult, message) = await InternalReceive();
                    }

                    // Echoes the peer's close status, or sends NormalClosure when the loop stopped
                    // on cancellation.
                    var closeStatus = receiveResult.CloseStatus ?? WebSocketCloseStatus.NormalClosure;
                    await _webSock.CloseAsync(closeStatus, receiveResult.CloseStatusDescription, CancellationToken.None);
                }

                return;
            }
            catch (Exception e)
            {
                // Cancellation that surfaces as an inner OperationCanceledException is not logged;
                // other failures are.
                if (!(e.InnerException is OperationCanceledException))
                {
                    Log.WriteException("WebSockets:Exception in WsConnection::StartReceiveLoop", e);
                }
                return;
            }
            finally
            {
                // Runs on every exit path, so the owner hears of the close exactly once per loop.
                _webSock.Dispose();
                _onCloseConnection(Id);
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; it starts the close handshake only in the open
        /// or closing states.
        /// </summary>
        public async void Disconnect()
        {
            if (_webSock != null)
            {
                if ((_webSock.State == WebSocketState.Open) || (_webSock.State == WebSocketState.CloseReceived) || (_webSock.State == WebSocketState.CloseSent))
                {
                    await _webSock.CloseAsync(WebSocketCloseStatus.NormalClosure, "Invalid Device or requested disconnect", _cancelToken);
                }
            }
        }

        /// <summary>
        /// Only starts a close; the socket itself is disposed when the receive loop ends.
        /// </summary>
        public void Dispose()
        {
            if (_webSock != null)
            {
                if (_webSock.State == WebSocketState.Open)
                {
                    Disconnect();
                }
            }
        }
    }
}
