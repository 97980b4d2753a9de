/*
 * Describes an edge-device firmware entry as held in gateway device info. Beyond the URL, model,
 * times and checked version, it adds a download and update status and an array of per-device
 * extended statuses.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using System;
    using System.Text.RegularExpressions;

    using Newtonsoft.Json;

    public class GatewayDeviceInfoEdgeDeviceFirmwareUpdate
    {
        private string _fwVer;
        public string fwUrl { get; set; }

        public DeviceModelClassEnum mdl { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwDwnldTm { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwImplTm { get; set; }

        public string fwVer
        {
            get { return _fwVer; }
            set { _fwVer = TestValue3(value); }
        }
        public GatewayDeviceInfoEdgeDeviceFirmwareUpdateStatus status { get; set; }
        public GatewayDeviceInfoEdgeDeviceFirmwareUpdateExtStatus[] extendedStatus { get; set; }

        private static string TestValue3(string value)
        {
            // An empty version is stored as it is. A value like "2.10.4" is kept, while "123.1.1"
            // throws ArgumentException from the setter.
            if (value.Length > 0 && !Regex.IsMatch(value, @"\A[\d]{1,2}\.[\d]{1,2}.[\d]{1,2}\z"))
                throw new ArgumentException(@"Value should be in form of xx.xx.xx");
            return value;
        }
    }
}
