/*
 * Keeps one process-wide registry of live WebSocket sessions keyed by HTTP connection id, each
 * holding the device serial number it logged in with. AcceptIncomingWsConnection accepts the
 * upgrade, wraps the socket in a WsConnection that gets this service's IncomingMessage and
 * ClientDisconnect as callbacks, and awaits its receive loop. Those callbacks raise the public
 * events. On disconnect the serial number moves to a second dictionary, so handlers can still look
 * it up by id. Close cancels the shared token and then closes every session.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    public class WebSocketService
    {
        public event EventHandler<NewClientEventArgs> NewClientEvent;
        public event EventHandler<IncomingMessageEventArgs> IncomingMessageEvent;
        public event EventHandler<ClientDisconnectedEventArgs> ClientDisconnectedEvent;

        private static WebSocketService _instance;
        /// <summary>
        /// Created on first access; the static entry point goes through this one instance.
        /// </summary>
        public static WebSocketService Instance => _instance ?? (_instance = new WebSocketService());

        /// <summary>
        /// Live sessions keyed by HttpContext.Connection.Id; an entry is removed by
        /// DisconnectConnection or when its receive loop ends.
        /// </summary>
        readonly ConcurrentDictionary<string, WsConnection> _sessions;
        /// <summary>
        /// Serial numbers of sessions that ended through ClientDisconnect, kept after the live
        /// entry is removed.
        /// </summary>
        readonly ConcurrentDictionary<string, string> _disconnectSessionInfo;
        /// <summary>
        /// One token shared by every connection, so cancelling it stops all receive loops and
        /// pending sends at once.
        /// </summary>
        readonly CancellationTokenSource _tokenSource;

        private WebSocketService()
        {
            _sessions = new ConcurrentDictionary<string, WsConnection>();
            _disconnectSessionInfo = new ConcurrentDictionary<string, string>();
            _tokenSource = new CancellationTokenSource();
        }

        public static async Task AcceptIncomingWsConnection(HttpContext context,string deviceSerialNumber)
        {
            var webSocket = await context.WebSockets.AcceptWebSocketAsync();
            await Instance.AddConnection(context, webSocket, deviceSerialNumber);
        }

        async Task AddConnection(HttpContext context, WebSocket webSocket, string deviceSerialNumber)
        {
            // A second upgrade on an HTTP connection id that is already registered is rejected
            // with 500 and never gets a WsConnection.
            if (_sessions.ContainsKey(context.Connection.Id))
            {
                context.Response.StatusCode = 500;
                await context.Response.WriteAsync("Duplicate connection ID.");
                return;
            }

            var wsConnection = new WsConnection(context.Connection.Id, webSocket, IncomingMessage, ClientDisconnect, 
                _tokenSource.Token, deviceSerialNumber);
            _sessions[context.Connection.Id] = wsConnection;

            // Raised before the receive loop starts, so a handler can already send to this id.
            if (NewClientEvent != null)
            {
                var args = new NewClientEventArgs(wsConnection.Id);
                NewClientEvent(this, args);
            }

            // Returns only when the connection closes or fails.
            await wsConnection.StartReceiveLoop();
        }

        public void Close()
        {
            Log.WriteLine("Closing WebSocket Sessions");
            // Cancelling first makes each receive loop stop; Disconnect is async void, so Close
            // returns before the close handshakes finish.
            _tokenSource.Cancel();
            foreach (var session in _sessions.Values)
            {
                if (session != null)
                {
                    Log.WriteLine("Closing WebSocket Session: " + session.Id);
                    session.Disconnect();
                }
            }
        }

        /// <summary>
        /// Returns null when the id is not live, including after the session has disconnected.
        /// </summary>
        public string GetDeviceSerialNumberForConnectionId(string id)
        {
            if (_sessions.TryGetValue(id, out var result))
            {
                return result.DeviceSerialNumber;
            }

            return null;
        }

        /// <summary>
        /// Falls back to an empty string, not null, for ids never recorded here.
        /// </summary>
        public string GetDeviceSerialNumberForDisconnectedConnectionId(string id)
        {
            if (_disconnectSessionInfo.TryGetValue(id, out var result))
            {
                return result;
            }

            return string.Empty;
        }

        public void DisconnectConnection(string id)
        {
            // Removes the session before closing it, so when its receive loop ends
            // ClientDisconnect finds no entry: it logs a warning, raises no
            // ClientDisconnectedEvent and records no serial number for the id.
            if (_sessions.TryGetValue(id, out var wsConnection))
            {
                _sessions.TryRemove(id, out _);
                Log.WriteLine("Websocket: DisconnectConnection for id " + id + " - [" + ((wsConnection == null) ? "No device found" : wsConnection.DeviceSerialNumber) + "] ");
                wsConnection?.Disconnect();
            }
        }

        public async Task SendMessage(string id, string payload)
        {
            Log.WriteVerbose("WebSocket:SendMessage[" + id + "]: " + payload);
            
            var buff = Encoding.UTF8.GetBytes(payload);
            await SendMessage(id, buff, WebSocketMessageType.Text);
        }

        /// <summary>
        /// Throws InvalidOperationException for an id that is not live.
        /// </summary>
        public async Task SendMessage(string id, byte[] payload, WebSocketMessageType type)
        {
            if (!_sessions.ContainsKey(id))
                throw new InvalidOperationException("WsConnection ID [" + id + "] doesn't exist.");

            await _sessions[id].SendMessage(payload, type);
        }

        public async Task Broadcast(string payload)
        {
            var buff = Encoding.UTF8.GetBytes(payload);
            await Broadcast(buff, WebSocketMessageType.Text);
        }

        /// <summary>
        /// Sends to sessions one after another, so an exception on one session stops the rest.
        /// </summary>
        public async Task Broadcast(byte[] payload, WebSocketMessageType type)
        {
            foreach (var kvp in _sessions)
            {
                await kvp.Value.SendMessage(payload, type);
            }
        }

        /// <summary>
        /// Invoked by each WsConnection with a complete, reassembled message.
        /// </summary>
        void IncomingMessage(string id, byte[] payload)
        {
            if (IncomingMessageEvent != null)
            {
                var args = new IncomingMessageEventArgs(id, payload);
                IncomingMessageEvent(this, args);
            }
        }

        /// <summary>
        /// Runs from the finally block of every receive loop.
        /// </summary>
        void ClientDisconnect(string id)
        {
            Log.WriteWarning("WebSocket:ClientDisconnect Id " + id);

            if (_sessions.ContainsKey(id))
            {
                // The serial number is saved before removal so that event handlers can still fetch
                // it by id.
                _disconnectSessionInfo[id] = _sessions[id].DeviceSerialNumber;
                _sessions.TryRemove(id, out _);
                ClientDisconnectedEvent?.Invoke(this, new ClientDisconnectedEventArgs(id));
            }
            else
            {
                Log.WriteWarning("WebSocket:ClientDisconnect Id " + id + " - Session Id not found");
            }
        }
    }
}
