using System;
using PrilaRio.XML;
using System.Xml.Serialization;

namespace PrilaRio.SoftwareProtection
{
    /// <summary>
    /// Configuration Xml Serializable/Deserializable Class
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Initializes/Resets Member Variables
        /// </summary>
        internal virtual void Reset()
        {
            // Reset only restores OnlineUpdate to false; Stored keeps whatever value it already
            // had.
            OnlineUpdate = false;
        }


        public virtual Boolean OnlineUpdate { get; set; }
        [XmlFormat("ToString", "MM/dd/yyyy HH:mm:ss", "MM/dd/yy HH:mm:ss")]
        public DateTime Stored { get; set; }
    }
}
