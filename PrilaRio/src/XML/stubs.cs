using System.Reflection;
namespace PrilaRio.XML
{
    public interface IXmlAttributeValueProvider
    {
        /// <summary>
        /// Receives the property and the XML attribute name so one implementation can answer
        /// several attributes.
        /// </summary>
        string GetXmlAttributeValue(PropertyInfo aProperty, string anXmlAttributeName);
        void SetXmlAttributeValue(string anXmlAttributeName, string anXmlAttributeValue);
    }
    public interface IXmlAttributeWithValue
    {
        string Name { get; set; }
        string Value { get; set; }
    }
    /// <summary>
    /// Classes that implement this interface can serialize a named value to the class text in Xml.
    /// 
    /// NOTE:  This provider can be implemented externally from the XmlSerializableObject.
    /// </summary>
    public interface IXmlClassValueProvider
    {
        /// <summary>
        /// Supplies the text written as the class value; SetValue takes it back on load.
        /// </summary>
        string GetValue();
        void SetValue(string value);
    }
    public interface IXmlDynamicSkipProvider
    {
        /// <summary>
        /// Returns true when the property should be left out of the XML.
        /// </summary>
        bool GetSkipValue(PropertyInfo aProperty);
    }
}
namespace PrilaRio.FileSpecification.ZLib.Checksums
{
    public interface IChecksum
    {
        /// <summary>
        /// Holds the running checksum; Reset starts a new one.
        /// </summary>
        long Value
        {
            get;
        }

        void Reset();
        void Update(int bval);
        void Update(byte[] buffer);
        /// <summary>
        /// Feeds len bytes of buf starting at off.
        /// </summary>
        void Update(byte[] buf, int off, int len);
    }
}
namespace PrilaRio.FileSpecification.ZLib.Core
{
    public interface INameTransform
    {
        /// <summary>
        /// Turns an entry name into its stored form; directories have their own transform.
        /// </summary>
        string TransformFile(string name);
        string TransformDirectory(string name);
    }
}
namespace PrilaRio.FileSpecification.ZLib.Zip.Compression
{
    public enum DeflateStrategy
    {
        Default, 
        Filtered, 
        HuffmanOnly
    }
}
