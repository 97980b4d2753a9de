/*
 * Attribute that carries a fixed node name and value, both empty strings unless given, and both
 * set once at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class XmlStaticNode : XmlNamedAttribute
    {
        public XmlStaticNode(string  aName = "", string aValue = "") : base(aName)
        {
            Value = aValue;
        }
        public string Value { get; private set; }
    }
}
