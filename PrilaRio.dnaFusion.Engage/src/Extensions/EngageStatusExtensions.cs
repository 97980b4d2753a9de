/*
 * Detects whether an EngageStatus, or an array of them, has changed in a chosen set of door,
 * alarm, tamper, battery, download and firmware fields. The array overload pairs elements by index
 * and hands each pair to the single-status overload.
 */
using PrilaRio.dnaFusion.Engage.Serialization;
using PrilaRio.dnaFusion.Engage.Status;

namespace PrilaRio.dnaFusion.Engage.Extensions
{
    internal static class EngageStatusExtensions
    {
        #region Public Methods

        /// <summary>
        /// Fields outside the compared set, such as Id, Unlocked, Clutched or lastSeen, never make
        /// this return true; nullable fields differ when one is null and the other is not, and a
        /// null argument throws.
        /// </summary>
        public static bool Differs(this EngageStatus sts, EngageStatus status, string deviceName ="")
        {
            return !(sts.Online == status.Online &&
                   sts.DoorMode == status.DoorMode &&
                   sts.DoorPosition == status.DoorPosition &&
                   sts.Alarm == status.Alarm &&
                   sts.Aux == status.Aux &&
                   sts.BatteryStatus == status.BatteryStatus &&
                   sts.BatteryVoltage == status.BatteryVoltage &&
                   sts.BezelTamper == status.BezelTamper &&
                   sts.CredentialDatabaseUnsorted == status.CredentialDatabaseUnsorted &&
                   sts.DeadboltExtended == status.DeadboltExtended &&
                   sts.DownloadActive == status.DownloadActive &&
                   sts.DownloadPercentComplete == status.DownloadPercentComplete &&
                   sts.DownloadProcessPercentComplete == status.DownloadProcessPercentComplete &&
                   sts.LockFirmware == status.LockFirmware &&
                   sts.ReaderTamper == status.ReaderTamper &&
                   sts.Rex == status.Rex);
        }

        public static bool Differs(this EngageStatus[] sts, EngageStatus[] status, string deviceName = "")
        {
            // Different lengths count as a change without comparing any element; two empty arrays
            // report no change.
            bool result = (sts.Length != status.Length);
            if (!result)
            {
                for (int i = 0; i < (sts.Length); i++)
                {
                    // Comparison is positional, so the same statuses in a different order can
                    // report a change; the loop stops at the first differing pair.
                    result = Differs(sts[i], status[i], deviceName);
                    if (result)
                        break;
                }
            }
            return result;
        }
        #endregion Public Methods
    }
}
