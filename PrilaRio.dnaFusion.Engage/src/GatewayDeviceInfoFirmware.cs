/*
 * Holds the gateway's firmware versions and MAC addresses. The main and ble2 setters require a
 * three-part version and mainBl a four-part one, and each throws ArgumentException otherwise. The
 * MAC setters store values unchecked.
 */
namespace PrilaRio.dnaFusion.Engage
{
    using System;
    using System.Text.RegularExpressions;

    public class GatewayDeviceInfoFirmware
    {
        private string _main;
        private string _ble;
        private string _mainBl;
        private string _macAdr;
        private string _ethernetMacAdr;

        public string main
        {
            get { return _main; }
            set { _main = TestValue3(value); }
        }

        /// <summary>
        /// Serialized as ble2 but backed by _ble, so renaming the property changes the JSON name.
        /// </summary>
        public string ble2
        {
            get { return _ble; }
            set { _ble = TestValue3(value); }
        }

        public string mainBl
        {
            get { return _mainBl; }
            set { _mainBl = TestValue4(value); }
        }

        public string macAdr
        {
            get { return _macAdr; }
            set { _macAdr = value; }
        }

        public string ethernetMacAdr
        {
            get { return _ethernetMacAdr; }
            set { _ethernetMacAdr = value; }
        }

        private static string TestValue3(string value)
        {
            // There is no length guard here, unlike in the edge firmware types, so an empty string
            // fails the pattern and throws.
            if (!Regex.IsMatch(value, @"\A[\d]{1,2}\.[\d]{1,2}.[\d]{1,2}\z"))
                throw new ArgumentException(@"Value should be in form of xx.xx.xx");
            return value;
        }

        private static string TestValue4(string value)
        {
            // The first group takes up to four digits: "1234.5.6.7" is kept, while "12345.5.6.7"
            // throws.
            if (!Regex.IsMatch(value, @"\A[\d]{1,4}\.[\d]{1,2}.[\d]{1,2}.[\d]{1,2}\z"))
                throw new ArgumentException(@"Value should be in form of xxxx.xx.xx.xx");
            return value;
        }
    }
}
