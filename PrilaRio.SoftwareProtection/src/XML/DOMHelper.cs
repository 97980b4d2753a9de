/*
 * Small helpers that create elements and attributes in an XmlDocument and append them, returning
 * the new node so callers can nest further.
 */
namespace PrilaRio.SoftwareProtection.XML
{
    #region

    using System.Xml;

    #endregion

    internal static class DOMHelper
    {
        public static XmlNode AddRootNode(XmlDocument anXmlDocument, string aNodeName)
        {
            var lNode = anXmlDocument.CreateElement(aNodeName);
            anXmlDocument.AppendChild(lNode);
            return lNode;
        }

        /// <summary>
        /// A document parent has no OwnerDocument, so the document itself creates the element. A
        /// null or empty value leaves the element without any text node.
        /// </summary>
        public static XmlNode AddChildNode(XmlNode aParentNode, string aNodeName, string aNodeValue)
        {
            XmlDocument lDoc;
            if(aParentNode is XmlDocument) lDoc = (XmlDocument)aParentNode;
            else lDoc = aParentNode.OwnerDocument;

            var lNode = lDoc.CreateElement(aNodeName);
            if(!string.IsNullOrEmpty(aNodeValue))
            {
                lNode.InnerText = aNodeValue;
            }
            aParentNode.AppendChild(lNode);
            return lNode;
        }

        public static XmlAttribute AddAttribute(XmlNode aNode, string anAttributeName, string anAttributeValue)
        {
            // aNode must belong to a document and support attributes, as an element does. Append
            // replaces an existing attribute of the same name.
            var lAttr = aNode.OwnerDocument.CreateAttribute(anAttributeName);
            lAttr.Value = anAttributeValue;
            aNode.Attributes.Append(lAttr);
            return lAttr;
        }

        public static XmlDocument CreateXmlDocument(string aRootNodeName)
        {
            var lDoc = new XmlDocument();
            // A null or empty name returns a document with no root element.
            if(!string.IsNullOrEmpty(aRootNodeName))
            {
                var lNode = lDoc.CreateElement(aRootNodeName);
                lDoc.AppendChild(lNode);
            }
            return lDoc;
        }
    }
}
