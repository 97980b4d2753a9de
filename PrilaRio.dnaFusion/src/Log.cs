using Gurock.SmartInspect;
using Microsoft.Win32;
using System;

namespace PrilaRio.dnaFusion
{
    /// <summary>
    /// The drivers' log: each line goes to the SmartInspect main session. One class for both
    /// programs (the Isonas driver calls it Log, the Engage driver has it as Log and SmLog); verbose
    /// lines are written only when the program's registry key, named by SiAuto.Si.AppName
    /// (HKEY_LOCAL_MACHINE\Software\PrilaRio, Inc\Isonas or ...\Engage), has VerboseLogging 1.
    /// </summary>
    public static class Log
    {
        internal static bool _checkedVerboseFlag = false;
        internal static bool _logVerbose = false;
        #region Methods

        public static void WriteLine(string msg)
        {
            SiAuto.Main.LogDebug(msg);
        }

        public static void WriteWarning(string msg)
        {
            SiAuto.Main.LogWarning(msg);
        }

        public static void WriteError(string msg)
        {
            SiAuto.Main.LogError(msg);
        }

        public static void WriteLine(string msg, params object[] args)
        {
            SiAuto.Main.LogDebug(msg, args);
        }

        public static void WriteException(string msg, Exception ex)
        {
            SiAuto.Main.LogException(msg, ex);
        }

        public static void WriteVerbose(string msg, params object[] args)
        {
            if (!_checkedVerboseFlag)
            {
                _checkedVerboseFlag = true;
                try
                {
                    _logVerbose = Convert.ToInt32(Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\PrilaRio, Inc\" + SiAuto.Si.AppName, "VerboseLogging", 0)) == 1;
                }
                catch (Exception)
                {
                }
            }
            if (_logVerbose)
            {
                SiAuto.Main.LogDebug(msg, args);
            }
        }
        #endregion
    }
}
