/*
 * Reads a node's Value as a typed value and returns the given default only when the node itself is
 * null. The conversions go through Convert, so numbers and dates follow the current culture, and
 * text out of range throws. These helpers suit attribute and text nodes, whose Value is their
 * text. An element's Value is null, which the numeric conversions turn into zero rather than the
 * default.
 */
using System;
using System.Xml;


namespace PrilaRio.XML
{
    public static class NodeHelper
    {
        public static string GetValueAsString(XmlNode aNode, string aDefault)
        {
            if (aNode != null)
            {
                // A null Value comes back as null, not as the default.
                return Convert.ToString(aNode.Value);
            }
            else
                return aDefault;

        }

        public static short GetValueAsInt16(XmlNode aNode, short aDefault)
        {
            if (aNode != null)
            {
                // Example: a Value of "70000" overflows a short and throws.
                return Convert.ToInt16(aNode.Value);
            }
            else
                return aDefault;

        }

        public static int GetValueAsInt32(XmlNode aNode, int aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToInt32(aNode.Value);
            }
            else
                return aDefault;

        }

        public static long GetValueAsInt64(XmlNode aNode, long aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToInt64(aNode.Value);
            }
            else
                return aDefault;

        }

        public static double GetValueAsDouble(XmlNode aNode, double aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToDouble(aNode.Value);
            }
            else
                return aDefault;

        }

        /// <summary>
        /// "TRUE" and "YES" in any case give true; any other text, including "1", gives false, and
        /// a null Value throws.
        /// </summary>
        public static bool GetValueAsBoolean(XmlNode aNode, bool aDefault)
        {
            if (aNode != null)
            {

                switch (aNode.Value.ToUpperInvariant())
                {
                    case "TRUE":
                    case "YES":
                        return true;
					default:
						return false;
                }


            }

            return aDefault;
        }

        public static byte GetValueAsByte(XmlNode aNode, byte aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToByte(aNode.Value);
            }

            return aDefault;
        }

        public static DateTime GetValueAsDateTime(XmlNode aNode, DateTime aDefault)
        {
            if (aNode != null)
            {
                // A null Value gives DateTime.MinValue rather than the default.
                return Convert.ToDateTime(aNode.Value);
            }

            return aDefault;
        }


        public static char GetValueAsChar(XmlNode aNode, char aDefault)
        {
            if (aNode != null)
            {
                // Convert.ToChar needs exactly one character; a longer text or a null Value
                // throws.
                return Convert.ToChar(aNode.Value);
            }

            return aDefault;
        }

        public static decimal GetValueAsDecimal(XmlNode aNode, decimal aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToDecimal(aNode.Value);
            }

            return aDefault;
        }

        public static sbyte GetValueAsSByte(XmlNode aNode, sbyte aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToSByte(aNode.Value);
            }

            return aDefault;
        }

        public static float GetValueAsSingle(XmlNode aNode, float aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToSingle(aNode.Value);
            }

            return aDefault;
        }

        public static ushort GetValueAsUInt16(XmlNode aNode, ushort aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToUInt16(aNode.Value);
            }

            return aDefault;
        }

        public static uint GetValueAsUInt32(XmlNode aNode, uint aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToUInt32(aNode.Value);
            }

            return aDefault;
        }

        public static ulong GetValueAsUInt64(XmlNode aNode, ulong aDefault)
        {
            if (aNode != null)
            {
                return Convert.ToUInt64(aNode.Value);
            }

            return aDefault;
        }
		
		/// <summary>
		/// Prefers a Value attribute over the element text, e.g. &lt;Item
		/// Value="a"&gt;b&lt;/Item&gt; gives a. aNode must be an element, since other node kinds
		/// have no Attributes collection.
		/// </summary>
		public static string GetValueOrInnerAsString(XmlNode aNode, string aDefault)
		{
			if (aNode != null)
			{
				System.Xml.XmlAttribute _attr =  aNode.Attributes["Value"];
				if (_attr == null)
				{
					return aNode.InnerText;
				}
				else
					return _attr.Value;
			}
			
			return aDefault;
		}
        
    }
}
