using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    /// <summary>
    /// This attribute writes a named Xml attribute whose value is provided by the target object.  The target object will need to implement
    /// the IXmlAttributeValueProvider
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class XmlDynamicAttribute : XmlNamedAttribute, IXmlAttributeWithValue
    {

        public XmlDynamicAttribute(string aName)
            : base(aName)
        {
        }

        /// <summary>
        /// Value of the Xml attribute, provided by the target object through IXmlAttributeValueProvider.
        /// </summary>
        public string Value
        {
            // TargetObject must be set and implement IXmlAttributeValueProvider, or this throws.
            get
            {
                if (TargetObject == null) throw new Exception("TargetObject is NULL");
                // Passes the attribute's own name so one provider can serve several dynamic
                // attributes.
                return ((IXmlAttributeValueProvider)TargetObject).GetXmlAttributeValue(TargetProperty, this.Name); //interact with IXmlAttributeValueProvider
            }
            // Setter is kept but does nothing; the value always comes from the provider.
            set
            {
                //comment this out and leave it here.  Telerik has issues loading attributes without it
            }
        }

        /// <summary>
        /// Reference to the parent object - will be set during Serialization
        /// </summary>
        public object TargetObject { get; set; }
        /// <summary>
        /// Target Property - Will be provided if this is defined as a property
        /// </summary>
        public System.Reflection.PropertyInfo TargetProperty { get; set; }
    }
}
