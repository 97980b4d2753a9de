/*
 * Maps objects to and from XML by reflection, steered by attributes derived from BaseXmlAttribute
 * on classes and properties. Writing starts in DoSerialize, which adds one element per object, a
 * child element per public property in the order GetSequencedProperties gives, and an element per
 * item for enumerables through SerializeEnumerable, recursing into nested objects. Reading starts
 * in DoDeserialize, which finds each property's element by the same GetSerializationName, converts
 * its text by property type, recurses into class-typed properties and fills IList items through
 * DeserializeList. Both directions share the helpers that read skip, rename, value-map and list
 * attributes, so property element names match.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
#endregion
namespace PrilaRio.XML {
  public class AdvancedXmlSerializer
  {
    /// <summary>
    /// Copies each attribute implementing IXmlAttributeWithValue onto the node as an XML attribute;
    /// aPropertyInfo is null when the attributes come from the class rather than a property.
    /// </summary>
    protected static void AddNodeAttributes(XmlNode aXmlNode, IEnumerable<object> anAttributeArray, object anObject, PropertyInfo aPropertyInfo) {

      foreach(var xmlNodeAttribute in anAttributeArray.OfType<IXmlAttributeWithValue>()){
        XmlDynamicAttribute dynAttribute = xmlNodeAttribute as XmlDynamicAttribute;
        // A dynamic attribute gets the owning object and property before its Value is read below,
        // so the value is fetched with them in place.
        if (dynAttribute != null) {
          dynAttribute.TargetObject = anObject;
          dynAttribute.TargetProperty = aPropertyInfo;
        }

        string attributeName = xmlNodeAttribute.Name;
        string attributeValue = xmlNodeAttribute.Value;  
        // Two attributes with the same name leave only the later one on the node.
        DOMHelper.AddAttribute(aXmlNode, attributeName, attributeValue);
      }
    }
      
    public void Deserialize(object anObject, Stream aStream) {
      // An empty seekable stream leaves the object untouched instead of letting XmlDocument.Load
      // fail on missing root content; a stream that can't seek has no Length and is loaded as is.
      if(aStream.CanSeek && aStream.Length == 0) return;

      XmlDocument xmlDocument = new XmlDocument();
      xmlDocument.Load(aStream);
      Deserialize(anObject, xmlDocument);
    }

    public void Deserialize(object anObject, string aFileName) {
      XmlDocument xmlDocument = new XmlDocument();
      xmlDocument.Load(aFileName);
      Deserialize(anObject, xmlDocument);
    }
      
    /// <summary>
    /// A whole XmlDocument is read from its root element.
    /// </summary>
    public void Deserialize(object anObject, XmlNode aXmlNode) {
      DoDeserialize(anObject, aXmlNode);
    }
      
    /// <summary>
    /// Appends items to aList and never clears it, so existing items are kept; the Num attribute
    /// from SerializeEnumerable is not read, so items arrive in document order.
    /// </summary>
    protected void DeserializeList(object aList, XmlNode aXmlNode, XmlListOptionsAttribute options, XmlListObjectAttribute[] listObjects) {

      XmlNode parentNode = null;

      switch(options.GroupingOption) {
        case XmlListGroupingOptions.GroupUnderRoot:
          parentNode = aXmlNode; 
          break;

        case XmlListGroupingOptions.GroupUnderNode:
          // The grouping name is used as an XPath relative to the list's element, and the first
          // match is taken.
          parentNode = aXmlNode.SelectSingleNode(options.GroupingNodeName); 
          break;
      }


   		// A missing grouping element, or an unknown grouping option, means no items, and this
   		// return comes before the listObjects check.
   		if (parentNode == null) return;
      if (listObjects == null) throw new Exception("Containers must have a XmlListObjectAttribute");

      Type anEnumerableType = aList.GetType();

      foreach (XmlNode itemNode in parentNode.ChildNodes) {
        XmlListObjectAttribute listObject = null;
        switch (options.ItemNamingOption) {
          case XmlItemNamingOptions.PreserveClassName:
            // Compares the element name with the short type name, without namespace; the first
            // matching entry wins, and elements that match no entry are skipped.
            listObject = listObjects.FirstOrDefault(p => p.ItemType.Name == itemNode.Name);
            break;

          case  XmlItemNamingOptions.UseCustomName:
            listObject = listObjects.FirstOrDefault(p => p.CustomItemName == itemNode.Name);
            break;
        }

        if (listObject != null) {
          if (listObject.ItemType == typeof(string)) {
            // Add is found by name through reflection, so the list type needs an Add method that
            // accepts the item value; string items take the element's text as it is.
            anEnumerableType.InvokeMember("Add", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, aList, new object[] { itemNode.InnerText });
          } else if (listObject.ItemType.IsEnum) {
            // Enums are written as their text, so they are parsed back from it.
            anEnumerableType.InvokeMember("Add", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, aList, new object[] { Enum.Parse(listObject.ItemType, itemNode.InnerText, true) });
          } else {
            // Other item types need a public parameterless constructor, and each is filled from
            // its own element before it is added.
            object itemObject = Activator.CreateInstance(listObject.ItemType);
            DoDeserialize(itemObject, itemNode);
            anEnumerableType.InvokeMember("Add", BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, aList, new object[] { itemObject });
          }
        }
      } //foreach
    } //DeserializeList
   
    

    public void DeserializeXml(object anObject, string aXml) {
      XmlDocument xmlDocument = new XmlDocument();
      xmlDocument.LoadXml(aXml);
      Deserialize(anObject, xmlDocument);
    }
    
    protected void DoDeserialize(object anObject, XmlNode aXmlNode) {
      // A document is read from its root element; any other node is read as the object's own
      // element.
      XmlNode node = aXmlNode is XmlDocument ? ((XmlDocument)aXmlNode).DocumentElement : aXmlNode;


      Type anObjectType = anObject.GetType();
      object[] classAttributesArray = anObjectType.GetCustomAttributes(typeof(BaseXmlAttribute), true);
      StringDictionary aStringDictionary = new StringDictionary();
      // StringDictionary keys ignore case, so a class-level skip name "count" also skips a
      // property named Count.
      ListPropertiesToIgnore(classAttributesArray, aStringDictionary);
      
      // Only objects implementing IXmlAttributeValueProvider receive class-level dynamic attribute
      // values.
      var dynamicAttributeProvider = anObject as IXmlAttributeValueProvider;
      if(dynamicAttributeProvider != null) {
        foreach(var dynAttribute in classAttributesArray.OfType<XmlDynamicAttribute>()) {
          // Dynamic attribute values are read from the element read, the document's root element
          // when a document is passed.
          if(node != null && node.Attributes != null) {
            var attribute = node.Attributes[dynAttribute.Name];
            if(attribute != null) {
              dynamicAttributeProvider.SetXmlAttributeValue(dynAttribute.Name, attribute.Value);
            }
          }
        }
      }

      PropertyInfo[] aPropInfoArray = anObjectType.GetProperties();
      foreach (PropertyInfo aPropInfo in aPropInfoArray) if (!aStringDictionary.ContainsKey(aPropInfo.Name.ToLowerInvariant())) {
          object[] propAttributesArray = aPropInfo.GetCustomAttributes(typeof(BaseXmlAttribute), true);

          // Passing true lets an XmlSkip whose IsReadOnly is set still be read here, even though
          // DoSerialize never writes that property.
          if (IncludesIgnoreAttribute(propAttributesArray, true)) continue;
          // Indexers cannot be read or set without arguments, and are never written.
          if (aPropInfo.GetIndexParameters().Length > 0) continue;

          string serializationName = GetSerializationName(aPropInfo.DeclaringType, aPropInfo, propAttributesArray);

          if (node != null) {
            // A missing element leaves the property unchanged.
            XmlNode subNode = node.SelectSingleNode(serializationName);
            if (subNode != null) {
              string propValueString = subNode.InnerText;
              XmlValueMapAttribute valueMap = GetValueMap(propAttributesArray);

              if (valueMap != null) {
                // The mapping runs before type conversion, so the converters below see the mapped
                // text.
                propValueString = valueMap.MapFromXml(propValueString);
              }
              object propValue = null;
              // A nullable value type is read as its underlying type; its empty element (null)
              // leaves the property unchanged.
              Type propValueType = Nullable.GetUnderlyingType(aPropInfo.PropertyType) ?? aPropInfo.PropertyType;
              if (propValueType != aPropInfo.PropertyType && propValueString.Length == 0) continue;
              if (propValueType == typeof(string))
                propValue = propValueString;
              else if (propValueType == typeof(uint)) {
                try {
                  // Parse uses the current culture and throws on empty text; the error is rethrown
                  // with the property name appended, as in "... (Property: Count)".
                  propValue = UInt32.Parse(propValueString);
                }
                catch (Exception anException) {
                  throw new Exception(string.Format("{0} (Property: {1})", anException.Message, aPropInfo.Name), anException);
                }
              }
              else if (propValueType == typeof(int)) {
                try {
                  propValue = int.Parse(propValueString);
                }
                catch (Exception anException) {
                  throw new Exception(string.Format("{0} (Property: {1})", anException.Message, aPropInfo.Name), anException);
                }
              }
#pragma warning disable 618 // Type or member is obsolete
              else if (propValueType == typeof(bool)) {
                // A one-character value is true unless it is "0", so "1" and "x" both give true;
                // longer text goes to bool.Parse, which accepts "true" or "false" in any case and
                // throws on "yes".
                if (propValueString.Length == 1) {
                  propValue = propValueString != "0";
                }
                else {
                  propValue = bool.Parse(propValueString);
                }
              }
#pragma warning restore 618
              else if (propValueType.IsEnum) {

                // Empty text leaves propValue null, so the property keeps its value; the parse
                // ignores case and throws with the property name on an unknown name.
                if (propValueString.Length > 0) {
                  try {
                    propValue = Enum.Parse(propValueType, propValueString, true);
                  }
                  catch (Exception ex) {
                    throw new Exception(
                        string.Format("{0} (Property: {1})", ex.Message, aPropInfo.Name), ex);
                  }
                }
              }
              else if (propValueType.IsClass) {
                // An empty element, which DoSerialize writes for a null reference, keeps the
                // current value even when that value is not null.
                if (string.IsNullOrEmpty(propValueString)) {
                  //No associated xml code. Skip!
                  continue;
                }

                //complex object dectected, create its instance and deserialize
                propValue = aPropInfo.GetValue(anObject, null);
                // The existing instance is reused so that a read-only property can still be filled
                // in place; a null value on a property without a setter throws.
                if (propValue == null) {
                  if (aPropInfo.CanWrite) {
                    propValue = Activator.CreateInstance(propValueType.UnderlyingSystemType);
                  }
                  else {
                    throw new Exception(string.Format("Cannot write property: {0}", aPropInfo.Name));
                  }
                }

                // The element's text goes to SetValue only when the property carries
                // XmlClassValue; otherwise the object is read from the element's children.
                if(propAttributesArray.Select<XmlClassValue>() != null && propValue is IXmlClassValueProvider) {
                  var valProvider = propValue as IXmlClassValueProvider;
                  valProvider.SetValue(propValueString);
                }
                else {
                  DoDeserialize(propValue, subNode);
                }
              }
              else {
                // Any other value type, such as double or DateTime, needs an XmlFormat to convert
                // the text; without one the read throws, naming the type, element and text.
                var formatConverter = propAttributesArray.Select<XmlFormat>() as XmlFormat;
                if(formatConverter != null) {
                  propValue = formatConverter.ConvertBack(anObject, propValueString, aPropInfo);
                }
                else {
                  throw new Exception(string.Format("Unexpected property of type {0} in node {1}. Value '{2}'", aPropInfo.PropertyType.Name, subNode.Name, subNode.InnerText));
                }
              }

              // A null result and a property without a setter both leave the value as it was.
              if (propValue != null) {
                if (aPropInfo.CanWrite)
                  aPropInfo.SetValue(anObject, propValue, null);
              }
            }
          }
        }

      // List items are read after the properties, from the same element, and only for IList
      // objects.
      if (anObject is IList) {
        XmlListOptionsAttribute listOptions;
        GetlistOptionsAttribute(classAttributesArray, out listOptions);

        XmlListObjectAttribute[] listObjects;
        GetlistObjectsAttributes(classAttributesArray, out listObjects);

        DeserializeList(anObject, node, listOptions, listObjects);
      }
    } //DoDeserialize

      

    /// <summary>
    /// Appends one element for anObject and returns it, or returns null when a class-level
    /// XmlDynamicSkip says to leave the object out; an aIndex of 0 or more is written as a Num
    /// attribute.
    /// </summary>
    protected XmlNode DoSerialize(object anObject, XmlNode aParentNode, string userDefinedRootName, int aIndex = -1) {
      StringDictionary aStringDictionary = new StringDictionary();

      Type anObjectType = anObject.GetType();
      object[] classAttributesArray = anObjectType.GetCustomAttributes(typeof(BaseXmlAttribute), true);

      // An empty root name falls back to the class name or its XmlRename; SerializeEnumerable
      // passes an empty name when no custom item name matched.
      string serializationName = userDefinedRootName != ""  
        ? userDefinedRootName
        : GetSerializationName(anObject.GetType(), null, classAttributesArray);
     
  
      // The check comes before any element is created, so a skipped object leaves nothing in the
      // parent.
      if (IncludesDynamicIgnoreAttribute(classAttributesArray, null, anObject)) {
        return null;
      }
      XmlNode rootNode = DOMHelper.AddChildNode(aParentNode, serializationName, string.Empty);

      // Strings and enums are written as bare text, an enum by its name, with no attributes or
      // properties; DeserializeList reads them back the same way.
      if (anObjectType == typeof(string) || anObjectType.IsEnum) {
        rootNode.InnerText = anObject.ToString();
        return rootNode;
      }

      AddNodeAttributes(rootNode, classAttributesArray, anObject, null);
      if (aIndex > -1) {
        DOMHelper.AddAttribute(rootNode, "Num", aIndex.ToString());
      }

      ListPropertiesToIgnore(classAttributesArray, aStringDictionary);

      // Static nodes are appended before any property, so they come first in the element.
      foreach (var staticNode in classAttributesArray.OfType<XmlStaticNode>()) {
        DOMHelper.AddChildNode(rootNode, staticNode.Name, staticNode.Value);
      }

      var aPropInfoArray = GetSequencedProperties(anObject);
      if (aPropInfoArray !=null) {
        foreach (PropertyInfo aPropInfo in aPropInfoArray) {
          XmlNode xmlNode = null;

          // Class-level skip names are matched without regard to case.
          if (aStringDictionary.ContainsKey(aPropInfo.Name.ToLowerInvariant())) {
            continue;
          }

          var indexParameters = aPropInfo.GetIndexParameters();
          if(indexParameters.Length > 0) {
            continue;
          }

          var propAttributesArray = aPropInfo.GetCustomAttributes(typeof(BaseXmlAttribute), true);
          
          // Any XmlSkip skips the property here, whatever its IsReadOnly is set to.
          if (IncludesIgnoreAttribute(propAttributesArray))
            continue;

          if (IncludesDynamicIgnoreAttribute(propAttributesArray, aPropInfo, anObject)) {
            continue;
          }

          // A value type always boxes to a non-null value, except a Nullable without a value,
          // which comes back as null.
          object propValue = aPropInfo.GetValue(anObject, null);
          // A property that returns the object itself, as an array's SyncRoot does, would be
          // written without end.
          if (ReferenceEquals(propValue, anObject)) continue;
          
          var serializationConstraint = propAttributesArray.Select<XmlDefault>() as XmlDefault;

          if (aPropInfo.PropertyType.IsValueType || aPropInfo.PropertyType == typeof(string)) {
            serializationName = GetSerializationName(aPropInfo.DeclaringType, aPropInfo, propAttributesArray);

            if (propValue != null) {
              XmlValueMapAttribute valueMap = GetValueMap(propAttributesArray);
              if (valueMap == null) {

                var format = propAttributesArray.Select<XmlFormat>() as XmlFormat;

                if (format == null) {
                  // The ToString text follows the current culture for numbers and dates.
                  xmlNode = DOMHelper.AddChildNode(rootNode, serializationName, serializationConstraint == null ? propValue.ToString() : serializationConstraint.Check(propValue).ToString());
                }
                else {
                  if (serializationConstraint == null) {
                    xmlNode = DOMHelper.AddChildNode(rootNode, serializationName, format.Convert(propValue));
                  }
                  else {
                    // Formatting comes first, so Check sees the formatted string rather than the
                    // raw value.
                    var propStrValue = format.Convert(propValue);
                    xmlNode = DOMHelper.AddChildNode(rootNode, serializationName, serializationConstraint.Check(propStrValue).ToString());
                  }
                }
              } else {
                // A value map takes precedence: XmlFormat and XmlDefault are not applied.
                xmlNode = DOMHelper.AddChildNode(rootNode, serializationName, valueMap.MapToXml(propValue.ToString()));
              }
            }
            else {
              // On reading, this empty element gives "" for a string and leaves a Nullable
              // unchanged.
              xmlNode = DOMHelper.AddChildNode(rootNode, serializationName, String.Empty);
            }
          }
          else {
            if (propValue == null) {
              serializationName = GetSerializationName(aPropInfo.DeclaringType, aPropInfo, propAttributesArray);
              xmlNode = DOMHelper.AddChildNode(rootNode, serializationName, String.Empty);
              //it is valid, output a null object.
            }
            else {
              var selfValueProvider = propValue as IXmlClassValueProvider;
              if(selfValueProvider != null) {
                serializationName = GetSerializationName(aPropInfo.DeclaringType, aPropInfo, propAttributesArray);
                // Any value implementing IXmlClassValueProvider is written as its GetValue text,
                // whether or not the property carries XmlClassValue.
                xmlNode = DOMHelper.AddChildNode(rootNode, serializationName, selfValueProvider.GetValue());
              }
              else {
                // The nested element is named after the property and has no index; the call
                // returns null if the nested object is dynamically skipped.
                xmlNode = DoSerialize(propValue, rootNode, GetSerializationName(aPropInfo.DeclaringType, aPropInfo, propAttributesArray), -1);
              }
            }
          }

          if (xmlNode != null) {
            // For a nested object, these property-level attributes are added next to the
            // class-level ones that its own call already added.
            AddNodeAttributes(xmlNode, propAttributesArray, anObject, aPropInfo);
          }

        }
      }

      // Any IEnumerable gets its items written after its properties; strings returned earlier.
      IEnumerable enumerable = anObject as IEnumerable;
      if (enumerable == null) {
        return rootNode;
      }

      
      XmlListObjectAttribute[] listObjects;
      XmlListOptionsAttribute listOptions;      
      GetlistOptionsAttribute(classAttributesArray, out listOptions);
      GetlistObjectsAttributes(classAttributesArray, out listObjects);

      SerializeEnumerable(enumerable, rootNode, listOptions, listObjects);
      return rootNode;
        } //DoSerialize
    
    /// <summary>
    /// Without XmlSequenceable, properties come in reflection order. With Sequence.Numberical, only
    /// XmlSequence properties are returned, sorted by Order, followed by the remaining properties
    /// by name when IncludeUnsequencedProperties is set. Any other Sequence value sorts all
    /// properties by name.
    /// </summary>
    static PropertyInfo[] GetSequencedProperties(object source){
      Type anObjectType = source.GetType();

      var sequenceOptions = anObjectType.GetCustomAttributes(typeof(XmlSequenceable), true).FirstOrDefault(q => q is XmlSequenceable) as XmlSequenceable;
      

      if(sequenceOptions == null){
        return anObjectType.GetProperties();
      }


      PropertyInfo[] propertiesArray;

      if(sequenceOptions.Sequence == Sequence.Numberical){

        List<PropertyInfo> props = new List<PropertyInfo>();
        foreach(var propInfo in anObjectType.GetProperties()){
          var sequencedProperty = propInfo.GetCustomAttributes(typeof(XmlSequence), true).FirstOrDefault(q => q is XmlSequence) as XmlSequence;
          
          // Properties without XmlSequence are dropped here, so they are never written unless
          // IncludeUnsequencedProperties adds them back.
          if(sequencedProperty != null){
            props.Add(propInfo);
          }
        }

          // The sequenced properties in Order; Order values may have gaps, and equal ones keep
          // their declared order.
          propertiesArray = props.OrderBy(q => (q.GetCustomAttributes(typeof(XmlSequence), true).FirstOrDefault(a => a is XmlSequence) as XmlSequence).Order).ToArray();

          if(sequenceOptions.IncludeUnsequencedProperties){
            props = new List<PropertyInfo>(anObjectType.GetProperties());
            var newResult = new List<PropertyInfo>(propertiesArray);

            foreach(var item in props.OrderBy(q => q.Name).Where(item => !newResult.Contains(item))){
              newResult.Add(item);
            }

            propertiesArray = newResult.ToArray();
          }         
      }
      else{
          var props = new List<PropertyInfo>(anObjectType.GetProperties());
          propertiesArray = props.OrderBy(q => q.Name).ToArray();
      }

      // The whole list is reversed, unsequenced tail included: B (Order 1), A (Order 5), then C
      // and Z become Z, C, A, B.
      if(sequenceOptions.Order == Order.Descending){
          return propertiesArray.Reverse().ToArray();
      }
         
      return propertiesArray;
    }


    /// <summary>
    /// Asks the first XmlDynamicSkip, if there is one, whether to leave out this object (prop null)
    /// or this property; without one, nothing is skipped.
    /// </summary>
    static bool IncludesDynamicIgnoreAttribute(object[] propAttributes, PropertyInfo prop, object anObject){
      var dynFilter = propAttributes.Select<XmlDynamicSkip>() as XmlDynamicSkip;
      return dynFilter != null && dynFilter.Value(anObject, prop) == true;
    }

    /// <summary>
    /// Takes the first XmlListOptionsAttribute, or a new default one when there is none.
    /// </summary>
    protected static void GetlistOptionsAttribute(IEnumerable<object> anAttribuesArray, out XmlListOptionsAttribute options) {      
      foreach (XmlListOptionsAttribute option in anAttribuesArray.OfType<XmlListOptionsAttribute>()) {
        options = option;
        return;        
      }

      options = new XmlListOptionsAttribute();
		}

    /// <summary>
    /// An absent attribute gives an empty array rather than null, so no item matches.
    /// </summary>
    protected static void GetlistObjectsAttributes(IEnumerable<object> anAttribuesArray, out XmlListObjectAttribute[] listObjects) {
      listObjects = anAttribuesArray.OfType<XmlListObjectAttribute>().ToArray();
    }
    
    protected static string GetSerializationName(Type aType, PropertyInfo aPropInfo, IEnumerable<object> anXmlAttributesArray) {
      string result = aPropInfo == null ? aType.Name : aPropInfo.Name;
      // A generic name such as "List`1" is cut at the backtick, giving "List".
      int underscoreIndex = result.IndexOf('`');
      if (underscoreIndex >= 0) {
        result = result.Substring(0, underscoreIndex);
      }

      // The first XmlRename replaces the name outright, with no backtick trimming.
      foreach (var xmlRename in anXmlAttributesArray.OfType<XmlRename>()) {
        return xmlRename.Name;
      }

      return result;
    }
    
    protected static XmlValueMapAttribute GetValueMap(IEnumerable<object> anAttribuesArray) {
      return anAttribuesArray.OfType<XmlValueMapAttribute>().FirstOrDefault();
    }
    
    /// <summary>
    /// Only the first XmlSkip counts. With anIncludeReadOnly true, it skips only when IsReadOnly is
    /// false.
    /// </summary>
    protected static bool IncludesIgnoreAttribute(IEnumerable<object> anAttribuesArray, bool anIncludeReadOnly = false) {
      foreach (var xmlSkipAttributeItem in anAttribuesArray.OfType<XmlSkip>()) {
        return anIncludeReadOnly ? xmlSkipAttributeItem.IsReadOnly == false : true;
      }

      return false;
    }

    protected static void ListPropertiesToIgnore(IEnumerable<object> anAttribuesArray, StringDictionary aDictionary) {
      foreach (XmlSkip xmlSkipAttributeItem in anAttribuesArray.OfType<XmlSkip>()) {
        // A name listed twice, or a null name, makes Add throw.
        aDictionary.Add(xmlSkipAttributeItem.Name, null);
      }
    }

    
    /// <summary>
    /// Builds a new document whose root is the object's element, then saves it.
    /// </summary>
    public void Serialize(object anObject, Stream aStream) {
      XmlDocument xmlDocument = new XmlDocument();
      Serialize(anObject, xmlDocument);

      xmlDocument.Save(aStream);
    }

    public void Serialize(object anObject, string aFileName) {
      XmlDocument xmlDocument = new XmlDocument();
      Serialize(anObject, xmlDocument);
      xmlDocument.Save(aFileName);
    }
    
    public void Serialize(object anObject, XmlNode aXmlNode) {
      DoSerialize(anObject, aXmlNode, String.Empty);
    }

    /// <summary>
    /// Writes each item as a child; null items are left out, and still count for Num.
    /// </summary>
    protected void SerializeEnumerable(IEnumerable anEnumerable, XmlNode aXmlNode, XmlListOptionsAttribute options, XmlListObjectAttribute[] listObjects) {
      if (listObjects == null) throw new Exception("Containers must have a XmlListObjectAttribute");

      XmlNode parentNode = null;

      // GroupUnderNode creates the grouping element even when there are no items, leaving it
      // empty.
      switch (options.GroupingOption) {
        case XmlListGroupingOptions.GroupUnderRoot: 
          parentNode = aXmlNode; 
          break;

        case XmlListGroupingOptions.GroupUnderNode: 
          parentNode = DOMHelper.AddChildNode(aXmlNode, options.GroupingNodeName, string.Empty); 
          break;
      }

      var numerator = anEnumerable.GetEnumerator();
      int index = 0;
      while (numerator.MoveNext()) {
        string nodeName = string.Empty;
        if (numerator.Current != null) {
          var currentType = numerator.Current.GetType();
          // Entries are matched by exact runtime type, so an item of a derived type does not use
          // its base type's entry.
          XmlListObjectAttribute objectInfo = listObjects.FirstOrDefault(p => p.ItemType == currentType);

          switch(options.ItemNamingOption){
            case XmlItemNamingOptions.PreserveClassName: 
              nodeName = currentType.Name; 
              break;

            case XmlItemNamingOptions.UseCustomName:
              // With no matching entry nodeName stays empty, and DoSerialize names the element
              // after the item's class.
              if (objectInfo != null) {
                nodeName = objectInfo.CustomItemName;
              }
              break;
          }

          // A null item has no type to write, so only the others are written.
          if (options.AddItemIndexNumber) {
            DoSerialize(numerator.Current, parentNode, nodeName, index);
          }
          else {
            DoSerialize(numerator.Current, parentNode, nodeName);
          }
        }

        index++;
      }
    }    
  }
}
