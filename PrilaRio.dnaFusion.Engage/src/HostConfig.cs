/*
 * JSON-bound host connection settings. Only ip is validated: its setter routes every value through
 * TestIPAddr, while ipDNS and altDNS accept any string. scrCnn's wire form is produced by
 * BoolAsHttpsOrHttpConverter, and dscvryTyp travels as its enum member name.
 */
using System;
using System.Text.RegularExpressions;
using PrilaRio.dnaFusion.Engage.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
    public class HostConfig
    {
        #region Properties
        [JsonConverter(typeof(StringEnumConverter))]
        public DiscoveryTypeEnum dscvryTyp { get; set; }
        [JsonConverter(typeof(BoolAsHttpsOrHttpConverter))]
        public bool scrCnn { get; set; }
        private string _ip;
        public string ip
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = TestIPAddr(value);
            }
        }
        public string ipDNS { get; set; }
        public string altDNS { get; set; }

        #region Methods
        private static string TestIPAddr(string value)
        {
            if (!Regex.IsMatch(value, @"^(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])\.(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])\.(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])\.(?:25[0-5]|2[0-4][0-9]|1[0-9][0-9]|0[0-9][0-9]|[1-9]?[0-9])$"))
            {
                throw new ArgumentException("Valid IP Address Expected");
            }

            return value;
        }

        #endregion
        #endregion
    }
}
