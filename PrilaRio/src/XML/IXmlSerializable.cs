using System.Linq;
using System.Xml;
using System.IO;

namespace PrilaRio.XML
{
    /// <summary>
    /// Classes that implement this interface can be serialized AND
    /// deserialized.  Note that all
    /// serializable interfaces must include an implementation of this
    /// provider in order to physically manage the serialization process.
    /// 
    /// NOTE:  This provider can be implemented externally from the XmlSerializableObject.
    /// </summary>
    public interface IXmlSerializable
    {
        /// <summary>
        /// Every load method has a matching save method over the same medium.
        /// </summary>
        void LoadFromXml(XmlNode aXmlNode);
        void LoadFromFile(string aFilename);
        void LoadFromStream(Stream aStream);
        void LoadFromString(string value);
        void SaveToXml(XmlNode aXmlNode);
        void SaveToFile(string aFilename);
        void SaveToStream(Stream aStream);
        string SaveToString();
    }
}
