/*
 * Describes one edge-device firmware entry: URL, model, download and implementation times through
 * DateTimeFormatConverter, and a version checked in its setter.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using System;
    using System.Text.RegularExpressions;

    using Newtonsoft.Json;

    public class GatewayConfigDeviceFirmware
    {
        private string _fwVer;

        public string fwurl { get; set; }

        public string mdl { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwDwnldTm { get; set; }

        [JsonConverter(typeof(DateTimeFormatConverter))]
        public DateTime fwImplTm { get; set; }

        public string fwVer
        {
            get { return _fwVer; }
            set { _fwVer = TestValue3(value); }
        }

        private static string TestValue3(string value)
        {
            // An empty string passes unchecked. Otherwise "1.2.3" or "10.20.30" is kept, while
            // "1.2.345" throws ArgumentException, so a bad value fails as soon as this setter
            // runs.
            if (value.Length > 0 && !Regex.IsMatch(value, @"\A[\d]{1,2}\.[\d]{1,2}.[\d]{1,2}\z"))
                throw new ArgumentException(@"Value should be in form of xx.xx.xx");
            return value;
        }
    }
}
