/*
 * Attribute that marks a class or property to leave out, optionally by name, with an IsReadOnly
 * flag that defaults to false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class XmlSkip : XmlNamedAttribute
    {
        public XmlSkip(bool isReadOnly = false)
            : this(String.Empty, isReadOnly)
        {
        }

        public XmlSkip(string aName, bool isReadOnly = false)
            : base(aName)
        {
            IsReadOnly = isReadOnly;
        }

        public bool IsReadOnly { get; private set; }
    }
}
