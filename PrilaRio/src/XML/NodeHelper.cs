/*
 * Reads typed values from a node's Value, which for an attribute is its text, and returns the
 * given default only when the node itself is null. Conversions go through Convert, which uses the
 * current culture and throws on text it cannot parse.
 */
using System;
using System.Xml;

namespace PrilaRio.XML {
	public static class NodeHelper {
		public static string GetValueAsString(XmlNode aNode, string aDefault) { return (aNode == null) ? aDefault : Convert.ToString(aNode.Value); }
		public static short GetValueAsInt16(XmlNode aNode, short aDefault) { return (aNode == null) ? aDefault : Convert.ToInt16(aNode.Value); }
		public static int GetValueAsInt32(XmlNode aNode, int aDefault) { return (aNode == null) ? aDefault : Convert.ToInt32(aNode.Value); }
		public static long GetValueAsInt64(XmlNode aNode, long aDefault) { return (aNode == null) ? aDefault : Convert.ToInt64(aNode.Value); }
		public static double GetValueAsDouble(XmlNode aNode, double aDefault) { return (aNode == null) ? aDefault : Convert.ToDouble(aNode.Value); }
		public static bool GetValueAsBoolean(XmlNode aNode, bool aDefault) {
			if (aNode == null) return aDefault;

			// Only "true" or "yes", in any case, give true; any other text, "1" included, gives
			// false.
			switch (aNode.Value.ToUpperInvariant()) {
				case "TRUE":
				case "YES": return true;

				default: return false;
			}
		}

		public static byte GetValueAsByte(XmlNode aNode, byte aDefault) { return (aNode == null) ? aDefault : Convert.ToByte(aNode.Value); }
		public static DateTime GetValueAsDateTime(XmlNode aNode, DateTime aDefault) { return (aNode == null) ? aDefault : Convert.ToDateTime(aNode.Value); }
		public static char GetValueAsChar(XmlNode aNode, char aDefault) { return (aNode == null) ? aDefault : Convert.ToChar(aNode.Value); }
		public static decimal GetValueAsDecimal(XmlNode aNode, decimal aDefault) { return (aNode == null) ? aDefault : Convert.ToDecimal(aNode.Value); }
		public static sbyte GetValueAsSByte(XmlNode aNode, sbyte aDefault) { return (aNode == null) ? aDefault : Convert.ToSByte(aNode.Value); }
		public static float GetValueAsSingle(XmlNode aNode, float aDefault) { return (aNode == null) ? aDefault : Convert.ToSingle(aNode.Value); }
		public static ushort GetValueAsUInt16(XmlNode aNode, ushort aDefault) { return (aNode == null) ? aDefault : Convert.ToUInt16(aNode.Value); }
		public static uint GetValueAsUInt32(XmlNode aNode, uint aDefault) { return (aNode == null) ? aDefault : Convert.ToUInt32(aNode.Value); }
		public static ulong GetValueAsUInt64(XmlNode aNode, ulong aDefault) { return (aNode == null) ? aDefault : Convert.ToUInt64(aNode.Value); }

    	/// <summary>
    	/// A Value attribute takes precedence over the element's text, so &lt;Item
    	/// Value="a"&gt;b&lt;/Item&gt; gives "a". A node without an attribute collection, such as a
    	/// text node, gives null.
    	/// </summary>
    	public static string GetValueOrInnerAsString(XmlNode aNode, string aDefault) {
			if (aNode.Attributes == null) return null;
			System.Xml.XmlAttribute valueAttribute = aNode.Attributes["Value"];
			if (valueAttribute != null) return valueAttribute.Value;

			return aNode.InnerText;
		}
	}
}
