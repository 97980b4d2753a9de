/*
 * Logging facade over the SmartInspect main session. Plain and formatted lines go out at debug
 * level, and warnings, errors and exceptions at their own levels.
 */
using System;
using static Gurock.SmartInspect.SiAuto;

namespace PrilaRio.dnaFusion.Engage
{
    public static class SmLog
    {
        internal static bool CheckedVerboseFlag = false;
        internal static bool LogVerbose = false;


        public static void WriteLine(string msg)
        {
            Main.LogDebug(msg);
        }

        public static void LogWarning(string msg)
        {
            Main.LogWarning(msg);
        }

        public static void WriteError(string msg)
        {
            Main.LogError(msg);
        }

        public static void WriteLine(string msg, params object[] args)
        {
            Main.LogDebug(msg, args);
        }

        public static void WriteException(string msg, Exception ex)
        {
            Main.LogException(msg, ex);
        }

        public static void WriteVerbose(string msg)
        {
            //HKEY_LOCAL_MACHINE\Software\PrilaRio, Inc\Engage

            //Setting value to 1 will enable verbose logging.

            if (!CheckedVerboseFlag)
            {
                // The flag is set before the read, so later calls skip the registry while it stays
                // set. A failed read leaves verbose logging off.
                CheckedVerboseFlag = true;
                try
                {
                    int verbose = 0;
                    verbose = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\PrilaRio, Inc\Engage", "VerboseLogging", 0));
                    // Only exactly 1 enables it. A value of 0 or 2, or a missing value read as the
                    // default 0, leaves it off.
                    LogVerbose = verbose == 1;    //setting value must be set
                }
                catch (Exception) { } //fail silently
            }

            if (LogVerbose)
                Main.LogDebug(msg);
        }
    }
}
