/*
 * Turns an object graph into XML and back by reflection, steered by marker attributes on classes
 * and properties. Serialize hands the object to DoSerialize under a given node or a new document.
 * DoSerialize writes one element per object and a child for each public property that is not
 * skipped, in the order GeSequencedProperties gives. It recurses into nested objects and then
 * writes any enumerable's items through SerializeEnumerable. Deserialize loads a document and
 * calls DoDeserialize, which fills an existing object by matching child elements to property
 * names, creates missing nested objects and fills lists through DeserializeList. Both directions
 * name elements through GetSerializationName, so a round trip finds each element under the name it
 * was written with.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;


namespace PrilaRio.XML
{
    /// <summary>
    /// Keeps no fields, so each call depends only on its arguments and on the attributes found by
    /// reflection.
    /// </summary>
    public class AdvancedXmlSerializer
    {
        /// <summary>
        /// Writes every IXmlAttributeWithValue marker as an XML attribute on the node and passes
        /// over other marker kinds. It walks the array from the end, so attributes appear in the
        /// reverse of the array's order. anObject and aPropertyInfo are the owner and property the
        /// node stands for; aPropertyInfo is null for a class-level call.
        /// </summary>
        protected void AddNodeAttributes(XmlNode aXmlNode, object[] anAttributeArray, object anObject, PropertyInfo aPropertyInfo)
        {
            for (int i = anAttributeArray.Length - 1; i >= 0; i--)
            {
                if (anAttributeArray[i] is IXmlAttributeWithValue)
                {
                    IXmlAttributeWithValue _attrib = (IXmlAttributeWithValue)anAttributeArray[i];


                    // A dynamic attribute computes its value from the object and property, so both
                    // are set on it before Value is read below.
                    if (_attrib is XmlDynamicAttribute)
                    {
                        ((XmlDynamicAttribute)_attrib).TargetObject = anObject;
                        ((XmlDynamicAttribute)_attrib).TargetProperty = aPropertyInfo;
                    }
                    var lName = _attrib.Name;

                    var lValue = _attrib.Value;


                    DOMHelper.AddAttribute(aXmlNode, lName, lValue);
                }

            }


        }

        /// <summary>
        /// Fills the given, already created object from XML read from the stream's current
        /// position.
        /// </summary>
        public void Deserialize(object anObject, Stream aStream)
        {
            // An empty seekable stream leaves the object untouched instead of making Load fail on
            // a missing root element; a stream that can't seek has no Length and is loaded as is.
            if (aStream.CanSeek && aStream.Length == 0)
                return;

            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external DTDs and entities named in the input are not fetched.
            xmldoc.XmlResolver = null;
            xmldoc.Load(aStream);

            Deserialize(anObject, xmldoc);

        }
        public void Deserialize(object anObject, string aFileName)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(aFileName);

            Deserialize(anObject, xmldoc);

        }

        /// <summary>
        /// Entry point for an already loaded node; an XmlDocument is read from its root element.
        /// </summary>
        public void Deserialize(object anObject, XmlNode aXmlNode)
        {

            DoDeserialize(anObject, aXmlNode);
        }


        /// <summary>
        /// Adds one list item per child element that matches a list-object marker and leaves the
        /// items already in the list in place. Items are added by calling a method named Add on the
        /// list type through reflection. Children that match no marker are skipped, such as
        /// property elements that share the parent under GroupUnderRoot.
        /// </summary>
        protected void DeserializeList(object aList, XmlNode aXmlNode, XmlListOptionsAttribute Options, XmlListObjectAttribute[] ListObjects)
        {

            XmlNode lchildnode = null;

            // GroupUnderRoot reads items straight under the object's element. GroupUnderNode reads
            // them under the child named GroupingNodeName, and if that element is missing the list
            // is left as it is.
            switch (Options.GroupingOption)
            {
                case XmlListGroupingOptions.GroupUnderRoot:
                    lchildnode = aXmlNode;
                    break;

                case XmlListGroupingOptions.GroupUnderNode:
                    lchildnode = aXmlNode.SelectSingleNode(Options.GroupingNodeName);
                    break;
            }

            if (lchildnode == null)
                return;
            if (ListObjects == null)
                throw new Exception("Containers must have a XmlListObjectAttribute");

            BindingFlags binding = BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Instance;
            Type listtype = aList.GetType();
            foreach (XmlNode itemNode in lchildnode.ChildNodes)
            {
                XmlListObjectAttribute lObjAttrib = null;


                // Matching follows the naming SerializeEnumerable used: either the short type
                // name, e.g. Person or List`1, or the marker's custom name. The first marker that
                // matches wins.
                switch (Options.ItemNamingOption)
                {
                    case XmlItemNamingOptions.PreserveClassName:
                        lObjAttrib = ListObjects.FirstOrDefault(p => p.ItemType.Name == itemNode.Name);
                        break;

                    case XmlItemNamingOptions.UseCustomName:
                        lObjAttrib = ListObjects.FirstOrDefault(p => p.CustomItemName == itemNode.Name);
                        break;
                }


                if (lObjAttrib != null)
                {
                    // String items take the element text as is, so an empty element adds an empty
                    // string.
                    if (lObjAttrib.ItemType == typeof(string))
                    {
                        listtype.InvokeMember("Add", binding, null, aList, new object[] { itemNode.InnerText });

                    }
                    else if (lObjAttrib.ItemType.IsEnum)
                    {
                        // Enums are written as their text, so they are parsed back from it.
                        listtype.InvokeMember("Add", binding, null, aList, new object[] { Enum.Parse(lObjAttrib.ItemType, itemNode.InnerText, true) });
                    }
                    else
                    {

                        // Other item types need a public parameterless constructor; the new object
                        // is filled from the item element before it is added.
                        object lNewObject = Activator.CreateInstance(lObjAttrib.ItemType);
                        DoDeserialize(lNewObject, itemNode);
                        listtype.InvokeMember("Add", binding, null, aList, new object[] { lNewObject });

                    }
                }
            }
        }

        /// <summary>
        /// Takes the XML as text rather than as a stream or file.
        /// </summary>
        public void DeserializeXml(object anObject, string aXml)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(aXml);

            this.Deserialize(anObject, xmldoc);
        }

        /// <summary>
        /// Fills anObject's properties from the children of the node and then, for a list, its
        /// items. A property with no matching child element keeps its current value, so a partial
        /// document only updates what it holds. Nested objects that already exist are filled in
        /// place, not replaced.
        /// </summary>
        protected void DoDeserialize(object anObject, XmlNode aXmlNode)
        {
            // The root element's name is not checked against the object's type.
            XmlNode onode = aXmlNode is XmlDocument
                ? ((XmlDocument)aXmlNode).DocumentElement
                : aXmlNode;
            string sName;

            Type lType = anObject.GetType();
            StringDictionary ignoredProperties = new StringDictionary();
            object[] lSerializableObjects = lType.GetCustomAttributes(typeof(BaseXmlAttribute), true);

            sName = GetSerializationName(anObject.GetType(), null, lSerializableObjects);

            // Property names listed by class-level XmlSkip markers are collected here and never
            // read.
            ListPropertiesToIgnore(lSerializableObjects, ignoredProperties);

            // Each class-level dynamic attribute whose name is present on the element is handed to
            // the object. The object must implement IXmlAttributeValueProvider to receive it;
            // other objects ignore these attributes.
            for (int i = lSerializableObjects.Length - 1; i >= 0; i--)
            {
                if (lSerializableObjects[i] is XmlDynamicAttribute)
                {
                    var dynAttr = (XmlDynamicAttribute)lSerializableObjects[i];

                    if (anObject is IXmlAttributeValueProvider)
                    {
                        var lXmlAtrr = onode.Attributes[dynAttr.Name];

                        if (lXmlAtrr != null)
                        {
                            ((IXmlAttributeValueProvider)anObject).SetXmlAttributeValue(dynAttr.Name, lXmlAtrr.Value);
                        }
                    }

                }
            }

            object[] lProperties = lType.GetProperties();
            foreach (PropertyInfo prop in lProperties)
            {

                // StringDictionary stores its keys in lower case, so the name is lowered to match.
                if (!ignoredProperties.ContainsKey(prop.Name.ToLowerInvariant()))
                {
                    object[] lPropAttributes = prop.GetCustomAttributes(typeof(BaseXmlAttribute), true);
                    // On read, a skip marked IsReadOnly does not hide the property, so a value
                    // that is written but ignored can still be loaded.
                    // Indexers cannot be read or set without arguments, and are never written.
                    if (!IncludesIgnoreAttribute(lPropAttributes,true ) && prop.GetIndexParameters().Length == 0)
                    {
                        sName = GetSerializationName(prop.DeclaringType, prop, lPropAttributes);
                        // The serialization name is used as an XPath expression relative to the
                        // element, so the first child with that name is taken.
                        var lXmlNode = onode.SelectSingleNode(sName);
                        if (lXmlNode != null)
                        {
                            // InnerText joins all text below the element, so for a nested object
                            // it is its children's text run together, empty only when none of them
                            // hold text.
                            var lXmlValue = lXmlNode.InnerText;

                            // A value map translates the stored text back before it is parsed, the
                            // reverse of MapToXml on write.
                            var lValueMap = GetValueMap(lPropAttributes);

                            if (lValueMap != null)
                            {
                                lXmlValue = lValueMap.MapFromXml(lXmlValue);
                            }

                            object lPropertyValue = null;
                            // A nullable value type is read as its underlying type; its empty
                            // element (null) leaves the property unchanged.
                            Type lPropertyType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                            // Example: an int? property whose element is <Age /> gives empty text
                            // and keeps its current value, while <Age>7</Age> is parsed as int and
                            // sets 7.
                            if (lPropertyType != prop.PropertyType && lXmlValue.Length == 0)
                                continue;
                            if (lPropertyType == typeof(string))
                            {
                                lPropertyValue = lXmlValue;
                            }
                            else if (lPropertyType == typeof(uint))
                            {
                                // Parsing throws on text that is not a number or is out of range,
                                // e.g. "-1" for uint.
                                lPropertyValue = uint.Parse(lXmlValue);
                            }
                            else if (lPropertyType == typeof(int))
                            {
                                lPropertyValue = int.Parse(lXmlValue);
                            }
                            else if (lPropertyType == typeof(bool))
                            {
                                // bool.Parse accepts True or False in any case, which matches what
                                // ToString wrote.
                                lPropertyValue = bool.Parse(lXmlValue);
                            }
                            else if (lPropertyType.IsEnum)
                            {
                                // Enum text is matched without regard to case; empty text leaves
                                // the value null, so the property is not set.
                                if (lXmlValue.Length > 0)
                                    lPropertyValue = Enum.Parse(lPropertyType, lXmlValue, true);
                            }
                            else if (lPropertyType.IsClass)
                            {
                                // An element with no text, as written for a null object, leaves
                                // the property unchanged.
                                if (String.IsNullOrEmpty(lXmlValue))
                                    continue;

                                // An existing nested object is reused, so a read-only property
                                // that already holds one is still filled.
                                lPropertyValue = prop.GetValue(anObject, null);
                                if (lPropertyValue == null)
                                {
                                    // A missing object is created only when the property has a
                                    // setter, and its type needs a public parameterless
                                    // constructor.
                                    if (prop.CanWrite)

                                        lPropertyValue = Activator.CreateInstance(lPropertyType.UnderlyingSystemType);
                                    else
                                        throw new Exception(string.Format("Cannot write property {0}", prop.Name));
                                }

                                // When the property carries XmlClassValue and its object provides
                                // its own text, the object is given the element text. Otherwise
                                // the object's properties are read from the child element.
                                if (lPropAttributes.Select<XmlClassValue>() != null && lPropertyValue is IXmlClassValueProvider)
                                {
                                    ((IXmlClassValueProvider)lPropertyValue).SetValue(lXmlValue);
                                }
                                else
                                {
                                    DoDeserialize(lPropertyValue, lXmlNode);
                                }
                            }
                            else
                            {
                                // Any other value type, such as double or DateTime, must carry an
                                // XmlFormat that converts the text back; without one, reading
                                // stops with an exception.
                                XmlFormat lformat = lPropAttributes.Select<XmlFormat>() as XmlFormat;

                                if (lformat != null)
                                {
                                    lPropertyValue = lformat.ConvertBack(anObject, lXmlValue, prop);
                                }
                                else
                                {
                                    throw new Exception(string.Format("Unexpected property of type {0} in node {1}. Value '{2}'",
                                        prop.PropertyType.Name, lXmlNode.Name, lXmlNode.InnerText));
                                }
                            }

                            // A null result or a property with no setter leaves the property
                            // unchanged; a nested object filled in place needs no set.
                            if (lPropertyValue != null)
                            {
                                if (prop.CanWrite)
                                {
                                    prop.SetValue(anObject, lPropertyValue, null);
                                }
                            }

                        }
                    }
                }

            }

            // Items are read back only for IList targets. With no list-options marker, a default
            // XmlListOptionsAttribute decides grouping and naming.
            if (anObject is IList)
            {
                XmlListOptionsAttribute options;
                XmlListObjectAttribute[] listobjects;
                GetlistOptionsAttribute(lSerializableObjects, out options);
                GetlistObjectsAttributes(lSerializableObjects, out listobjects);

                DeserializeList(anObject, onode, options, listobjects);

            }


        }

        /// <summary>
        /// Writes with no index attribute; -1 marks the absence of an index.
        /// </summary>
        protected XmlNode DoSerialize(object anObject, XmlNode aParentNode, string UserDefinedRootName)
        {
            return DoSerialize(anObject, aParentNode, UserDefinedRootName, -1);
        }

        /// <summary>
        /// Appends an element for anObject under aParentNode and returns it. A non-empty
        /// UserDefinedRootName names the element, as a property or list-item name does; an empty
        /// one falls back to GetSerializationName.
        /// </summary>
        protected XmlNode DoSerialize(object anObject, XmlNode aParentNode, string UserDefinedRootName, int aIndex)
        {
            string sInstanceName;

            StringDictionary ignoredProperties = new StringDictionary();
            Type lType = anObject.GetType();
            object[] lSerializableObjects = lType.GetCustomAttributes(typeof(BaseXmlAttribute), true);

            if (UserDefinedRootName != "")
            {
                sInstanceName = UserDefinedRootName;
            }
            else
            {
                sInstanceName = GetSerializationName(anObject.GetType(), null, lSerializableObjects);
            }


            // A class-level XmlDynamicSkip is checked before any node is created, so a skipped
            // object adds nothing and null is returned.
            if (IncludesDynamicIgnoreAttribute(lSerializableObjects, null, anObject))
                return null;

            XmlNode onode = DOMHelper.AddChildNode(aParentNode, sInstanceName, string.Empty);

            // Strings and enums become plain text with no attributes, properties or index; e.g. an
            // enum value Red used as a list item becomes <Color>Red</Color> under UseCustomName
            // with the name Color.
            if (lType == typeof(string) || lType.IsEnum)
            {
                onode.InnerText = anObject.ToString();
                return onode;
            }
            else

                AddNodeAttributes(onode, lSerializableObjects, anObject, null);


            // Example: with AddItemIndexNumber set, the third item in enumeration order gets
            // Num="2", since counting starts at 0.
            if (aIndex > -1)
            {
                DOMHelper.AddAttribute(onode, "Num", aIndex.ToString());
            }

            ListPropertiesToIgnore(lSerializableObjects, ignoredProperties);

            // Each class-level XmlStaticNode adds a fixed child element with its name and value,
            // ahead of all property elements.
            foreach (BaseXmlAttribute obj in lSerializableObjects)
            {
                if (obj is XmlStaticNode)
                {
                    DOMHelper.AddChildNode(onode, ((XmlStaticNode)obj).Name, ((XmlStaticNode)obj).Value);
                }
            }

            XmlNode lChildNode;

            // Decides which public properties are written and in what order.
            var sequences = GeSequencedProperties(anObject);

            if (sequences != null)
            {
                foreach (PropertyInfo prop in sequences)
                {
                    lChildNode = null;
                    if (!ignoredProperties.ContainsKey(prop.Name.ToLowerInvariant()))
                    {
                        // Indexers need arguments to be read, so they are never written.
                        System.Reflection.ParameterInfo[] args = prop.GetIndexParameters();
                        if (args.Length > 0)
                        {
                            continue;
                        }

                        object[] lAttributesArray = prop.GetCustomAttributes(typeof(BaseXmlAttribute), true);
                        // Here any property-level XmlSkip hides the property, whatever its
                        // IsReadOnly flag.
                        if (!IncludesIgnoreAttribute(lAttributesArray))
                        {
                            // The dynamic skip is asked with the owning object and the property,
                            // so it can drop a value case by case.
                            if (IncludesDynamicIgnoreAttribute(lAttributesArray, prop, anObject)) { continue;}
                            object lPropertyValue = prop.GetValue(anObject, null);
                            // A property that returns the object itself, as an array's SyncRoot
                            // does, would be written without end.
                            if (ReferenceEquals(lPropertyValue, anObject)) { continue; }
                            // XmlDefault.Check is applied to the text about to be written, but not
                            // when a value map is present.
                            var lDefaultValue = lAttributesArray.Select<XmlDefault>() as XmlDefault;

                            // Value types and strings become one text element. A value map comes
                            // first, then an XmlFormat, then ToString. Example: an int property
                            // Count holding 5 with none of these markers is written as
                            // <Count>5</Count>, and a bool is written as True or False.
                            if (prop.PropertyType.IsValueType || prop.PropertyType == typeof(string))
                            {
                                sInstanceName = GetSerializationName(prop.DeclaringType, prop, lAttributesArray);

                                if (lPropertyValue != null)
                                {
                                    var lValueMap = GetValueMap(lAttributesArray);

                                    if (lValueMap == null)
                                    {
                                        var lProvider = lAttributesArray.Select<XmlFormat>() as XmlFormat;

                                        if (lProvider == null)
                                        {
                                            if (lDefaultValue == null)
                                                lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, lPropertyValue.ToString());

                                            else
                                                lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, lDefaultValue.Check(lPropertyValue).ToString());
                                        }

                                        else
                                        {
                                            if (lDefaultValue == null)
                                            lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, lProvider.Convert(lPropertyValue));
                                            else
                                            {
                                                var newstring = lProvider.Convert(lPropertyValue);
                                                lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, lDefaultValue.Check(newstring).ToString());
                                            }

                                        }
                                    }
                                    else
                                    {
                                        lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, lValueMap.MapToXml(lPropertyValue.ToString()));
                                    }
                                }

                                else
                                {

                                    // A null string or an empty Nullable is written as an empty
                                    // element. On read this gives an empty string for a string
                                    // property and leaves a Nullable property unchanged.
                                    lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, string.Empty);
                                }
                            }
                            else
                            {
                                // A null object is also written as an empty element.
                                if (lPropertyValue == null)
                                {
                                    sInstanceName = GetSerializationName(prop.DeclaringType, prop, lAttributesArray);
                                    lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, string.Empty);
                                }
                                else if (lPropertyValue is IXmlClassValueProvider)
                                {
                                    sInstanceName = GetSerializationName(prop.DeclaringType, prop, lAttributesArray);
                                    lChildNode = DOMHelper.AddChildNode(onode, sInstanceName, ((IXmlClassValueProvider)lPropertyValue).GetValue());
                                }
                                else
                                {

                                    // Other objects recurse, named by the property name or its
                                    // XmlRename rather than by the type's name.
                                    lChildNode = DoSerialize(lPropertyValue, onode, GetSerializationName(prop.DeclaringType, prop, lAttributesArray));
                                }
                            }

                            // Property-level XmlAttribute and dynamic attribute markers go on the
                            // child element; a recursive call that skipped its object returns null
                            // and gets none.
                            if (lChildNode != null)
                            {
                                AddNodeAttributes(lChildNode, lAttributesArray, anObject, prop);
                            }
                        }
                    }
                }
            }

            // Items of any enumerable, including arrays, are written after the properties, so
            // under GroupUnderRoot they follow the property elements inside the same element.
            if (anObject is IEnumerable)
            {
                XmlListOptionsAttribute options;
                XmlListObjectAttribute[] listobjects;

                GetlistOptionsAttribute(lSerializableObjects, out options);
                GetlistObjectsAttributes(lSerializableObjects, out listobjects);

                SerializeEnumerable(anObject as IEnumerable, onode, options, listobjects);
            }


            return onode;
        }

        /// <summary>
        /// Returns the properties to write, in order. Without XmlSequenceable this is the order
        /// GetProperties returns, which .NET does not guarantee. With Sequence.Numberical only
        /// properties marked XmlSequence are kept, each placed at the index given by its Order. The
        /// Orders must therefore be 0 to count-1, each used once, and an Order at or past the count
        /// throws. Any other Sequence value sorts all properties by name.
        /// </summary>
        private PropertyInfo[] GeSequencedProperties(object Source)
        {
            var mp = Source.GetType();

            var sequenceable = mp.GetCustomAttributes(typeof(XmlSequenceable), true)
                .FirstOrDefault(q => q is XmlSequenceable) as XmlSequenceable;

            if (sequenceable == null)
            {
                return mp.GetProperties();
            }

            PropertyInfo[] result = null;

            if (sequenceable.Sequence == Sequence.Numberical)
            {
                var sequencedProperties = new List<PropertyInfo>();
                foreach (var prop in mp.GetProperties())
                {
                    var seq = prop.GetCustomAttributes(typeof(XmlSequence), true).FirstOrDefault(q => q is XmlSequence) as XmlSequence;
                    if (seq != null)
                    {
                        sequencedProperties.Add(prop);
                    }

                }

                result = new PropertyInfo[sequencedProperties.Count()];

                foreach (var prop in sequencedProperties)
                {
                    var seq = prop.GetCustomAttributes(typeof(XmlSequence), true).FirstOrDefault(q => q is XmlSequence) as XmlSequence;
                    if (seq != null)
                    {
                        // Example: properties with Order 1, 0 and 2 land in slots 1, 0 and 2 of a
                        // three-slot array.
                        result[seq.Order] = prop;
                    }
                }

                // Unmarked properties are appended after the numbered ones, in name order; the
                // Contains check keeps the numbered ones from being added twice.
                if (sequenceable.IncludeUnsequencedProperties)
                {
                    sequencedProperties = new List<PropertyInfo>(mp.GetProperties());

                    var completelist = new List<PropertyInfo>(result);

                    foreach (var prop in sequencedProperties.OrderBy(q => q.Name))
                    {
                        var attr = prop.GetCustomAttributes(typeof(BaseXmlAttribute), true);


                        if (!(attr is XmlSequenceable) && !(attr is XmlSequence) && !(completelist.Contains(prop)))
                        {
                            completelist.Add(prop);
                        }
                    }

                    result = completelist.ToArray();
                }
            }
            else
            {
                var properties = new List<PropertyInfo>(mp.GetProperties());
                result = properties.OrderBy(q => q.Name).ToArray();
            }

            if (result != null)
            {
                if (sequenceable.Order == Order.Descending)
                {
                    // The whole list is reversed, so any appended unsequenced properties come
                    // first.
                    result = result.Reverse().ToArray();
                }
            }

            return result;
        }






        /// <summary>
        /// True only when the attributes hold an XmlDynamicSkip whose Value says to skip for this
        /// object and property. A second XmlDynamicSkip makes Select throw.
        /// </summary>
        private bool IncludesDynamicIgnoreAttribute(object[] propAttributes, PropertyInfo prop, object anObject)
        {
            var ss = propAttributes.Select<XmlDynamicSkip>() as XmlDynamicSkip;

            return ss != null && ss.Value(anObject, prop);
        }

        /// <summary>
        /// The first XmlListOptionsAttribute found wins; with none, a new default instance is
        /// returned.
        /// </summary>
        protected void GetlistOptionsAttribute(object[] anAttribuesArray, out XmlListOptionsAttribute Options)
        {

            for (int i = 0; i < anAttribuesArray.Length; i++)
            {
                if (anAttribuesArray[i] is XmlListOptionsAttribute)
                {
                    Options = (XmlListOptionsAttribute)anAttribuesArray[i];
                    return;
                }
            }

            Options = new XmlListOptionsAttribute();
        }

        /// <summary>
        /// Collects every list-object marker; with none, the result is an empty array rather than
        /// null.
        /// </summary>
        protected void GetlistObjectsAttributes(object[] anAttribuesArray, out XmlListObjectAttribute[] ListObjects)
        {
            List<XmlListObjectAttribute> lAttrLst = new List<XmlListObjectAttribute>();

            for (int i = 0; i < anAttribuesArray.Length; i++)
            {
                if (anAttribuesArray[i] is XmlListObjectAttribute)
                {
                    lAttrLst.Add((XmlListObjectAttribute)anAttribuesArray[i]);
                }
            }

            ListObjects = lAttrLst.ToArray();
        }

        /// <summary>
        /// Builds an element name from the property name, or from the type name when aPropInfo is
        /// null. The first XmlRename in the array replaces either name outright.
        /// </summary>
        protected string GetSerializationName(Type aType, PropertyInfo aPropInfo, object[] anXmlAttributesArray)
        {
            string _name = ((aPropInfo == null) ? aType.Name : aPropInfo.Name);

            var stag = _name.IndexOf('`');
            if (stag >= 0)
            {
                // The cut ends at the backtick, so List`1 becomes List.
                _name = _name.Substring(0, stag);
            }

            for (int i = 0; i < anXmlAttributesArray.Length; i++)
            {
                if (anXmlAttributesArray[i] is XmlRename)
                {
                    return ((XmlRename)anXmlAttributesArray[i]).Name;
                }
            }

            return _name;
        }

        /// <summary>
        /// Returns the first value-map marker, or null when there is none.
        /// </summary>
        protected XmlValueMapAttribute GetValueMap(object[] anAttribuesArray)
        {
            for (int i = 0; i < anAttribuesArray.Length; i++)
            {
                if (anAttribuesArray[i] is XmlValueMapAttribute)
                {
                    return (XmlValueMapAttribute)anAttribuesArray[i];
                }
            }

            return null;
        }

        protected bool IncludesIgnoreAttribute(object[] anAttribuesArray)
        {
            return IncludesIgnoreAttribute(anAttribuesArray, false);
        }

        /// <summary>
        /// Only the first XmlSkip in the array decides. With anIncludeReadOnly set, a skip marked
        /// IsReadOnly reports false, so the property is still read; otherwise any skip reports
        /// true.
        /// </summary>
        protected bool IncludesIgnoreAttribute(object[] anAttribuesArray, bool anIncludeReadOnly)
        {
            for (int i = 0; i < anAttribuesArray.Length; i++)
            {
                if (anAttribuesArray[i] is XmlSkip)
                {
                    if (anIncludeReadOnly)
                    {
                        return !(((XmlSkip)anAttribuesArray[i]).IsReadOnly);
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Adds each class-level XmlSkip name to the dictionary; the same name twice, or a null
        /// name, makes StringDictionary.Add throw.
        /// </summary>
        protected void ListPropertiesToIgnore(object[] anAttribuesArray, StringDictionary aDictionary)
        {
            for (int i = 0; i < anAttribuesArray.Length; i++)
            {
                if (anAttribuesArray[i] is XmlSkip)
                {
                    aDictionary.Add(((XmlSkip)anAttribuesArray[i]).Name, null);
                }
            }
        }


        /// <summary>
        /// Builds a fresh document whose root element is the object, then saves it to the stream.
        /// </summary>
        public void Serialize(object anObject, Stream aStream)
        {

            XmlDocument xmldoc = new XmlDocument();
            Serialize(anObject, xmldoc);
            xmldoc.Save(aStream);
        }
        public void Serialize(object anObject, string aFileName)
        {

            XmlDocument xmldoc = new XmlDocument();
            Serialize(anObject, xmldoc);
            xmldoc.Save(aFileName);
        }
        /// <summary>
        /// Appends the object's element under aXmlNode; on an XmlDocument that already has a root
        /// element the append throws.
        /// </summary>
        public void Serialize(object anObject, XmlNode aXmlNode)
        {
            DoSerialize(anObject, aXmlNode, string.Empty);

        }

        /// <summary>
        /// Writes one element per non-null item, in enumeration order. ListObjects is only needed
        /// for custom names. A marker matches only the item's exact runtime type, so a derived item
        /// does not use its base type's marker.
        /// </summary>
        protected void SerializeEnumerable(IEnumerable anEnumerable, XmlNode aXmlNode, XmlListOptionsAttribute Options, XmlListObjectAttribute[] ListObjects)
        {
            if (ListObjects == null)
                throw new Exception("Containers must have a XmlListObjectAttribute");

            XmlNode lParent = null;

            // GroupUnderNode adds the wrapper element even when there are no items, so an empty
            // list is written as an empty group element.
            switch (Options.GroupingOption)
            {
                case XmlListGroupingOptions.GroupUnderRoot:
                    lParent = aXmlNode;
                    break;

                case XmlListGroupingOptions.GroupUnderNode:
                    lParent = DOMHelper.AddChildNode(aXmlNode, Options.GroupingNodeName, string.Empty);
                    break;
            }

            IEnumerator enumerator = anEnumerable.GetEnumerator();

            int listcount = 0;

            while (enumerator.MoveNext())
            {
                // A null item has no type to write; it is left out and still counts for Num.
                if (enumerator.Current == null)
                {
                    listcount++;
                    continue;
                }

                string name = string.Empty;

                var lListObject = ListObjects.FirstOrDefault(p => p.ItemType == enumerator.Current.GetType());

                switch (Options.ItemNamingOption)
                {
                    case XmlItemNamingOptions.PreserveClassName:
                        // The short type name, which reading matches.
                        name = enumerator.Current.GetType().Name;
                        break;

                    case XmlItemNamingOptions.UseCustomName:
                        // An item type with no marker keeps the empty name, so the class name is
                        // used.
                        if (lListObject != null)
                            name = lListObject.CustomItemName;
                        break;
                }


                // Example: items a, null and b are written with Num 0 and Num 2.
                if (Options.AddItemIndexNumber)
                {
                    this.DoSerialize(enumerator.Current, lParent, name, listcount);
                }

                else
                {
                    this.DoSerialize(enumerator.Current, lParent, name);
                }

                listcount++;

            }
        }
    }
}
