/*
 * Wi-Fi network and address settings for JSON exchange: SSID, password, user name, security and
 * discovery enums, key index, a secure-connection flag and DNS addresses. Ip is the only property
 * with a custom setter. Every assignment to it, including one made while deserializing, passes
 * through TestIPAddr, so a malformed address makes the whole read fail.
 */
namespace PrilaRio.dnaFusion.Engage { 
	using System;
	
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Text.RegularExpressions;

    public class WifiSettings
    {
        public string Ssid { get; set; }

        public string Psswd { get; set; }

        public string usrNm { get; set; }

        ///<summary>
        ///Use WifiSecurityEnum.eWifiSecurityUndefined to work around not including
        ///wifi sec in the JSON
        ///</summary>
        public WifiSecurityEnum wifiSec { get; set; }

        public uint kyIndx { get; set; }

        /// <summary>
        ///Use DiscoveryTypeEnum.eDscvryTypundefined or probably DDNS if not
        ///including it in the JSON
        /// </summary>
        public DiscoveryTypeEnum dscvryTyp { get; set; }

        private string _Ip;

        [JsonConverter(typeof(BoolAsHttpsOrHttpConverter))]
        public bool scrCnn { get; set; }

        public string Ip
        {
            get
            {
                return _Ip;
            }
            set
            {
                _Ip = TestIPAddr(value);
            }
        }

        public string ipDNS { get; set; }

        public string altDNS { get; set; }

        private static string TestIPAddr(string value)
        {
            Regex r1 = new Regex(@"^(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])\.(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])\.(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])\.(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])$");

            if (!r1.IsMatch(value))
            {
                // Invalid input
                throw new ArgumentException("Valid IP Address Expected");
            }

            return value;
        }
    }
}
