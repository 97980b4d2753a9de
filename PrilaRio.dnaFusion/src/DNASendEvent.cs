/*
 * Holds the fields of one access-control event and sends it as XML to an outbound message queue.
 * ToXmlElement writes the fields as child elements of a DNAEvent element, and ToXmlDocument wraps
 * that element in a new document under a DNAEvents root. SendEvent first asks
 * DNAFusion.IsMsmqRunning, then opens the "dnaFusion-event" queue and sends the built document.
 * The XML is built inside the send attempt, so a missing EventIndex or EventDateTime is caught and
 * logged there, and SendEvent returns false.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using Gurock.SmartInspect;
using Jalvaro.Integration;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;

namespace PrilaRio.dnaFusion
{
    public partial class DNASendEvent
    {
        /// <summary>
        /// The constructor copies this into SystemID, and ToXmlElement writes it as the Source
        /// element.
        /// </summary>
        public const int AxisSystemId = 5;

        public DNASendEvent()
        {
            // Every new event starts with this source. SystemID has a public setter, so callers
            // may replace it before serializing.
            SystemID = AxisSystemId;
        }

        public virtual string Address { get; set; }
        public virtual int CameraID { get; set; }
        public virtual string CardNumber { get; set; }
        public virtual string FacilityCode { get; set; }
        /// <summary>
        /// Left at its default DateTime.MinValue, this makes ToXmlElement throw, so it must be set
        /// before sending.
        /// </summary>
        public virtual DateTime EventDateTime { get; set; }
        /// <summary>
        /// ToXmlElement refuses the value -1. The default 0 is accepted and serialized.
        /// </summary>
        public virtual int EventIndex { get; set; }
        public virtual string FirstName { get; set; }
        public virtual string HardwareDescription { get; set; }
        public virtual string LastName { get; set; }
        public int SystemID { get; set; }
        public virtual string TransactionData { get; set; }
        public virtual string UniqueID { get; set; }
        public virtual string Token { get; set; }
        public virtual string Controller { get; set; }
        public virtual int UserID { get; set; }
        public virtual int KeycardID { get; set; }
        public virtual string Door { get; set; }
        public virtual int HostMacro { get; set; }
        public virtual int PackedAddress { get; set; }
        public virtual int Priority { get; set; }

        /// <summary>
        /// The door's or controller's unique key, written as the Controller element.
        /// </summary>
        public virtual string UniqueKey { get { return Controller; } set { Controller = value; } }

        /// <summary>
        /// When a held event was put aside to wait for its details; MaxValue while none waits.
        /// </summary>
        public DateTime StashedTime { get; set; } = DateTime.MaxValue;

        /// <summary>
        /// Builds a fresh document for each call. ToXmlElement's checks run before the root is
        /// attached, so a refused event yields an exception rather than a partial document.
        /// </summary>
        public XmlDocument ToXmlDocument()
        {
            var xmlDoc = new XmlDocument {PreserveWhitespace = false};
            var root = xmlDoc.CreateElement("DNAEvents");
            var eventNode = ToXmlElement(xmlDoc);
            root.AppendChild(eventNode);
            xmlDoc.AppendChild(root);
            return xmlDoc;
        }

        /// <summary>
        /// The element is created in the given document but not appended to it, so the caller must
        /// attach it. The EventIndex and EventDateTime checks also throw ArgumentNullException, so
        /// a handler for ArgumentException catches them too.
        /// </summary>
        public XmlElement ToXmlElement(XmlDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            if (EventIndex == -1)
            {
                throw new ArgumentNullException("EventIndex");
            }
            if (EventDateTime == DateTime.MinValue)
            {
                throw new ArgumentNullException("EventDateTime");
            }

            var eventNode = document.CreateElement("DNAEvent");
            // Children are written in this fixed order. Several element names differ from the
            // properties: EventDateTime becomes EventTime, SystemID becomes Source,
            // TransactionData becomes EventDescription and UniqueID becomes ID. UniqueKey gets no
            // element of its own because it is Controller.
            XmlUtil.AddSubElement(document, eventNode, "CameraID", CameraID);
            XmlUtil.AddSubElement(document, eventNode, "CardNumber", CardNumber);
            XmlUtil.AddSubElement(document, eventNode, "EventTime", EventDateTime);
            XmlUtil.AddSubElement(document, eventNode, "EventIndex", EventIndex);
            XmlUtil.AddSubElement(document, eventNode, "FirstName", FirstName);
            XmlUtil.AddSubElement(document, eventNode, "HardwareDescription", HardwareDescription);
            XmlUtil.AddSubElement(document, eventNode, "LastName", LastName);
            XmlUtil.AddSubElement(document, eventNode, "Address", Address);
            XmlUtil.AddSubElement(document, eventNode, "Source", SystemID);
            XmlUtil.AddSubElement(document, eventNode, "EventDescription", TransactionData);
            XmlUtil.AddSubElement(document, eventNode, "ID", UniqueID);
            XmlUtil.AddSubElement(document, eventNode, "Token", Token);
            XmlUtil.AddSubElement(document, eventNode, "Controller", Controller);
            XmlUtil.AddSubElement(document, eventNode, "Door", Door);
            XmlUtil.AddSubElement(document, eventNode, "UserID", UserID);
            XmlUtil.AddSubElement(document, eventNode, "KeycardID", KeycardID);
            XmlUtil.AddSubElement(document, eventNode, "FacilityCode", FacilityCode);
            XmlUtil.AddSubElement(document, eventNode, "HostMacro", HostMacro);
            XmlUtil.AddSubElement(document, eventNode, "PackedAddress", PackedAddress);
            XmlUtil.AddSubElement(document, eventNode, "Priority", Priority);
            return eventNode;
        }

        /// <summary>
        /// Returns true only when the queue accepted the event, and then logs the message, if one
        /// is given. It returns false when MSMQ is not running, or when creating or sending to the
        /// queue throws; that exception is logged and not rethrown. Exceptions outside the send
        /// block are logged and rethrown. LeaveMethod runs on every path.
        /// </summary>
        public static bool SendEvent(DNASendEvent eventData, string message = null)
        {
            SiAuto.Main.EnterMethod("SendEvent");
            try
            {
                SiAuto.Main.LogObject("eventData", eventData);
                // When this reports false, no queue is created at all.
                if (DNAFusion.IsMsmqRunning())
                {
                    try
                    {
                        // A queue object is created on every call and is not kept between sends.
                        IMessageQueue eventQueue = MessageQueueFactory.CreateOutbound("dnaFusion-event");
                        // The whole document is sent, DNAEvents root included, not only the
                        // DNAEvent element.
                        eventQueue.Send(eventData.ToXmlDocument());
                        if (message != null) SiAuto.Main.LogMessage(message);
                        return true;
                    }
                    catch(Exception ex)
                    {
                        SiAuto.Main.LogException("Unable to send the event to the MSMQ", ex);
                    }
                }
                else
                {
                    SiAuto.Main.LogError("Unable to send the event, neither the DNA Driver or the MSMQ are running.");
                }
                return false;
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod("SendEvent");
            }
        }
    }
}
