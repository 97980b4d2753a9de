namespace PrilaRio.Messaging.Specification
{
    /// <summary>
    /// How a queue is used. On private MSMQ queues each pattern comes down to one queue per
    /// address, read by its one listener; an actor's queue is told apart by its key.
    /// </summary>
    public enum MessagePattern
    {
        Undefined,
        PointToPoint,
        PubSub,
        Actor
    }
}
