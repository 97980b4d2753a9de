/*
 * Root type the serializer filters custom attributes by; several may be stacked.
 */
using System;


namespace PrilaRio.XML
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
  public abstract class BaseXmlAttribute : Attribute
  {
    protected BaseXmlAttribute()
    {
    }
  }

}
