/*
 * Carries the id of a newly registered WebSocket connection to new-client event handlers.
 */
using System;

namespace PrilaRio.dnaFusion.Engage.WebSockets
{
    public class NewClientEventArgs : EventArgs
    {
        public NewClientEventArgs(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }
}
