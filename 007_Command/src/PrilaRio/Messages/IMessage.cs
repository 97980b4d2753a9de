using System;

namespace PrilaRio.Messages
{
    public interface IMessage
    {
        /// <summary>
        /// Null means the message never expires.
        /// </summary>
        DateTime? Expires { get; }
        int Station { get; }
        int Tag { get; }
    }
}
