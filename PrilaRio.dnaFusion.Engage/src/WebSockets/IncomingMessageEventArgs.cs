/*
 * Carries a connection id and the complete message bytes received on it to handlers of the
 * incoming-message event.
 */
using System;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    public class IncomingMessageEventArgs : EventArgs
    {
        public IncomingMessageEventArgs(string id, byte[] payload)
        {
            Id = id;
            Payload = payload;
        }

        public string Id { get; private set; }
        public byte[] Payload { get; private set; }
    }
}
