using System;

namespace PrilaRio.dnaFusion
{
	/// <summary>
	/// A partial dboAxisLevel class created when using an Open Access Enhanced domain class.
	/// </summary>
	public partial class dboAxisLevel
	{
	    /// <summary>
	    /// Exclusive upper bound: IDs fall in 0..65534. Random is not thread-safe, hence the lock.
	    /// </summary>
	    private static readonly Random rnd = new Random();
	    private static readonly object rndLock = new object();

        /// <summary>
        /// Avoid collision between IDs by implementing a new ID initializer that uses a random number.
        /// </summary>
	    public dboAxisLevel()
	    {
	        lock (rndLock)
	        {
	            this.ID = rnd.Next(0, 65535);
	        }
	    }
	}
}
