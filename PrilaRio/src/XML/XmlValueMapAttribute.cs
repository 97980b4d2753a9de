/*
 * Property attribute holding a two-way lookup between values and their XML forms, built from
 * name-value pairs that StringUtils splits.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class XmlValueMapAttribute:BaseXmlAttribute
    {
        /// <summary>
        /// Given a single string, C# picks this overload, which splits the string on commas into
        /// pairs for the params constructor.
        /// </summary>
        public XmlValueMapAttribute(string valueMappingString):this(valueMappingString.Split(','))
        {
        }
        private readonly NameValueCollection _valuesToXml = new NameValueCollection();
        private readonly NameValueCollection _valuesFromXml = new NameValueCollection();
        public XmlValueMapAttribute(params string[] valueMappingString)
        {
            string N, V;
            foreach (var pair in valueMappingString)
            {
                StringUtils.SplitNameValueString(pair, out N, out V);
                _valuesToXml.Add(N, V);
                _valuesFromXml.Add(V, N);
            }
        }

        /// <summary>
        /// Lookups ignore case. A missing key gives null, and a key added twice gives both of its
        /// values joined by a comma.
        /// </summary>
        public string MapToXml(string aValue)
        {
            return _valuesToXml[aValue];
        }
        public string MapFromXml(string anXmlValue)
        {
            return _valuesFromXml[anXmlValue];
        }
        public string ValueList { get; set; }
        public string XmlValueList { get; set; } 
    }
}
