/*
 * Base for serializer attributes that carry a settable name, given at construction.
 */
using System;

namespace PrilaRio.XML
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
  public class XmlNamedAttribute : BaseXmlAttribute
  {
    public XmlNamedAttribute(string aName)
    {
      Name = aName;
    }

    public string Name { get; set; }
  }
}
