/*
 * Lists connection lifecycle states; members after None take values 1 to 6 in order.
 */
namespace PrilaRio.dnaFusion.Isonas {
	public enum  ConnectionState
	{
	    None = 0,
	    Starting,
        StartupFailed,
        Running,
        Failed,
		Stopping,
		Stopped
	}
}
