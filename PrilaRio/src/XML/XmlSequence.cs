/*
 * Attributes that control property order. XmlSequence gives a property a numeric position.
 * XmlSequenceable sets a class's sort basis and direction, and whether properties without a number
 * are kept.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    /// <summary>
    /// Order is fixed once the attribute is constructed, because the setter is private.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class XmlSequence:BaseXmlAttribute
    {
        public XmlSequence(int order)
        {
            this.Order = order;
        }

        public int Order { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class XmlSequenceable:BaseXmlAttribute
    {
        /// <summary>
        /// With no arguments: alphabetical, ascending, and properties without XmlSequence included.
        /// </summary>
        public XmlSequenceable(Sequence sequence = Sequence.Alphabetical, Order order = Order.Ascending, bool includeUnsequencedProperties = true)
        {
            this.Sequence = sequence;
            this.Order = order;
            this.IncludeUnsequencedProperties = includeUnsequencedProperties;
        }

        public Sequence Sequence { get; private set; }
        public Order Order { get; private set; }
        public bool IncludeUnsequencedProperties { get; private set; }
    }

    public enum Sequence
    {
        Alphabetical, Numberical 
    }

    public enum Order
    {
        Ascending, Descending
    }
}
