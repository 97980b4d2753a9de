/*
 * Stores two voltage strings, main and li, and checks each one when it is assigned, so a malformed
 * value makes deserialization fail with an ArgumentException.
 */
using System;

namespace PrilaRio.dnaFusion.Engage
{
    public class BatteryVoltages
    {
        private string _main;
        private string _li;

        public string main
        {
            get { return _main; }
            set { _main = TestValue(value); }
        }

        public string li
        {
            get { return _li; }
            set { _li = TestValue(value); }
        }

        /// <summary>
        /// Trims the value, then accepts one or two digits, a dot and one or two digits, or a lone
        /// 0: " 12.5 " is stored as "12.5" and "0.0" passes, while "3.305", "100.1" and "12" throw.
        /// </summary>
        private static string TestValue(string value)
        {
            // The anchors wrap the whole alternation: the entire trimmed value must be xx.xx or 0.
            var isValid = System.Text.RegularExpressions.Regex.IsMatch(value.Trim(), @"\A(?:[\d]{1,2}\.[\d]{1,2}|0)\z");
            if (!isValid) { throw new ArgumentException("Battery voltage value should be in form of xx.xx or 0"); }
            return value.Trim();
        }
	}
}
