using System;

namespace PrilaRio.Messaging.Specification
{
    /// <summary>
    /// Progress of one command, reported on the "status" queue and carried with the message, so
    /// a replayed message keeps its first Started time.
    /// </summary>
    public class MessageStatus
    {
        public string Command { get; set; }
        public object Params { get; set; }
        public int Controller { get; set; }
        public int Station { get; set; }

        /// <summary>
        /// A negative tag marks a command nobody tracks; its status is not reported.
        /// </summary>
        public int Tag { get; set; }

        public DateTime Started { get; set; }
        public DateTime? Stopped { get; set; }
        public bool Successful { get; set; }
        public bool Failed { get; set; }
        public bool Expired { get; set; }
        public bool WillRetry { get; set; }
        public string Message { get; set; }
    }
}
