/*
 * Maps object graphs to and from XML by reflection, steered by BaseXmlAttribute subclasses placed
 * on types and properties. Serializing makes one element per object, named after the type or an
 * XmlRename, and writes value-type and string properties as text children. It recurses into
 * class-valued properties and passes enumerable contents to SerializeEnumerable. Deserializing
 * walks the same shape: it finds each property's child element by the same serialization name and
 * parses its text back by property type, then fills IList objects through DeserializeList. A round
 * trip works only while both directions derive the same element names from the same attributes.
 */
namespace PrilaRio.SoftwareProtection.XML
{
    #region

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml;

    #endregion

    /// <summary>
    /// Has no fields; every call builds or reads its own tree, so one instance can serve many
    /// calls.
    /// </summary>
    internal class AdvancedXmlSerializer
    {
        /// <summary>
        /// Walks the array from last to first, and only IXmlAttributeWithValue entries produce XML
        /// attributes. An XmlDynamicAttribute gets the object and property set just before its
        /// Value is read. XmlAttributeCollection.Append replaces an attribute of the same name, so
        /// when two share a name the one added last, which is the earliest in the array, is kept.
        /// </summary>
        protected void AddNodeAttributes(XmlNode aXmlNode, object[] anAttributeArray, object anObject, PropertyInfo aPropertyInfo)
        {
            for (var i = anAttributeArray.Length - 1; i >= 0; i--)
            {
                if(anAttributeArray[i] is IXmlAttributeWithValue)
                {
                    var lXmlAttr = (IXmlAttributeWithValue)anAttributeArray[i];
                    if(lXmlAttr is XmlDynamicAttribute)
                    {
                        ((XmlDynamicAttribute)lXmlAttr).TargetObject = anObject;
                        ((XmlDynamicAttribute)lXmlAttr).TargetProperty = aPropertyInfo;
                    }
                    var lAttrName = lXmlAttr.Name;
                    var lAttrValue = lXmlAttr.Value;
                    DOMHelper.AddAttribute(aXmlNode, lAttrName, lAttrValue);
                }
            }
        }

        public void Deserialize(object anObject, Stream aStream)
        {
            var lDoc = new XmlDocument();
            // A null XmlResolver stops Load from fetching external DTDs or entities that the input
            // refers to.
            lDoc.XmlResolver = null;
            lDoc.Load(aStream);
            Deserialize(anObject, lDoc);
        }

        public void Deserialize(object anObject, string aFileName)
        {
            // Opened read-only with read sharing, and closed when loading finishes or throws.
            using(var lStream = new FileStream(aFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Deserialize(anObject, lStream);
            }
        }

        public void Deserialize(object anObject, XmlNode aXmlNode)
        {
            // The node may be a whole XmlDocument or a single element; DoDeserialize takes the
            // document's root element in the first case.
            DoDeserialize(anObject, aXmlNode);
        }

        /// <summary>
        /// Appends to whatever the list already holds; nothing is cleared first. Each child of the
        /// container is matched to the first XmlListObjectAttribute with the same class name or
        /// custom name. A child that matches none, including text or comment nodes, is skipped.
        /// </summary>
        protected void DeserializeList(object aList, XmlNode aXmlNode, XmlListOptionsAttribute Options, XmlListObjectAttribute[] ListObjects)
        {
            XmlNode lContainerNode = null;
            switch (Options.GroupingOption)
            {
                case XmlListGroupingOptions.GroupUnderRoot:
                    lContainerNode = aXmlNode;
                    break;
                case XmlListGroupingOptions.GroupUnderNode:
                    // SelectSingleNode treats the grouping name as an XPath, so it finds the first
                    // direct child element with that name.
                    lContainerNode = aXmlNode.SelectSingleNode(Options.GroupingNodeName);
                    break;
            }

            // A missing grouping node, or a grouping option other than the two handled, leaves the
            // list unchanged.
            if(lContainerNode == null) return;

            if(ListObjects == null)
            {
                throw new Exception("Containers must have a XmlListObjectAttribute");
            }

            // Includes NonPublic so that an Add method that is not public is found too. The list
            // type must have a method named Add that takes one argument.
            var bindingFlags = (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.InvokeMethod);
            var lListType = aList.GetType();
            foreach (XmlNode itemNode in lContainerNode.ChildNodes)
            {
                XmlListObjectAttribute lType = null;
                switch (Options.ItemNamingOption)
                {
                    case XmlItemNamingOptions.PreserveClassName:
                        // Matched on the short type name, which is the name SerializeEnumerable
                        // writes for PreserveClassName.
                        lType = ListObjects.FirstOrDefault(p => p.ItemType.Name == itemNode.Name);
                        break;
                    case XmlItemNamingOptions.UseCustomName:
                        lType = ListObjects.FirstOrDefault(p => p.CustomItemName == itemNode.Name);
                        break;
                }
                if(lType != null)
                { 
                    if(lType.ItemType == typeof(string))
                    {
                        // Strings take the element's text as is, including an empty string.
                        lListType.InvokeMember("Add", bindingFlags, null, aList, new object[] { itemNode.InnerText });
                    }
                    else if(lType.ItemType.IsEnum)
                    {
                        // Enums are written as their text, so they are parsed back from it.
                        lListType.InvokeMember("Add", bindingFlags, null, aList, new object[] { Enum.Parse(lType.ItemType, itemNode.InnerText, true) });
                    }
                    else
                    {
                        // Any other item type needs a parameterless constructor. The new item is
                        // filled from the item element, so its properties are read from that
                        // element's children.
                        var lListItem = Activator.CreateInstance(lType.ItemType);
                        DoDeserialize(lListItem, itemNode);
                        lListType.InvokeMember("Add", bindingFlags, null, aList, new object[] { lListItem });
                    }
                }
            }
        }

        public void DeserializeXml(object anObject, string aXml)
        {
            // Parses from a string, with external resolution turned off as in the stream overload.
            var lDoc = new XmlDocument();
            lDoc.XmlResolver = null;
            lDoc.LoadXml(aXml);
            Deserialize(anObject, lDoc);
        }

        /// <summary>
        /// Fills an existing object in place and returns nothing. It handles type-level dynamic
        /// attributes first, then properties, then list items, all read from the same element.
        /// </summary>
        protected void DoDeserialize(object anObject, XmlNode aXmlNode)
        {
            var lPassedNode = aXmlNode;
            // Properties are looked up among the children of this element. The element's own name
            // is never checked against the object's type.
            var lNode = lPassedNode is XmlDocument ? ((XmlDocument)lPassedNode).DocumentElement : lPassedNode;

            var lTypeInfo = anObject.GetType();
            var lTypeAttributes = lTypeInfo.GetCustomAttributes(typeof(BaseXmlAttribute), true);

            var lSerializationName = GetSerializationName(anObject.GetType(), null, lTypeAttributes);
            var lPropertyIgnoreDictionary = new StringDictionary();
            ListPropertiesToIgnore(lTypeAttributes, lPropertyIgnoreDictionary);

            // Hands back each XmlDynamicAttribute value that is present on the element, but only
            // to objects that implement IXmlAttributeValueProvider. Attributes missing from the
            // element are skipped.
            for (var i = lTypeAttributes.Length - 1; i >= 0; i--)
            {
                XmlDynamicAttribute lDynamicAttr;
                if(lTypeAttributes[i] is XmlDynamicAttribute)
                {
                    lDynamicAttr = (XmlDynamicAttribute)lTypeAttributes[i];
                    if(anObject is IXmlAttributeValueProvider)
                    {
                        var lAttr = lNode.Attributes[lDynamicAttr.Name];
                        if(lAttr != null)
                        { 
                            ((IXmlAttributeValueProvider)anObject).SetXmlAttributeValue(lDynamicAttr.Name, lAttr.Value);
                        }
                    }
                }
            }

            // GetProperties returns public properties, static ones included; non-public properties
            // are never read.
            var lProperties = lTypeInfo.GetProperties();
            foreach (PropertyInfo lItem in lProperties)
            {
                // StringDictionary stores keys in lower case, so XmlSkip names on the type match
                // property names in any letter case.
                if(!lPropertyIgnoreDictionary.ContainsKey(lItem.Name.ToLowerInvariant()))
                { 
                    var lPropAttributes = lItem.GetCustomAttributes(typeof(BaseXmlAttribute), true);

                    var lXmlIgnore = IncludesIgnoreAttribute(lPropAttributes);

                    // Indexers cannot be read or set without arguments, and are never written.
                    if(!lXmlIgnore && lItem.GetIndexParameters().Length == 0)
                    { 
                        lSerializationName = GetSerializationName(lItem.DeclaringType, lItem, lPropAttributes);
                        // A property with no element of its serialization name keeps its current
                        // value.
                        var lXmlItemNode = lNode.SelectSingleNode(lSerializationName);
                        if(lXmlItemNode != null)
                        {
                            var lSVal = lXmlItemNode.InnerText;
                            // The map is applied to the text before it is parsed, reversing
                            // MapToXml on the write side.
                            var lMap = GetValueMap(lPropAttributes);
                            if(lMap != null)
                            {
                                lSVal = lMap.MapFromXml(lSVal);
                            }
                            object lTVal = null;
                            // A nullable value type is read as its underlying type; its empty
                            // element (null) leaves the property unchanged.
                            var lItemType = Nullable.GetUnderlyingType(lItem.PropertyType) ?? lItem.PropertyType;
                            if(lItemType != lItem.PropertyType && lSVal.Length == 0) continue;
                            if(lItemType == typeof(string))
                            {
                                lTVal = lSVal;
                            }
                            else if(lItemType == typeof(uint))
                            {
                                // int and uint text is parsed with the current culture and throws
                                // on anything that is not a number, including an empty element.
                                lTVal = uint.Parse(lSVal);
                            }
                            else if(lItemType == typeof(int))
                            {
                                lTVal = int.Parse(lSVal);
                            }
                            else if(lItemType == typeof(bool))
                            {
                                // bool.Parse accepts "True" or "False" in any case and throws on
                                // other text, such as "1".
                                lTVal = bool.Parse(lSVal);
                            }
                            else if(lItemType.IsEnum)
                            {
                                // Empty text leaves lTVal null, so an enum property keeps its
                                // value. Otherwise the name is matched ignoring case.
                                if(lSVal.Length > 0)
                                {
                                    lTVal = Enum.Parse(lItemType, lSVal, true);
                                }
                            }
                            else if(lItemType.IsClass)
                            {
                                // An empty element, which is what a null class property is written
                                // as, leaves the property as it is.
                                if(string.IsNullOrEmpty(lSVal)) continue;

                                // An object the property already holds is filled in place, so a
                                // read-only property that returns an object still gets loaded. A
                                // new one is created only for a null, writable property, and needs
                                // a parameterless constructor.
                                lTVal = lItem.GetValue(anObject, null);
                                if(lTVal == null)
                                {
                                    if(lItem.CanWrite)
                                    {
                                        lTVal = Activator.CreateInstance(lItemType.UnderlyingSystemType);
                                    }
                                    else
                                    {
                                        throw new Exception(string.Format("Cannot write property {0}", lItem.Name));
                                    }
                                }

                                // The text goes to SetValue only when the property carries
                                // XmlClassValue and the object implements IXmlClassValueProvider;
                                // otherwise the child element is read as a nested object. Select
                                // throws if the property has more than one XmlClassValue.
                                if(lPropAttributes.Select<XmlClassValue>() != null && lTVal is IXmlClassValueProvider)
                                {
                                    ((IXmlClassValueProvider)lTVal).SetValue(lSVal);
                                }
                                else
                                {
                                    DoDeserialize(lTVal, lXmlItemNode);
                                }
                            }
                            else
                            {
                                // Value types other than string, int, uint, bool, enums and
                                // nullables of them, such as double or DateTime, need an XmlFormat
                                // to parse their text, or loading throws.
                                var lXmlFormat = lPropAttributes.Select<XmlFormat>() as XmlFormat;
                                if(lXmlFormat != null)
                                {
                                    lTVal = lXmlFormat.ConvertBack(anObject, lSVal, lItem);
                                }
                                else
                                {
                                    throw new Exception(string.Format("Unexpected property of type {0} in node {1}. Value '{2}'", lItem.PropertyType.Name, lXmlItemNode.Name, lXmlItemNode.InnerText));
                                }
                            }
                            // A read-only property is never set. Class objects reused at 342 were
                            // already filled in place, so skipping the set loses nothing for them.
                            if(lTVal != null)
                            {
                                if(lItem.CanWrite)
                                {
                                    lItem.SetValue(anObject, lTVal, null);
                                }
                            }
                        }
                    }
                }
            }

            // List items are read after the properties. GetlistOptionsAttribute supplies a default
            // options object when the type has none, so Options is never null here.
            if(anObject is IList)
            {
                XmlListOptionsAttribute lOptionsAttr;
                GetlistOptionsAttribute(lTypeAttributes, out lOptionsAttr);

                XmlListObjectAttribute[] lListObjects;
                GetlistObjectsAttributes(lTypeAttributes, out lListObjects);

                DeserializeList(anObject, lNode, lOptionsAttr, lListObjects);
            }
        }

        protected XmlNode DoSerialize(object anObject, XmlNode aParentNode, string UserDefinedRootName)
        {
            // An index of -1 means no Num attribute is written.
            return DoSerialize(anObject, aParentNode, UserDefinedRootName, -1);
        }

        /// <summary>
        /// Appends a new element under aParentNode and returns it. An empty UserDefinedRootName
        /// means the type's serialization name is used, which is the type name without a generic
        /// suffix unless the type carries an XmlRename.
        /// </summary>
        protected XmlNode DoSerialize(object anObject, XmlNode aParentNode, string UserDefinedRootName, int aIndex)
        {
            string lSerializationName;
            var lIgnoreDictionary = new StringDictionary();

            var lTypeInfo = anObject.GetType();
            var lTypeAttributes = lTypeInfo.GetCustomAttributes(typeof(BaseXmlAttribute), true);

            if(UserDefinedRootName != "") lSerializationName = UserDefinedRootName;
            else lSerializationName = GetSerializationName(anObject.GetType(), null, lTypeAttributes);

            var lItemNode = DOMHelper.AddChildNode(aParentNode, lSerializationName, "");

            // Strings and enums are written as text only, without attributes, properties or list
            // items.
            if(lTypeInfo == typeof(string) || lTypeInfo.IsEnum)
            {
                lItemNode.InnerText = anObject.ToString();
                return lItemNode;
            }

            // Type-level attributes come first, then Num, then any attributes of the property that
            // holds this object, added by the caller at 526.
            AddNodeAttributes(lItemNode, lTypeAttributes, anObject, null);

            if(aIndex > -1)
            {
                DOMHelper.AddAttribute(lItemNode, "Num", aIndex.ToString());
            }

            // XmlSkip entries on the type name properties to leave out; static XmlStaticNode
            // children are written before any property element.
            ListPropertiesToIgnore(lTypeAttributes, lIgnoreDictionary);

            foreach (var item in lTypeAttributes)
            {
                if(item is XmlStaticNode)
                {
                    DOMHelper.AddChildNode(lItemNode, ((XmlStaticNode)item).Name, ((XmlStaticNode)item).Value);
                }
            }

            // GeSequencedProperties decides the order in which property elements appear.
            var lProps = GeSequencedProperties(anObject);
            var lProperties = lProps;
            if(lProperties != null)
            {
                foreach (PropertyInfo lItem in lProperties)
                {
                    XmlNode xmlItemNode = null;

                    // Indexers are skipped because they cannot be read without arguments.
                    if(!lIgnoreDictionary.ContainsKey(lItem.Name.ToLowerInvariant()) && lItem.GetIndexParameters().Length == 0)
                    {
                        var lPropAttributes = lItem.GetCustomAttributes(typeof(BaseXmlAttribute), true);

                        var lXmlIgnore = IncludesIgnoreAttribute(lPropAttributes);
                        // XmlDynamicSkip decides per object at write time, so the same property
                        // can be present for one instance and absent for another.
                        var lXmlDynamicIgnore = IncludesDynamicIgnoreAttribute(lPropAttributes, lItem, anObject);

                        if(!lXmlIgnore && !lXmlDynamicIgnore)
                        {
                            var lPropVal = lItem.GetValue(anObject, null);
                            // A property that returns the object itself, as an array's SyncRoot
                            // does, would be written without end.
                            if(ReferenceEquals(lPropVal, anObject)) continue;
                            // Select throws if the property carries more than one XmlDefault.
                            var lDefaultAttr = lPropAttributes.Select<XmlDefault>() as XmlDefault;

                            // Nullable value types land here too. A null value writes an empty
                            // element, which reading skips, while a null string writes an empty
                            // element that reads back as an empty string. The precedence is value
                            // map, then XmlFormat, then plain ToString, with XmlDefault.Check
                            // applied to the formatted or plain value.
                            if(lItem.PropertyType.IsValueType || lItem.PropertyType == typeof(string))
                            {
                                lSerializationName = GetSerializationName(lItem.DeclaringType, lItem, lPropAttributes);
                                if(lPropVal != null)
                                {
                                    var lValueMapAttr = GetValueMap(lPropAttributes);
                                    if(lValueMapAttr == null)
                                    {
                                        var lXmlFormat = lPropAttributes.Select<XmlFormat>() as XmlFormat;
                                        if(lXmlFormat == null)
                                        {
                                            if(lDefaultAttr == null)
                                            {
                                                xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, lPropVal.ToString());
                                            }
                                            else
                                            {
                                                xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, lDefaultAttr.Check(lPropVal).ToString());
                                            }
                                        }
                                        else
                                        {
                                            if(lDefaultAttr == null)
                                            {
                                                xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, lXmlFormat.Convert(lPropVal));
                                            }
                                            else
                                            {
                                                var lConvertedVal = lXmlFormat.Convert(lPropVal);
                                                xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, lDefaultAttr.Check(lConvertedVal).ToString());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, lValueMapAttr.MapToXml(lPropVal.ToString()));
                                    }
                                }
                                else
                                {
                                    xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, "");
                                }
                            }
                            else if(lPropVal == null)
                            {
                                lSerializationName = GetSerializationName(lItem.DeclaringType, lItem, lPropAttributes);
                                xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, "");
                            }
                            else if(lPropVal is IXmlClassValueProvider)
                            {
                                lSerializationName = GetSerializationName(lItem.DeclaringType, lItem, lPropAttributes);
                                xmlItemNode = DOMHelper.AddChildNode(lItemNode, lSerializationName, ((IXmlClassValueProvider)lPropVal).GetValue());
                            }
                            else
                            {
                                // Recurses with the property's serialization name as the element
                                // name, so the nested element is named after the property rather
                                // than its type.
                                xmlItemNode = DoSerialize(lPropVal, lItemNode, GetSerializationName(lItem.DeclaringType, lItem, lPropAttributes));
                            }

                            if(xmlItemNode != null)
                            {
                                AddNodeAttributes(xmlItemNode, lPropAttributes, anObject, lItem);                                
                            }
                        }
                    }
                }
            }

            // Strings returned earlier, so this catches lists, arrays and other enumerables. Their
            // items are written after the property elements.
            if(anObject is IEnumerable)
            {
                XmlListObjectAttribute[] lListObjects;
                XmlListOptionsAttribute lOptionsAttr;
                GetlistOptionsAttribute(lTypeAttributes, out lOptionsAttr);
                GetlistObjectsAttributes(lTypeAttributes, out lListObjects);
                SerializeEnumerable(anObject as IEnumerable, lItemNode, lOptionsAttr, lListObjects);
            }

            return lItemNode;
        }

        /// <summary>
        /// Without XmlSequenceable the order is simply what GetProperties returns. Numerical order
        /// keeps only XmlSequence properties, each at the slot given by its Order. Order values
        /// must be distinct and run from 0 to n-1 for n sequenced properties: Orders 0, 1 and 2
        /// fill a three-slot array, while an Order of 3 there is out of range. A duplicate Order
        /// overwrites the earlier property.
        /// </summary>
        private PropertyInfo[] GeSequencedProperties(object Source)
        {
            Type lSourceType = Source.GetType();
            XmlSequenceable lXmlMetadataAttribute = lSourceType.GetCustomAttributes(typeof(XmlSequenceable), true).FirstOrDefault(q => q is XmlSequenceable) as XmlSequenceable;
            if(lXmlMetadataAttribute == null)
            {
                return lSourceType.GetProperties();
            }

            PropertyInfo[] lBasicPropertyInfo = null;
            if(lXmlMetadataAttribute.Sequence == Sequence.Numberical)
            {
                List<PropertyInfo> lList = new List<PropertyInfo>();
                foreach(var item in lSourceType.GetProperties())
                {
                    if(item.GetCustomAttributes(typeof(XmlSequence), true).FirstOrDefault(q => q is XmlSequence) is XmlSequence)
                    {
                        lList.Add(item);
                    }
                }
                lBasicPropertyInfo = new PropertyInfo[lList.Count()];

                foreach(PropertyInfo item in lList)
                {
                    var lSeqItem = item.GetCustomAttributes(typeof(XmlSequence), true).FirstOrDefault(q => q is XmlSequence) as XmlSequence;
                    if(lSeqItem != null)
                    {
                        lBasicPropertyInfo[lSeqItem.Order] = item;
                    }
                }

                // Appends every property not already in the sequenced list, sorted by name, after
                // the sequenced ones.
                if(lXmlMetadataAttribute.IncludeUnsequencedProperties)
                {
                    lList = new List<PropertyInfo>(lSourceType.GetProperties());
                    List<PropertyInfo> lNewList = new List<PropertyInfo>(lBasicPropertyInfo);
                    foreach(var item in lList.OrderBy(q => q.Name))
                    {
                        if(!(item.GetCustomAttributes(typeof(BaseXmlAttribute), true) is XmlSequenceable) &&
                                !(item.GetCustomAttributes(typeof(BaseXmlAttribute), true) is XmlSequence) &&
                                !lNewList.Contains(item))
                        {
                            lNewList.Add(item);
                        }
                    }
                    lBasicPropertyInfo = lNewList.ToArray();
                }
            }
            else
            {
                // Any other sequence setting orders all properties alphabetically by name.
                lBasicPropertyInfo = (lSourceType.GetProperties().OrderBy(q => q.Name)).ToArray();
            }

            // Descending reverses the whole result, including any appended unsequenced properties.
            if(lBasicPropertyInfo != null && lXmlMetadataAttribute.Order == Order.Descending)
                return lBasicPropertyInfo.Reverse().ToArray();

            return lBasicPropertyInfo;
        }

        bool IncludesDynamicIgnoreAttribute(object[] propAttributes, PropertyInfo prop, Object anObject)
        {
            var dynAttr = propAttributes.Select<XmlDynamicSkip>() as XmlDynamicSkip;
            // True only when an XmlDynamicSkip is present and its Value returns true for this
            // object and property.
            return dynAttr != null && dynAttr.Value(anObject, prop);
        }

        /// <summary>
        /// Takes the first XmlListOptionsAttribute found; a type without one gets a newly
        /// constructed default.
        /// </summary>
        protected void GetlistOptionsAttribute(object[] anAttribuesArray, out XmlListOptionsAttribute Options)
        {
            foreach (var item in anAttribuesArray)
            {
                if(item is XmlListOptionsAttribute)
                {
                    Options = (XmlListOptionsAttribute)item;
                    return;
                }
            }
            Options = new XmlListOptionsAttribute();
        }

        /// <summary>
        /// Collects every XmlListObjectAttribute on the type. With none, the result is an empty
        /// array, not null.
        /// </summary>
        protected void GetlistObjectsAttributes(object[] anAttribuesArray, out XmlListObjectAttribute[] ListObjects)
        {
            var lList = new List<XmlListObjectAttribute>();
            foreach (var item in anAttribuesArray)
            {
                if(item is XmlListObjectAttribute)
                {
                    lList.Add((XmlListObjectAttribute)item);
                }
            }
            ListObjects = lList.ToArray();
        }

        /// <summary>
        /// Uses the property name when a property is given and the type name otherwise. A generic
        /// arity suffix is cut, so List`1 becomes List. The first XmlRename in the array overrides
        /// both.
        /// </summary>
        protected string GetSerializationName(Type aType, PropertyInfo aPropInfo, object[] anXmlAttributesArray)
        {
            var name = aPropInfo == null ? aType.Name : aPropInfo.Name;
            var index = name.IndexOf('`');
            if(index >= 0)
                name = name.Substring(0, index);

            foreach (var item in anXmlAttributesArray)
            {
                if(item is XmlRename)
                {
                    return ((XmlRename)item).Name;
                }
            }
            return name;
        }

        /// <summary>
        /// Returns the first value map found, or null when the property has none.
        /// </summary>
        protected XmlValueMapAttribute GetValueMap(object[] anAttribuesArray)
        {
            foreach (var item in anAttribuesArray)
            {
                if(item is XmlValueMapAttribute)
                {
                    return (XmlValueMapAttribute)item;
                }
            }
            return null;
        }

        protected bool IncludesIgnoreAttribute(object[] anAttribuesArray)
        {
            // Every entry is cast to BaseXmlAttribute, which holds because the arrays come from
            // GetCustomAttributes filtered by that type. An XmlSkip on a property hides the whole
            // property.
            foreach (BaseXmlAttribute item in anAttribuesArray)
            {
                if(item is XmlSkip)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// StringDictionary.Add throws on a duplicate key, so two XmlSkip entries whose names
        /// differ only in case make the type unusable for both reading and writing.
        /// </summary>
        protected void ListPropertiesToIgnore(object[] anAttribuesArray, StringDictionary aDictionary)
        {
            foreach (BaseXmlAttribute item in anAttribuesArray)
            {
                if(item is XmlSkip)
                {
                    aDictionary.Add(((XmlSkip)item).Name, null);
                }
            }
        }

        public void Serialize(object anObject, Stream aStream)
        {
            // The root element is appended directly to the new document; AddChildNode accepts a
            // document as parent.
            var lDoc = new XmlDocument();
            Serialize(anObject, lDoc);
            lDoc.Save(aStream);
        }

        public void Serialize(object anObject, string aFileName)
        {
            // FileMode.Create truncates an existing file, and the stream is closed even if writing
            // throws.
            using(var lStream = new FileStream(aFileName, FileMode.Create))
            {
                Serialize(anObject, lStream);
            }
        }

        public void Serialize(object anObject, XmlNode aXmlNode)
        {
            // Passes an empty name, so the new element under aXmlNode takes the type's
            // serialization name.
            DoSerialize(anObject, aXmlNode, string.Empty);
        }

        /// <summary>
        /// GroupUnderNode always creates a new grouping element, while GroupUnderRoot puts items
        /// directly under the object's element. The index counts every item, so with items a, null,
        /// b the written ones get Num 0 and 2.
        /// </summary>
        protected void SerializeEnumerable(IEnumerable anEnumerable, XmlNode aXmlNode, XmlListOptionsAttribute Options, XmlListObjectAttribute[] ListObjects)
        {
            if(ListObjects == null)
            {
                throw new Exception("Containers must have a XmlListObjectAttribute");
            }

            XmlNode lContainerNode = null;
            switch (Options.GroupingOption)
            {
                case XmlListGroupingOptions.GroupUnderRoot:
                    lContainerNode = aXmlNode;
                    break;
                case XmlListGroupingOptions.GroupUnderNode:
                    lContainerNode = DOMHelper.AddChildNode(aXmlNode, Options.GroupingNodeName, string.Empty);
                    break;
            }

            var lEnumerator = anEnumerable.GetEnumerator();

            var lIndex = 0;
            while (lEnumerator.MoveNext())
            {
                // A null item has no type to write; it is left out and still counts for Num.
                if(lEnumerator.Current == null)
                {
                    lIndex++;
                    continue;
                }
                var lCustomItemName = string.Empty;
                var currentType = lEnumerator.Current.GetType();
                // Matches the exact runtime type, so an item of a derived type does not use its
                // base type's XmlListObjectAttribute.
                var ListItem = ListObjects.FirstOrDefault(p => p.ItemType == currentType);
                switch (Options.ItemNamingOption)
                {
                    case XmlItemNamingOptions.PreserveClassName:
                        // The short type name, which loading matches.
                        lCustomItemName = currentType.Name;
                        break;
                    case XmlItemNamingOptions.UseCustomName:
                        // An item type with no matching XmlListObjectAttribute keeps the empty
                        // name, so the type name is used.
                        if(ListItem != null) lCustomItemName = ListItem.CustomItemName;
                        break;
                }
                // Each item goes through DoSerialize, so an item's own attributes, properties and
                // list contents are written too.
                if(Options.AddItemIndexNumber) DoSerialize(lEnumerator.Current, lContainerNode, lCustomItemName, lIndex);
                else DoSerialize(lEnumerator.Current, lContainerNode, lCustomItemName);
                lIndex++;
            }
        }
    }
}
