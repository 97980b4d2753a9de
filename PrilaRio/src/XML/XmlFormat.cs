/*
 * Property attribute that turns a value into XML text by calling a named formatting method on it,
 * and turns text back by calling the property type's Parse or ParseExact through reflection.
 * Convert uses Name and Format. ConvertBack uses Format or Formats, ParseExact and CultureInfo,
 * which defaults to the invariant culture.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class XmlFormat : XmlNamedAttribute
    {

        /// <summary>
        /// With DeclaredOnly, the method must be declared by the value's own runtime type, not
        /// inherited; Static lets the static Parse be found through an instance.
        /// </summary>
        private System.Reflection.BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.InvokeMethod;

        public XmlFormat(string aMethodName, string aFormat) : base(aMethodName)
        {
            this.CultureInfo = CultureInfo.InvariantCulture;
            this.Format = aFormat;
        }
        public XmlFormat(string aMethodName, string aFormat, bool aParseExact) : this(aMethodName, aFormat)
        {
            this.ParseExact = aParseExact;
        }
        public XmlFormat(string aMethodName, string aFormat, bool aParseExact, CultureInfo aCultureInfo) : this(aMethodName, aFormat, aParseExact)
        {
            this.CultureInfo = aCultureInfo;
        }

        /// <summary>
        /// Written with the first format; read with any of them, e.g. a date with a 4- or 2-digit
        /// year.
        /// </summary>
        public XmlFormat(string aMethodName, string aFormat, params string[] aOtherFormats) : this(aMethodName, aFormat, true)
        {
            // A call with no extra formats binds to the two-argument constructor, so Formats stays
            // null there.
            this.Formats = new[] { aFormat }.Concat(aOtherFormats).ToArray();
        }

        public string Format { get; internal set; }
        public string[] Formats { get; internal set; }
        public bool ParseExact { get; internal set; }
        public CultureInfo CultureInfo { get; internal set; }


        public string Convert(object TargetObject)
        {
            // Example: Name "ToString" and Format "N2" on a double call double.ToString("N2"); a
            // null target throws here, and a non-string result fails the cast.
            Type T = TargetObject.GetType();
            return (string)T.InvokeMember(
                this.Name,
                this.flags,
                null,
                TargetObject,
                new object[] { this.Format }
                );
        }


        public object ConvertBack(object SourceObject, string NodeText, PropertyInfo prop)
        {
            if (String.IsNullOrEmpty(NodeText)) return null;

            // The property's current value supplies the type to parse into, so that value must not
            // be null.
            object SourceObjectProperty = prop.GetValue(SourceObject, null);


            Type targetType = SourceObjectProperty.GetType();
            if (this.ParseExact)
            {
                return targetType.InvokeMember(
                    "ParseExact",
                    this.flags,
                    null,
                    SourceObjectProperty,
                    this.Formats == null
                        ? new object[] { NodeText, this.Format, this.CultureInfo }
                        : new object[] { NodeText, this.Formats, this.CultureInfo, DateTimeStyles.None }
                    );
            }
            else
            {
                // Parse gets only the text, so CultureInfo is not used on this path.
                return targetType.InvokeMember(
                    "Parse",
                    this.flags,
                    null,
                    SourceObjectProperty,
                    new object[] { NodeText }
                    );

            }
        }
    }
}
