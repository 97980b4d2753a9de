/*
 * Creates elements and attributes in the document that owns a given node and appends them there,
 * and creates a new document with an optional root element.
 */
using System.Xml;

namespace PrilaRio.XML
{
	public static class DOMHelper
	{
		
		public static XmlNode AddRootNode(XmlDocument anXmlDocument, string aNodeName)
		{

			XmlNode _node = anXmlDocument.CreateElement(aNodeName);
			anXmlDocument.AppendChild(_node);
			return _node;

		}
		
		/// <summary>
		/// A parent that is itself a document owns the new element. A null or empty value leaves
		/// the element without text, so it is written as an empty element.
		/// </summary>
		public static XmlNode AddChildNode(XmlNode aParentNode, string aNodeName, string aNodeValue)
		{
			XmlDocument _xmlOwnerDocument;

			if (aParentNode is XmlDocument)
				_xmlOwnerDocument = (XmlDocument)aParentNode;
			else 
				_xmlOwnerDocument = aParentNode.OwnerDocument;
		
			XmlNode _node = _xmlOwnerDocument.CreateElement(aNodeName);
			if (! string.IsNullOrEmpty( aNodeValue))
			{
				_node.InnerText  = aNodeValue;
			}
            aParentNode.AppendChild(_node);

			return _node;

		}
				
		/// <summary>
		/// aNode must belong to a document, because OwnerDocument is null for an XmlDocument
		/// itself.
		/// </summary>
		public static System.Xml.XmlAttribute AddAttribute(XmlNode aNode, string anAttributeName, string anAttributeValue)
		{	
			System.Xml.XmlAttribute _attribute = aNode.OwnerDocument.CreateAttribute(anAttributeName);
			_attribute.Value = anAttributeValue;
			aNode.Attributes.Append(_attribute);
			return _attribute;
		}

		public static XmlDocument CreateXmlDocument(string aRootNodeName)
		{
			XmlDocument _doc = new XmlDocument();

			if (! string.IsNullOrEmpty(aRootNodeName))
			{
				XmlNode _rootNode = _doc.CreateElement(aRootNodeName);
				_doc.AppendChild(_rootNode);

			}
			return _doc;
		}
		
		
	}
}
