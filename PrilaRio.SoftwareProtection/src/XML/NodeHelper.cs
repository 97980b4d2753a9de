/*
 * Reads typed values from an XmlNode's Value with Convert and returns the supplied default only
 * when the node itself is null. Value holds text for attribute and text nodes but is null for an
 * element. Convert turns a null string into zero for the numeric types and into an empty string
 * for GetValueAsString, not into the default. Parsing uses the current culture, so decimal
 * separators follow the machine settings.
 */
namespace PrilaRio.SoftwareProtection.XML
{
    #region

    using System;
    using System.Xml;

    #endregion

    internal static class NodeHelper
    {
        public static string GetValueAsString(XmlNode aNode, string aDefault)
        {
            return aNode == null ? aDefault : Convert.ToString(aNode.Value);
        }

        public static short GetValueAsInt16(XmlNode aNode, short aDefault)
        {
            return aNode == null ? aDefault : Convert.ToInt16(aNode.Value);
        }

        public static int GetValueAsInt32(XmlNode aNode, int aDefault)
        {
            return aNode == null ? aDefault : Convert.ToInt32(aNode.Value);
        }

        public static long GetValueAsInt64(XmlNode aNode, long aDefault)
        {
            return aNode == null ? aDefault : Convert.ToInt64(aNode.Value);
        }

        public static double GetValueAsDouble(XmlNode aNode, double aDefault)
        {
            return aNode == null ? aDefault : Convert.ToDouble(aNode.Value);
        }

        public static bool GetValueAsBoolean(XmlNode aNode, bool aDefault)
        {
            if(aNode == null) return aDefault;

            // Accepts "TRUE" or "YES" in any case; any other text, such as "1", gives false. A
            // null Value throws here instead of converting.
            var lValue = aNode.Value.ToUpperInvariant();
            return lValue == "TRUE" || lValue == "YES";
        }

        public static byte GetValueAsByte(XmlNode aNode, byte aDefault)
        {
            return aNode == null ? aDefault : Convert.ToByte(aNode.Value);
        }

        public static DateTime GetValueAsDateTime(XmlNode aNode, DateTime aDefault)
        {
            return aNode == null ? aDefault : Convert.ToDateTime(aNode.Value);
        }

        public static char GetValueAsChar(XmlNode aNode, char aDefault)
        {
            return aNode == null ? aDefault : Convert.ToChar(aNode.Value);
        }

        public static decimal GetValueAsDecimal(XmlNode aNode, decimal aDefault)
        {
            return aNode == null ? aDefault : Convert.ToDecimal(aNode.Value);
        }

        public static sbyte GetValueAsSByte(XmlNode aNode, sbyte aDefault)
        {
            return aNode == null ? aDefault : Convert.ToSByte(aNode.Value);
        }

        public static float GetValueAsSingle(XmlNode aNode, float aDefault)
        {
            return aNode == null ? aDefault : Convert.ToSingle(aNode.Value);
        }

        public static ushort GetValueAsUInt16(XmlNode aNode, ushort aDefault)
        {
            return aNode == null ? aDefault : Convert.ToUInt16(aNode.Value);
        }

        public static uint GetValueAsUInt32(XmlNode aNode, uint aDefault)
        {
            return aNode == null ? aDefault : Convert.ToUInt32(aNode.Value);
        }

        public static ulong GetValueAsUInt64(XmlNode aNode, ulong aDefault)
        {
            return aNode == null ? aDefault : Convert.ToUInt64(aNode.Value);
        }

        public static string GetValueOrInnerAsString(XmlNode aNode, string aDefault)
        {
            // Prefers a Value attribute over the element's text, so a node written as X with
            // Value="a" and text b gives "a". The node must be an element, because only elements
            // have an Attributes collection.
            var lAtt = aNode.Attributes["Value"];
            return lAtt == null ? aNode.InnerText : lAtt.Value;
        }
    }
}
