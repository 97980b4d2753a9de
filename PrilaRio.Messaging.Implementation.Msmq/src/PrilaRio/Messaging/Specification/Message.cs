using System;
using Newtonsoft.Json;

namespace PrilaRio.Messaging.Specification
{
    /// <summary>
    /// One message on the bus. On the queue its body is this object as UTF-8 JSON: Params with its
    /// type name, MessageType and Status. A listener gets Params back as the type that was sent.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// The queue's id of the message, set when it is sent or received.
        /// </summary>
        [JsonIgnore]
        public string Id { get; internal set; }

        /// <summary>
        /// The payload: a command, an array of statuses, or any other serializable object.
        /// </summary>
        public object Params { get; set; }

        /// <summary>
        /// The type of Params, on which listeners dispatch.
        /// </summary>
        [JsonIgnore]
        public Type BodyType => Params?.GetType();

        /// <summary>
        /// Full name of BodyType, written into the body so that a reader can tell the kind of
        /// message without loading its type (MsmqUtils.PurgeQueue reads it).
        /// </summary>
        public string MessageType => BodyType?.FullName;

        public MessageStatus Status { get; set; }

        [JsonIgnore]
        public DateTime ArrivedTime { get; internal set; }

        /// <summary>
        /// The queue the message was received from.
        /// </summary>
        [JsonIgnore]
        public IMessageQueue Parent { get; internal set; }

        /// <summary>
        /// The message's own handler for failure: its Params, when they decide their own retry.
        /// Null otherwise, and the parent queue's handler applies.
        /// </summary>
        public IFailedMessageHandler FailedMessageHandler()
        {
            return Params as IFailedMessageHandler;
        }
    }
}
