/*
 * Holds one device's status snapshot as serialized to JSON and defines value equality over almost
 * all of its fields. Most flags and readings are nullable, so a status can leave a value unset,
 * and null compares unequal to both true and false in Equals and in
 * EngageStatusExtensions.Differs. Equals is the broad comparison while Differs checks a smaller
 * subset, so two statuses can be unequal yet not count as a change.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage.Status
{
    [JsonObject("Status")]
    public class EngageStatus
    {
        /// <summary>
        /// New statuses start with Site 1 and the Lockset class rather than zero values, so
        /// deserialized JSON missing those keys keeps these defaults.
        /// </summary>
        public EngageStatus()
        {
            Site = 1;
            StatusClass = StatusClassEnum.Lockset;
        }

        public string DnaUniqueKey { get; set; }
        public StatusClassEnum StatusClass { get; set; }
        public int Id { get; set; }
        public int Site { get; set; }
        public int? GatewayId { get; set; }
        public string DeviceReference { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Online is a plain bool, so unlike most flags it always has a value and defaults to
        /// false.
        /// </summary>
        public bool Online { get; set; }
        public bool? Removed { get; set; }
        public bool? Resync { get; set; }
        /// <summary>
        /// Model is not nullable, so an unset model reads as gwe, the zero member.
        /// </summary>
        public DeviceModelEnum Model { get; set; }
        public BatteryStatusEnum? BatteryStatus { get; set; }
        public BatteryStatusEnum? RtcBatteryStatus { get; set; }
        public string BatteryVoltage { get; set; }
        public string LockFirmware { get; set; }
        public string ReaderFirmware { get; set; }
        public DoorMode? DoorMode { get; set; }
        public SiteCreationStatus? SiteCreateState { get; set; }
        public SiteRemoveStatus? SiteRemoveState { get; set; }
        public SiteEditStatus? SiteEditState { get; set; }
        public string SiteReference { get; set; }
        public bool? Unlocked { get; set; }
        public bool? Aux { get; set; }
        public bool? Alarm { get; set; }
        public bool? Clutched { get; set; }
        public bool? DoorPosition { get; set; }
        public bool? IPB { get; set; }
        public bool? Rex { get; set; }
        public bool? Ren { get; set; }
        public bool? RemoteRelease { get; set; }
        public bool? DeadboltExtended { get; set; }
        public bool? KeyOverride { get; set; }
        public bool? FDR { get; set; }
        public bool? BezelTamper { get; set; }
        public bool? MagneticTamper { get; set; }
        public bool? ReaderTamper { get; set; }
        public bool? CredentialDatabaseUnsorted { get; set; }
        public bool? DownloadActive { get; set; }
        /// <summary>
        /// DownloadPercentComplete is a signed int? while DownloadProcessPercentComplete is uint?,
        /// so a negative value can appear only in the first; nothing here limits either to 0 to
        /// 100.
        /// </summary>
        public int? DownloadPercentComplete { get; set; }
        public uint? DownloadProcessPercentComplete { get; set; }
        public string mainSn { get; set; }
        public string deviceName { get; set; }
        public SignalQualityEnum? signalQuality { get; set; }
        public DeviceModelClassEnum? modelType { get; set; }
        public string linkId { get; set; }
        public string deviceId { get; set; }
        public LinkCommStatusEnum? linkCommStatus { get; set; }
        public string firmwareVersion { get; set; }
        /// <summary>
        /// lastSeen and nextConnect are kept as strings, so Equals compares their text, not parsed
        /// times.
        /// </summary>
        public string lastSeen { get; set; }
        public string nextConnect { get; set; }

        /// <summary>
        /// Returns false for null or anything that is not an EngageStatus; a subclass instance
        /// passes the cast and is compared on these fields alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool result = false;

            EngageStatus status = obj as EngageStatus;
            if (status != null)
            {
                // Every listed field must match; StatusClass and firmwareVersion are not compared,
                // so two statuses differing only there are equal. Strings compare by value with
                // ==, and nullable fields are equal when both are null. Example: Aux null against
                // Aux false makes the result false.
                if ((this.Id == status.Id) &&
                   (this.Site == status.Site) &&
                   (this.GatewayId == status.GatewayId) &&
                   (this.DeviceReference == status.DeviceReference) &&
                   (this.DnaUniqueKey == status.DnaUniqueKey) &&
                   (this.SerialNumber == status.SerialNumber) &&
                   (this.Online == status.Online) &&
                   (this.Removed == status.Removed) &&
                   (this.Resync == status.Resync) &&
                   (this.Model == status.Model) &&
                   (this.BatteryStatus == status.BatteryStatus) &&
                   (this.RtcBatteryStatus == status.RtcBatteryStatus) &&
                   (this.DoorMode == status.DoorMode) &&
                   (this.SiteCreateState == status.SiteCreateState) &&
                   (this.SiteRemoveState == status.SiteRemoveState) &&
                   (this.SiteEditState == status.SiteEditState) &&
                   (this.SiteReference == status.SiteReference) &&
                   (this.Unlocked == status.Unlocked) &&
                   (this.Aux == status.Aux) &&
                   (this.Alarm == status.Alarm) &&
                   (this.Clutched == status.Clutched) &&
                   (this.DoorPosition == status.DoorPosition) &&
                   (this.IPB == status.IPB) &&
                   (this.Rex == status.Rex) &&
                   (this.Ren== status.Ren) &&
                   (this.RemoteRelease == status.RemoteRelease) &&
                   (this.DeadboltExtended == status.DeadboltExtended) &&
                   (this.KeyOverride == status.KeyOverride) &&
                   (this.FDR == status.FDR) &&
                   (this.BezelTamper == status.BezelTamper) &&
                   (this.MagneticTamper == status.MagneticTamper) &&
                   (this.ReaderTamper == status.ReaderTamper) &&
                   (this.CredentialDatabaseUnsorted == status.CredentialDatabaseUnsorted) &&
                   (this.DownloadActive == status.DownloadActive) &&
                   (this.DownloadPercentComplete == status.DownloadPercentComplete) &&
                   (this.DownloadProcessPercentComplete == status.DownloadProcessPercentComplete) &&
                   (this.mainSn == status.mainSn) &&
                   (this.deviceName == status.deviceName) &&
                   (this.signalQuality == status.signalQuality) &&
                   (this.modelType == status.modelType) &&
                   (this.linkId == status.linkId) &&
                   (this.deviceId == status.deviceId) &&
                   (this.linkCommStatus == status.linkCommStatus) &&
                   (this.BatteryVoltage == status.BatteryVoltage) &&
                   (this.LockFirmware == status.LockFirmware) &&
                   (this.ReaderFirmware == status.ReaderFirmware) &&
                   (this.nextConnect == status.nextConnect) &&
                   (this.lastSeen == status.lastSeen))
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
