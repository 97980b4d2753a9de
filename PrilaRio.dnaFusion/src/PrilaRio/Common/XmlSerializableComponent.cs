/*
 * Gives a component IXmlSerializable by forwarding every load and save call to an
 * XmlSerializableAggregateObject created for this instance. Each constructor builds that object.
 * The interface members are explicit, so subclasses and callers reach them by casting to
 * IXmlSerializable.
 */
using System.ComponentModel;
using System.IO;
using System.Xml;

using PrilaRio.XML;

namespace PrilaRio.Common
{
  public class XmlSerializableComponent : BaseComponent, IXmlSerializable
  {
    // Fields ..............

    private XmlSerializableAggregateObject fSerialization;


    // Constructors ............

    public XmlSerializableComponent()
    {
      // The aggregate receives this instance, so whatever it loads or saves concerns this
      // component.
      this.fSerialization = new XmlSerializableAggregateObject(this);
    }

    public XmlSerializableComponent(IContainer aContainer)
      : base(aContainer)
    {
      this.fSerialization = new XmlSerializableAggregateObject(this);
    }

    void IXmlSerializable.LoadFromFile(string aFileName)
    {
      this.Serialization.LoadFromFile(aFileName);
    }

    void IXmlSerializable.LoadFromStream(Stream aStream)
    {
      this.Serialization.LoadFromStream(aStream);
    }

    void IXmlSerializable.LoadFromXml(XmlNode aXmlNode)
    {
      this.Serialization.LoadFromXml(aXmlNode);
    }

    void IXmlSerializable.LoadFromString(string value)
    {
      this.Serialization.LoadFromString(value);
    }

    void IXmlSerializable.SaveToFile(string aFileName)
    {
      this.Serialization.SaveToFile(aFileName);
    }

    void IXmlSerializable.SaveToStream(Stream aStream)
    {
      this.Serialization.SaveToStream(aStream);
    }

    void IXmlSerializable.SaveToXml(XmlNode aXmlNode)
    {
      this.Serialization.SaveToXml(aXmlNode);
    }

    string IXmlSerializable.SaveToString()
    {
      return this.Serialization.SaveToString();
    }

    /// <summary>
    /// The explicit members go through this property rather than the field, so a subclass override
    /// also redirects all loading and saving. XmlSkip keeps the property out of the serialized
    /// output.
    /// </summary>
    [Browsable(false)]
    [XmlSkip]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual IXmlSerializable Serialization
    {
      get { return this.fSerialization; }
    }
  }
}
