using System;
using System.Globalization;
using System.Xml;

namespace Jalvaro.Integration
{
    /// <summary>
    /// Static helpers that build child elements and read values back by XPath relative to a parent
    /// node.
    /// </summary>
    public static class XmlUtil
    {
        public static XmlText AddSubElement(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            // Null or empty values add no element and return null, so callers can pass optional
            // fields unchecked.
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            var element = xmlDoc.CreateElement(name);
            var textNode = xmlDoc.CreateTextNode(value);
            element.AppendChild(textNode);
            parentNode.AppendChild(element);
            return textNode;
        }

        public static XmlText AddSubElement(XmlDocument xmlDoc, XmlNode parentNode, string name, int value)
        {
            // -1 means "not set" for int fields, so no element is written; any other value,
            // including 0, is written.
            return value != -1 ? AddSubElement(xmlDoc, parentNode, name, value.ToString(CultureInfo.InvariantCulture)) : null;
        }

        public static XmlText AddSubElement(XmlDocument xmlDoc, XmlNode parentNode, string name, uint value)
        {
            return AddSubElement(xmlDoc, parentNode, name, value.ToString(CultureInfo.InvariantCulture));
        }

        public static XmlText AddSubElement(XmlDocument xmlDoc, XmlNode parentNode, string name, long value)
        {
            // Uses the installed UI culture, not the invariant culture used for int and uint, so
            // the text can vary by machine.
            return AddSubElement(xmlDoc, parentNode, name, value.ToString(CultureInfo.InstalledUICulture));
        }

        public static XmlText AddSubElement(XmlDocument xmlDoc, XmlNode parentNode, string name, DateTime value)
        {
            // The value is turned into local time first, so a local DateTime is unchanged but a
            // UTC value is shifted. Example: 2:05 PM on 3 July becomes "07/03/2024 14:05:00".
            return AddSubElement(xmlDoc, parentNode, name, value.ToLocalTime().ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
        }

        public static XmlText AddSubElement(XmlDocument xmlDoc, XmlNode parentNode, string name, bool value)
        {
            return AddSubElement(xmlDoc, parentNode, name, value ? "1" : "0");
        }

        public static T NodeEnumValue<T>(XmlNode parentNode, string pathName, T defaultValue)
            where T : struct, IComparable
        {
            var xmlNode = parentNode.SelectSingleNode(pathName);
            T result;
            // Yields the default when the node is missing, T is not an enum, or the text is not a
            // name or number of T; matching ignores case.
            return xmlNode != null && typeof (T).IsEnum && Enum.TryParse(xmlNode.InnerText, true, out result)
                       ? result
                       : defaultValue;
        }

        public static int NodeValue(XmlNode parentNode, string pathName, int defaultValue)
        {
            var xmlNode = parentNode.SelectSingleNode(pathName);
            // A present but non-numeric node throws FormatException; the default is used only when
            // the node is missing.
            return xmlNode != null ? Convert.ToInt32(xmlNode.InnerText) : defaultValue;
        }

        public static string NodeValue(XmlNode parentNode, string pathName, string defaultValue)
        {
            var xmlNode = parentNode.SelectSingleNode(pathName);
            return xmlNode != null ? xmlNode.InnerText : defaultValue;
        }

        public static DateTime NodeValue(XmlNode parentNode, string pathName, DateTime defaultValue)
        {
            var xmlNode = parentNode.SelectSingleNode(pathName);
            // Parsing uses the invariant culture and reads the text as local time, and a present
            // but unparsable node throws rather than falling back to the default.
            return xmlNode != null ? DateTime.SpecifyKind(Convert.ToDateTime(xmlNode.InnerText, CultureInfo.InvariantCulture), DateTimeKind.Local).ToLocalTime() : defaultValue;
        }
    }
}
