/*
 * Pairs the firmware download status with the firmware update status for one entry.
 */
namespace PrilaRio.dnaFusion.Engage
{
    public class GatewayDeviceInfoEdgeDeviceFirmwareUpdateStatus
    {
        public FirmwareDownloadStatusEnum fwDwnld { get; set; }
        public FirmwareUpdateStatusEnum fwUpdate { get; set; }
    }
}
