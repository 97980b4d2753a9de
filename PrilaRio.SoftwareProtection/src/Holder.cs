/*
 * Holds license holder details and key strings for XML storage, and Reset gives every field a
 * defined starting value.
 */
using System;
using System.Xml.Serialization;
using PrilaRio.XML;

namespace PrilaRio.SoftwareProtection
{
    /// <summary>
    /// Holder Xml Serializable/Deserializable Class
    /// </summary>
    public class Holder
    {
        internal virtual void Reset()
        {
            // Reset leaves the strings empty rather than null and sets the kind to Demo.
            Description = String.Empty;
            HaspKey = String.Empty;
            Kind = LicenseKind.Demo;
            Password = String.Empty;
            SoftKey = String.Empty;
            UserName = String.Empty;
            USID = String.Empty;
        }

        public virtual String Description { get; set; }
        public virtual String HaspKey { get; set; }
        /// <summary>
        /// The property is tagged to be stored under the name Type, with Demo and Permanent written
        /// as 0 and 1.
        /// </summary>
        [XmlRename("Type")]
        [XmlValueMap("Demo=0,Permanent=1")]
        public virtual LicenseKind Kind { get; set; }
        public virtual String Password { get; set; }
        [XmlRename("SoftKey")]
        public virtual String SoftKey { get; set; }
        public virtual String UserName { get; set; }
        public virtual String USID { get; set; }
    }
}
