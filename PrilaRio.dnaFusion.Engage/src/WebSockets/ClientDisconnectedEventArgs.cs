/*
 * Carries the id of a WebSocket connection that has closed to handlers of the disconnect event.
 */
using System;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    public class ClientDisconnectedEventArgs : EventArgs
    {
        public ClientDisconnectedEventArgs(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }
}
