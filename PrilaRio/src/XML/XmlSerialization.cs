/*
 * Provides the IXmlSerializable load and save entry points for any object.
 * XmlSerializableAggregateObject holds a container and, on every call, hands it to a new
 * AdvancedXmlSerializer along with an XmlNode, a file name or a stream. The string forms go
 * through an in-memory stream. XmlSerializableObject builds such an aggregate around itself and
 * forwards each interface call to it, so a subclass gains the behaviour by inheritance.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;

namespace PrilaRio.XML
{
    public class XmlSerializableAggregateObject : IXmlSerializable
    {
        private object Container { get; set; }

        public XmlSerializableAggregateObject(object container)
        {
            // A null container is rejected here, so every later call has an object to work on.
            if (container == null) throw new Exception("An aggregate object requires a container");
            this.Container = container;
        }

        public void LoadFromXml(XmlNode xmlNode)
        {
            var serializer = new AdvancedXmlSerializer();
            serializer.Deserialize(Container, xmlNode);
        }

        public void LoadFromFile(string filename)
        {
            var serializer = new AdvancedXmlSerializer();
            serializer.Deserialize(Container, filename);
        }

        public void LoadFromStream(Stream stream)
        {
            var serializer = new AdvancedXmlSerializer();
            serializer.Deserialize(Container, stream);
        }

        public void LoadFromString(string value)
        {
            // The string is encoded as UTF-8, so any character it holds reaches the parser.
            using (var mStream = new MemoryStream(Encoding.UTF8.GetBytes(value)))
            {
                LoadFromStream(mStream);
            }
        }

        public void SaveToXml(XmlNode xmlNode)
        {
            var serializer = new AdvancedXmlSerializer();
            serializer.Serialize(Container, xmlNode);
        }

        public void SaveToFile(string filename)
        {
            var serializer = new AdvancedXmlSerializer();
            serializer.Serialize(Container, filename);
        }

        public void SaveToStream(Stream stream)
        {
            var serializer = new AdvancedXmlSerializer();
            serializer.Serialize(Container, stream);
        }

        public string SaveToString()
        {
            using (var stream = new MemoryStream())
            {
                this.SaveToStream(stream);
                // Writing leaves the position at the end; without this rewind, ReadToEnd would
                // return an empty string.
                stream.Seek(0, SeekOrigin.Begin);

                // StreamReader reads UTF-8 by default and honours a byte-order mark if the
                // serializer wrote one.
                using (var streamReader = new StreamReader(stream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }
    }

    public abstract class XmlSerializableObject : IXmlSerializable
    {
        public XmlSerializableObject()
        {
            // This runs before the subclass constructor body, so Serialization already wraps this
            // instance for any later load or save.
            Serialization = new XmlSerializableAggregateObject(this);
        }

        /// <summary>
        /// Marked with XmlSkip; the internal setter lets code in this assembly swap in another
        /// provider.
        /// </summary>
        [XmlSkip(false)]
        public IXmlSerializable Serialization { get; internal set; }

        /// <summary>
        /// These are explicit implementations, so callers reach them only through an
        /// IXmlSerializable reference.
        /// </summary>
        void IXmlSerializable.LoadFromFile(string aFileName)
        {
            Serialization.LoadFromFile(aFileName);
        }

        void IXmlSerializable.LoadFromStream(Stream aStream)
        {
            Serialization.LoadFromStream(aStream);
        }

        void IXmlSerializable.LoadFromXml(XmlNode aXmlNode)
        {
            Serialization.LoadFromXml(aXmlNode);
        }

        void IXmlSerializable.LoadFromString(string value)
        {
            Serialization.LoadFromString(value);
        }

        void IXmlSerializable.SaveToFile(string aFileName)
        {
            Serialization.SaveToFile(aFileName);
        }

        void IXmlSerializable.SaveToStream(Stream aStream)
        {
            Serialization.SaveToStream(aStream);
        }

        void IXmlSerializable.SaveToXml(XmlNode aXmlNode)
        {
            Serialization.SaveToXml(aXmlNode);
        }

        string IXmlSerializable.SaveToString()
        {
            return Serialization.SaveToString();
        }
    }
}
