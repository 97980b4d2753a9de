/*
 * Records one device's progress through a firmware update: its identity, model, version, update
 * status, start, completion and cancel times, transfer percentage and retry count. The fwVer
 * setter rejects malformed versions.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using System;
    using System.Text.RegularExpressions;

    using Newtonsoft.Json;

    public class GatewayDeviceInfoEdgeDeviceFirmwareUpdateExtStatus
    {
        private string _fwVer;
        public string linkId { get; set; }
        public string deviceId { get; set; }
        public string deviceName { get; set; }
        public DeviceModelClassEnum mdl { get; set; }

        public string fwVer
        {
            get { return _fwVer; }
            set { _fwVer = TestValue3(value); }
        }
        public FirmwareUpdateStatusEnum fwUpdateStatus { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwUpdateStartTm { get; set; }

        /// <summary>
        /// As a uint this cannot hold a negative value; nothing here caps it at 100.
        /// </summary>
        public uint fwTransferCmpltPercentage { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwUpdateCmpltTm { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwUpdateCancelTm { get; set; }

        public uint retries { get; set; }

        private static string TestValue3(string value)
        {
            // The same check as the other firmware types: an empty value passes, "1.0.12" is kept
            // and "1.0" throws ArgumentException.
            if (value.Length > 0 && !Regex.IsMatch(value, @"\A[\d]{1,2}\.[\d]{1,2}.[\d]{1,2}\z"))
                throw new ArgumentException(@"Value should be in form of xx.xx.xx");
            return value;
        }
    }
}
