/*
 * Attribute that can be repeated on classes and properties and carries a replacement XML name,
 * which it passes to its base.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class XmlRename : XmlNamedAttribute
    {
        public XmlRename(string aName)
            : base(aName)
        {
        }
    }
}
