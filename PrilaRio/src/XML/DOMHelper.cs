/*
 * Small DOM helpers the serializer uses to add elements and attributes; each creates its node in
 * the parent's owner document before attaching it.
 */
using System.Xml;
namespace PrilaRio.XML {
	public static class DOMHelper {
		public static XmlNode AddRootNode(XmlDocument anXmlDocument, string aNodeName) {
			XmlNode result = anXmlDocument.CreateElement(aNodeName);
			anXmlDocument.AppendChild(result);
			return result;
		}

		public static XmlNode AddChildNode(XmlNode aParentNode, string aNodeName, string aNodeValue) {
			//if it is a root document use it as the owner document
			XmlDocument aXmlDocument;
			// A document is its own owner, since its OwnerDocument is null.
			if (aParentNode is XmlDocument) {
				aXmlDocument = (XmlDocument)aParentNode;
			} else {
				aXmlDocument = aParentNode.OwnerDocument;
			}
			
			XmlElement newNode = aXmlDocument.CreateElement(aNodeName);
			// Null or empty text adds no text node, so the element stays empty.
			if (!string.IsNullOrEmpty(aNodeValue))
				newNode.InnerText = aNodeValue;
			aParentNode.AppendChild(newNode);
			return newNode;
		}

		public static System.Xml.XmlAttribute AddAttribute(XmlNode aNode, string anAttributeName, string anAttributeValue) {
			// A document itself has no owner document, so no attribute is created and null is
			// returned.
			if(aNode.OwnerDocument == null) return null;

			System.Xml.XmlAttribute result = aNode.OwnerDocument.CreateAttribute(anAttributeName);
			result.Value = anAttributeValue;
			
			// Append replaces an existing attribute of the same name.
			if(aNode.Attributes != null)
				aNode.Attributes.Append(result);

			return result;
		}

		public static XmlDocument CreateXmlDocument(string aRootNodeName) {
			XmlDocument xmlDocument = new XmlDocument();
			// A null or empty name gives a document with no root element.
			if (string.IsNullOrEmpty(aRootNodeName))
				return xmlDocument;

			XmlElement xmlElement = xmlDocument.CreateElement(aRootNodeName);
			xmlDocument.AppendChild(xmlElement);

			return xmlDocument;
		}
	}
}
