using Gurock.SmartInspect;
using Microsoft.Win32;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    public static class Log
    {
        internal static bool _checkedVerboseFlag = false;
        internal static bool _logVerbose = false;
        #region Methods

        public static void WriteLine(string msg)
        {
            SiAuto.Main.LogDebug(msg);
        }

        public static void LogWarning(string msg)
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
                    _logVerbose = Convert.ToInt32(Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\PrilaRio, Inc\Engage", "VerboseLogging", 0)) == 1;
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
