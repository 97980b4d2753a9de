/*
 * Attributes that describe how a list property or class is laid out in XML. XmlListObjectAttribute
 * names an item type and an optional custom item name. XmlListOptionsAttribute picks the grouping,
 * the grouping node's name, the item naming and whether items get index numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    /// <summary>
    /// Several may sit on one member, for example one per item type, and inherited members keep
    /// them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class XmlListObjectAttribute : BaseXmlAttribute
    {
        public XmlListObjectAttribute(System.Type ItemType, string CustomItemName)
            : base()
        {
            this.ItemType = ItemType;
            this.CustomItemName = CustomItemName;
        }
        public XmlListObjectAttribute(System.Type ItemType)
            : this(ItemType, String.Empty)
        {
        }
        public Type ItemType { get; internal set; }
        public string CustomItemName { get; internal set; }
    }

    /// <summary>
    /// Only one is allowed per member, and a subclass inherits it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class XmlListOptionsAttribute : BaseXmlAttribute
    {
        public XmlListOptionsAttribute(
            XmlListGroupingOptions GroupingOptions, 
            string GroupingName,
            XmlItemNamingOptions ItemNamingOption,
            bool AddItemIndexNumber
        ) : base()
        {
            this.GroupingOption = GroupingOptions;
            this.GroupingNodeName = GroupingName;
            this.ItemNamingOption = ItemNamingOption;
            this.AddItemIndexNumber = AddItemIndexNumber;
        }

        /// <summary>
        /// Items are written without an index number.
        /// </summary>
        public XmlListOptionsAttribute(
            XmlListGroupingOptions GroupingOptions,
            string GroupingName,
            XmlItemNamingOptions ItemNamingOption
        ) : this(GroupingOptions, GroupingName, ItemNamingOption, false)
        {
        }

        /// <summary>
        /// Defaults: group under the root, a grouping node named "Items", class names kept for
        /// items, and no index numbers.
        /// </summary>
        public XmlListOptionsAttribute() : this(
            XmlListGroupingOptions.GroupUnderRoot, 
            "Items", 
            XmlItemNamingOptions.PreserveClassName,
            false
        )
        {
        }

        public XmlListGroupingOptions GroupingOption { get; internal set; }
        public string GroupingNodeName { get; internal set; }
        public XmlItemNamingOptions ItemNamingOption { get; internal set; }
        public bool AddItemIndexNumber { get; internal set; }
    }

    /// <summary>
    /// Collection is an alias with the same value as GroupUnderRoot, so code comparing values
    /// cannot tell them apart, and Enum.ToString may print either name.
    /// </summary>
    public enum XmlListGroupingOptions
    {
        GroupUnderRoot,
        GroupUnderNode,
        /// <summary>The list's own node is the collection: items go straight under it.</summary>
        Collection = GroupUnderRoot
    }

    /// <summary>
    /// Singular shares UseCustomName's value, so the two are indistinguishable at run time.
    /// </summary>
    public enum XmlItemNamingOptions
    {
        PreserveClassName,
        UseCustomName,
        /// <summary>Each item node takes the list's singular item name, its custom name.</summary>
        Singular = UseCustomName
    }
}
