using System.Collections.Concurrent;
using System.Data.Entity;
using System.Linq;
using PrilaRio.dnaFusion.Engage;

namespace PrilaRio.dnaFusion.CommandDevice.Extensions
{
    /// <summary>
    /// Helpers EngageManager takes from this namespace.
    /// </summary>
    public static class CommandDeviceExtensions
    {
        /// <summary>
        /// Empties the gateway list; with stopCommunications, each gateway's communications are
        /// stopped first.
        /// </summary>
        public static void Clear(this ConcurrentDictionary<int, EngageGatewayDevice> gateways, bool stopCommunications)
        {
            if (stopCommunications)
            {
                foreach (var gateway in gateways.Values)
                {
                    gateway?.StopCommunications();
                }
            }
            gateways.Clear();
        }

        /// <summary>
        /// Every row of the set, those changed or removed since they were read included: the model
        /// keeps no row back (no soft-delete flags), so that is the set itself.
        /// </summary>
        public static IQueryable<T> IncludeUpdateDelete<T>(this DbSet<T> set) where T : class
        {
            return set;
        }
    }
}
