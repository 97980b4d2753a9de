/*
 * Holds the data of one product license and moves it to and from XML. Loads and saves go through
 * an XmlSerializableAggregateObject built over this instance. The Features and CustomOptions
 * collections, marked XmlSkip, are filled separately from the Features and CustomOptions children
 * of a License root element. Derived types supply the product name and the installation directory,
 * and their SignatureAttribute gives the value that Signature() returns. Reset empties every part
 * in place, and IsOutOfMaintenance combines the holder's license kind with the maintenance check.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using PrilaRio.FileSpecification;
using PrilaRio.XML;
using System.Security.AccessControl;
using System.Security.Cryptography;
using XmlAttribute = System.Xml.XmlAttribute;

#pragma warning disable 1591

namespace PrilaRio.SoftwareProtection
{
    [Obfuscation(Exclude = true)]
    public abstract class License
    {
        /// <summary>
        /// Reset and the load methods use these parts directly, so each one must exist before
        /// either runs; Serialization is bound to this instance before any load.
        /// </summary>
        public License()
        {
            Serialization = new XmlSerializableAggregateObject(this);
            Config = new Config();
            Holder = new Holder();
            Demo = new Demo();
            SoftwareMaintenance = new SoftwareMaintenance();
            CustomOptions = new NameValueCollection();
            Features = new List<Feature>();
        }

        public abstract string InstallationDirectory { get; }

        public abstract string ProductName { get; }

        public virtual Config Config { get; set; }

        public virtual Demo Demo { get; set; }

        public virtual Holder Holder { get; set; }

        public virtual SoftwareMaintenance SoftwareMaintenance { get; set; }

        [XmlSkip]
        public virtual NameValueCollection CustomOptions { get; internal set; }

        [XmlSkip]
        public virtual List<Feature> Features { get; internal set; }

        /// <summary>
        /// Matches a feature by its ToString() text, ignoring case under the invariant culture;
        /// returns null when none matches and the first one when several do.
        /// </summary>
        [XmlSkip]
        public virtual Feature this[string index]
        {
            get { return Features.FirstOrDefault(p => p.ToString().Equals(index, StringComparison.InvariantCultureIgnoreCase)); }
        }

        /// <summary>
        /// Filled in by the provider's local-file path from the file's last write time, not by the
        /// XML loads here.
        /// </summary>
        [XmlSkip]
        public virtual DateTime LastModified { get; internal set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [XmlSkip]
        internal XmlSerializableAggregateObject Serialization { get; private set; }

        /// <summary>
        /// The serializer reads the node first, then features and custom options are appended from
        /// the same node's children, so a second load without Reset adds them again.
        /// </summary>
        internal void LoadFromXml(XmlNode aXmlNode)
        {
            Serialization.LoadFromXml(aXmlNode);
            LoadFeatures(aXmlNode);
            LoadCustomOptions(aXmlNode);
        }

        /// <summary>
        /// Only the serializer reads the file here; Features and CustomOptions are left as they
        /// are.
        /// </summary>
        internal void LoadFromFile(string aFilename)
        {
            Serialization.LoadFromFile(aFilename);
        }

        /// <summary>
        /// The same stream is handed to the serializer and then to each helper, and each helper
        /// parses it into a fresh XmlDocument and looks for a License root.
        /// </summary>
        internal void LoadFromStream(Stream aStream)
        {
            Serialization.LoadFromStream(aStream);
            LoadFeatures(aStream);
            LoadCustomOptions(aStream);
        }

        internal void LoadFromString(string aString)
        {
            // The text is turned into bytes with Encoding.Default, whose code page depends on the
            // platform, before the stream loads.
            using (var stream = new MemoryStream(Encoding.Default.GetBytes(aString)))
            {
                LoadFromStream(stream);
                LoadCustomOptions(stream);
            }
        }

        internal void SaveToXml(XmlNode aXmlNode)
        {
            Serialization.SaveToXml(aXmlNode);
        }

        internal void SaveToFile(string aFilename)
        {
            Serialization.SaveToFile(aFilename);
        }

        internal void SaveToStream(Stream aStream)
        {
            Serialization.SaveToStream(aStream);
        }

        /// <summary>
        /// The stream is rewound so the reader starts at the first byte written rather than
        /// wherever SaveToStream left the position.
        /// </summary>
        internal string SaveToString()
        {
            using (var stream = new MemoryStream())
            {
                SaveToStream(stream);
                stream.Seek(0, SeekOrigin.Begin);
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Features are read only when the document's root element is named License; any other root
        /// adds nothing.
        /// </summary>
        void LoadFeatures(Stream aStream)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(StreamHelpers.StreamToString(aStream));
            var xmlnode = xmlDocument.SelectSingleNode("License");
            if (xmlnode != null)
                LoadFeatures(xmlnode);
        }

        /// <summary>
        /// Each child of Features becomes one Feature: the element name is the name, its inner text
        /// the value, the expires attribute an optional date, and tempValue the temporary value.
        /// Example: &lt;Reports&gt;Full&lt;/Reports&gt; gives Name Reports, Value Full, Expires
        /// null and TemporaryValue empty.
        /// </summary>
        void LoadFeatures(XmlNode AParentNode)
        {
            XmlNode xmlFeatures = AParentNode.SelectSingleNode("Features");
            if (xmlFeatures != null)
            {
                foreach (XmlNode n in xmlFeatures.ChildNodes)
                {
                    string name = n.Name;
                    string value = n.InnerText ?? string.Empty;
                    DateTime? expires;
                    expires = null;
                    XmlAttribute xmlNodeExpires = n.Attributes["expires"];
                    if (xmlNodeExpires != null && !string.IsNullOrEmpty(xmlNodeExpires.Value))
                    {
                        // A value that is not exactly in MM/dd/yyyy form is swallowed and leaves
                        // Expires null, the same as a missing or empty attribute.
                        try { expires = (DateTime.ParseExact(xmlNodeExpires.Value, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)); }
                        catch { }
                    }
                    // A missing or empty tempValue gives an empty string rather than null.
                    string tempvalue = string.Empty;
                    XmlAttribute xmlNodeTempValue = n.Attributes["tempValue"];
                    if (xmlNodeTempValue != null && !string.IsNullOrEmpty(xmlNodeTempValue.Value))
                    {
                        tempvalue = xmlNodeTempValue.Value;
                    }
                    Features.Add(new Feature() { Name = name, Value = value, Expires = expires, TemporaryValue = tempvalue });
                }
            }
        }

        void LoadCustomOptions(Stream aStream)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(StreamHelpers.StreamToString(aStream));
            var xmlnode = xmlDocument.SelectSingleNode("License");
            if (xmlnode != null)
                LoadCustomOptions(xmlnode);
        }

        /// <summary>
        /// Each child must carry a Name attribute, and its inner text becomes the value. On a
        /// NameValueCollection, adding an existing key appends the value to that key instead of
        /// replacing it.
        /// </summary>
        void LoadCustomOptions(XmlNode AParentNode)
        {
            XmlNode xmlOptions = AParentNode.SelectSingleNode("CustomOptions");
            if (xmlOptions != null)
            {
                foreach (XmlNode n in xmlOptions.ChildNodes)
                {
                    var attribName = n.Attributes["Name"].Value;
                    string attribValue = string.Empty;
                    if (n.InnerText != null)
                        attribValue = n.InnerText;
                    CustomOptions.Add(attribName, attribValue);
                }
            }
        }

        /// <summary>
        /// Returns the signature from a SignatureAttribute found through GetAttribute, or throws a
        /// plain Exception naming this instance when there is none. The providers use it to build
        /// the download request and to match license files.
        /// </summary>
        public string Signature()
        {
            var attribute = this.GetAttribute<SignatureAttribute>();
            if (attribute != null)
                return attribute.Signature;
            throw new Exception(string.Format("Required attribute 'Signature' was not found on '{0}'", ToString()));
        }

        /// <summary>
        /// Clears each part in place rather than creating new objects, so references held elsewhere
        /// to Config, Demo and the others stay valid.
        /// </summary>
        protected virtual void Reset()
        {
            Config.Reset();
            Demo.Reset();
            Holder.Reset();
            SoftwareMaintenance.Reset();
            CustomOptions.Clear();
            Features.Clear();
        }

        /// <summary>
        /// Only a Permanent license can be out of maintenance; for any other kind this returns
        /// false without checking the version.
        /// </summary>
        public virtual bool IsOutOfMaintenance(string version)
        {
            return Holder.Kind == LicenseKind.Permanent && SoftwareMaintenance.IsOutOfMaintenance(version);
        }
    }
}
