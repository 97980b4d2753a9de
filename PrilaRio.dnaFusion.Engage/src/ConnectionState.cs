/*
 * Connection lifecycle states, numbered from zero in declaration order, so an unset field reads
 * None.
 */
namespace PrilaRio.dnaFusion.Engage
{
    internal enum ConnectionState
    {
        None = 0,
        Starting,
        StartupFailed,
        ReconnectWait1,
        ReconnectWait2,
        ReconnectWait3,
        Running,
        Failed,
        Stopping,
        Stopped
    }
}
