/*
 * Adds a read-only SkipVersionCheck flag that messages take on alongside IMessage.
 */
namespace PrilaRio.Interfaces
{
    public interface IMessageVersionCheck
    {
        bool SkipVersionCheck { get; }
    }
}
