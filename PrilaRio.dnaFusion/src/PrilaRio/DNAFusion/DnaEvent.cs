using System;
using System.Xml;
using Jalvaro.Integration;

namespace PrilaRio.DNAFusion
{
    /// <summary>
    /// An access-control event that is written out as one DNAEvent XML element.
    /// </summary>
    public class DnaEvent
    {
        public DnaEvent()
        {
            // Defaults mark the source; EventTime uses local time, which AsXml then writes
            // unchanged.
            Id = "0";
            Source = 14;
            SourceName = "JALVARO";
            EventTime = System.DateTime.Now;
        }

        /// <summary>
        /// Event ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Event source
        /// </summary>
        public int Source { get; set; }

        public string SourceName { get; set; }

        public DateTime EventTime { get; set; }

        /// <summary>
        /// Address of the remote device
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Remote event description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Remote event index
        /// </summary>
        public int EventIndex { get; set; }

        /// <summary>
        /// Remote device hardware type description
        /// </summary>
        public string HardwareDescription { get; set; }

        /// <summary>
        /// Camera ID
        /// </summary>
        public uint CameraId { get; set; }

        /// <summary>
        /// Host macro number
        /// </summary>
        public int HostMacro { get; set; }

        /// <summary>
        /// Device packed address
        /// </summary>
        public uint PackedAddress { get; set; }

        /// <summary>
        /// User last name
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// User first name
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// User ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Credential card number
        /// </summary>
        public long CardNumber { get; set; }

        /// <summary>
        /// Without a document, builds a new one with a DNAEvents root. With one, appends under its
        /// document element, which must already exist. Returns the XML of the whole document, not
        /// just this event.
        /// </summary>
        public string AsXml(XmlDocument doc = null)
        {
            XmlNode parentNode = null;
            if (doc == null)
            {
                doc = new XmlDocument();
                parentNode = doc.CreateElement("DNAEvents");
                doc.AppendChild(parentNode);
            } else
                parentNode = doc.DocumentElement;

            var node = doc.CreateElement("DNAEvent");
            parentNode.AppendChild(node);

            XmlUtil.AddSubElement(doc, node, "ID", Id);
            // The int fields are left out when they are -1, so unset indexes, macros and user IDs
            // must be -1, not 0.
            XmlUtil.AddSubElement(doc, node, "EventIndex", EventIndex);
            XmlUtil.AddSubElement(doc, node, "Source", Source);
            XmlUtil.AddSubElement(doc, node, "EventTime", EventTime);
            XmlUtil.AddSubElement(doc, node, "Address", Address);
            XmlUtil.AddSubElement(doc, node, "EventDescription", Description);
            XmlUtil.AddSubElement(doc, node, "HardwareDescription", HardwareDescription);
            XmlUtil.AddSubElement(doc, node, "HostMacro", HostMacro);
            // uint fields are always written, even when they are 0.
            XmlUtil.AddSubElement(doc, node, "CameraID", CameraId);
            XmlUtil.AddSubElement(doc, node, "Packed", PackedAddress);
            XmlUtil.AddSubElement(doc, node, "LastName", LastName);
            XmlUtil.AddSubElement(doc, node, "FirstName", FirstName);
            XmlUtil.AddSubElement(doc, node, "UserID", UserId);
            // CardNumber is a long, so it is formatted with the machine's UI culture.
            XmlUtil.AddSubElement(doc, node, "CardNumber", CardNumber);

            return doc.OuterXml;
        }
    }
}
