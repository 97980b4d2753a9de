namespace PrilaRio.Messaging.Specification
{
    /// <summary>
    /// Decides what becomes of a message whose listener failed.
    /// </summary>
    public interface IFailedMessageHandler
    {
        /// <summary>
        /// True when the message will be tried again: the queue's processor then keeps it in the
        /// queue's ".dead" companion, which its owner replays.
        /// </summary>
        bool WillRetry(Message message);
    }
}
