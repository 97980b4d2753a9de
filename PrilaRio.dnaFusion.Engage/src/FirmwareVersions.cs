/*
 * Holds firmware version strings for several components plus two MAC-style strings, and validates
 * each one when it is assigned. Version setters pass the value through TestValue3 and the two MAC
 * setters through TestValue6, which return it unchanged or throw ArgumentException, so a rejected
 * value leaves the previous one in place. Because the check runs in the setters, any assignment
 * fails at the offending property, JSON deserialization included. Assigning null throws
 * ArgumentNullException from Regex.IsMatch, and a property never assigned stays null.
 */
using System;
using System.Text.RegularExpressions;

namespace PrilaRio.dnaFusion.Engage
{
    public class FirmwareVersions
    {
        private string _Lock;
        public string Lock
        {
            get
            {
                return _Lock;
            }
            set
            {
                _Lock = TestValue3(value);
            }
        }
        private string _Main;
        public string Main
        {
            get
            {
                return _Main;
            }
            set
            {
                _Main = TestValue3(value);
            }
        }
        private string _credRdr;
        public string credRdr
        {
            get
            {
                return _credRdr;
            }
            set
            {
                _credRdr = TestValue3(value);
            }
        }
        private string _Ble;
        public string Ble
        {
            get
            {
                return _Ble;
            }
            set
            {
                _Ble = TestValue3(value);
            }
        }
        private string _Wifi;
        public string Wifi
        {
            get
            {
                return _Wifi;
            }
            set
            {
                _Wifi = TestValue3(value);
            }
        }
        private string _mainBl;
        public string mainBl
        {
            get
            {
                return _mainBl;
            }
            set
            {
                _mainBl = TestValue3(value);
            }
        }
        private string _credRdrBl;
        public string credRdrBl
        {
            get
            {
                return _credRdrBl;
            }
            set
            {
                _credRdrBl = TestValue3(value);
            }
        }
        private string _macAdr;
        public string macAdr
        {
            get
            {
                return _macAdr;
            }
            set
            {
                _macAdr = TestValue6(value);
            }
        }
        private string _recoveryFwVer;
        public string recoveryFwVer
        {
            get
            {
                return _recoveryFwVer;
            }
            set
            {
                _recoveryFwVer = TestValue3(value);
            }
        }
        private string _ethernet;
        public string ethernet
        {
            get
            {
                return _ethernet;
            }
            set
            {
                //test value
                _ethernet = TestValue3(value);
            }
        }
        private string _ethernetBl;
        public string ethernetBl
        {
            get
            {
                return _ethernetBl;
            }
            set
            {
                //test value
                _ethernetBl = TestValue3(value);
            }
        }
        private string _ethernetMacAdr;
        public string ethernetMacAdr
        {
            get
            {
                return _ethernetMacAdr;
            }
            set
            {
                //test value
                _ethernetMacAdr = TestValue6(value);
            }
        }

        #region Methods
        /// <summary>
        /// Accepts three groups of one or two digits separated as in "1.12.3". "1.2" fails for want
        /// of a third group, and "1.123.4" fails because no group may have three digits. \A and \z
        /// anchor the whole string, so a trailing newline is also rejected.
        /// </summary>
        private static string TestValue3(string value)
        {
            if (!Regex.IsMatch(value, @"\A[\d]{1,2}\.[\d]{1,2}.[\d]{1,2}\z"))
            {
                throw new ArgumentException("Value should be in form of xx.xx.xx");
            }

            return value;
        }
        /// <summary>
        /// Requires six dot-separated groups of one or two decimal digits, as in "0.1.22.3.44.5".
        /// \d matches only decimal digits, so a group like "a4" fails and the setter throws.
        /// </summary>
        private static string TestValue6(string value)
        {
            if (!Regex.IsMatch(value, @"\A[\d]{1,2}\.[\d]{1,2}\.[\d]{1,2}\.[\d]{1,2}\.[\d]{1,2}\.[\d]{1,2}\z"))
            {
                throw new ArgumentException("Value should be in form of xx.xx.xx.xx.xx.xx");
            }

            return value;
        }
        #endregion

    }
}
