/*
 * Holds demo license timing data: a Duration count and two dates, each date tagged with the text
 * patterns for its XML form.
 */
using System;
using PrilaRio.XML;
using System.Xml.Serialization;

namespace PrilaRio.SoftwareProtection
{
    /// <summary>
    /// Demo License Xml Serializable/Deserializable Class
    /// </summary>
    public class Demo
    {
        internal virtual void Reset()
        {
            Duration = 0;
            // Expires becomes the reset moment, not now plus Duration.
            Expires = DateTime.Now;
            LastCheck = DateTime.Now;
        }

        public virtual Int32 Duration { get; set; }
        [XmlFormat("ToString", "MM/dd/yyyy", "MM/dd/yy")]
        public virtual DateTime Expires { get; set; }
        /// <summary>
        /// The listed patterns accept both month-first and day-first orders, with two- or
        /// four-digit years.
        /// </summary>
        [XmlFormat("ToString", "M/d/yy", "M/d/yyyy", "d/M/yy", "d/M/yyyy", "MM/dd/yyyy", "MM/dd/yy")]
        public virtual DateTime LastCheck { get; set; }
    }
}
