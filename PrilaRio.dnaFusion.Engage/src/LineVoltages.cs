/*
 * Holds two voltage readings as strings. Only main is checked on assignment, against one or two
 * digits, a dot and one or two digits: "12.05" passes and "120.5" throws. The public field power
 * is stored unchecked.
 */
using System;
using System.Text.RegularExpressions;

namespace PrilaRio.dnaFusion.Engage
{
    public class LineVoltages
    {
        #region Properties
        /// <summary>
        /// In format "XX.XX"
        /// </summary>
        public string power;
        private string _main;
        /// <summary>
        /// In format "XX.XX"
        /// </summary>
        public string main 
        {
            get
            {
                return _main;
            }
            set
            {
                _main = TestValue(value);
            }
        }

        #region Methods
        private static string TestValue(string value)
        {
            if (!Regex.IsMatch(value, @"\A(?:[\d]{1,2}\.[\d]{1,2})\z"))
            {
                throw new ArgumentException("Line voltage value should be in form of xx.xx");
            }

            return value;
        }

        #endregion
        #endregion
    }
}
