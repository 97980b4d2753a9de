using PrilaRio.dnaFusion.Isonas.DNATimeZones;

namespace PrilaRio.dnaFusion.Isonas
{
    /// <summary>
    /// The driver's one time zone manager: every schedule and holiday set, with its minute watcher.
    /// </summary>
    public static class IsonasTimeZoneMgr
    {
        private static DnaTimeZoneManager _timeZoneManager;

        /// <summary>
        /// Loads all schedules and holidays afresh; a manager from an earlier start stops watching.
        /// </summary>
        public static void StartupTimeZoneManager()
        {
            _timeZoneManager?.CancelTimeZoneWatcher();
            _timeZoneManager = new DnaTimeZoneManager();
        }

        public static DnaTimeZoneManager TimeZoneManager()
        {
            return _timeZoneManager;
        }
    }
}
