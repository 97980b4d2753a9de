/*
 * Names an XML attribute and its fixed text; the serializer writes it onto the element of the
 * class or property it decorates.
 */
using System;

namespace PrilaRio.XML
{

  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
  public class XmlAttribute : XmlNamedAttribute, IXmlAttributeWithValue
  {
    public string Value { get; set; }

    public XmlAttribute(string aName) : base(aName)
    {
            
    }

    public XmlAttribute(string aName, string aValue) : this(aName){
        Value = aValue;
    }
  }

}
