using System;

namespace PrilaRio.SoftwareProtection
{
    /// <summary>
    /// One entry of a licence's Features node: &lt;Name expires="MM/dd/yyyy" tempValue="..."&gt;value&lt;/Name&gt;.
    /// A licence finds a feature by its name (License[name]).
    /// </summary>
    public class Feature
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public DateTime? Expires { get; set; }

        public string TemporaryValue { get; set; }

        /// <summary>
        /// The value as a number; 0 when it is not one.
        /// </summary>
        public int AsInt32
        {
            get
            {
                int value;
                return int.TryParse(Value, out value) ? value : 0;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// A licence holder's kind, written as 0 and 1 (Holder.Kind).
    /// </summary>
    public enum LicenseKind
    {
        Demo,
        Permanent
    }
}
