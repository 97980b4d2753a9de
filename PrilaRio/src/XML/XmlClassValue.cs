using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    /// <summary>
    /// This attribute allows you to pass the class' value through to Xml.  The class will need to implement
    /// the IXmlClassValueProvider
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class XmlClassValue: XmlNamedAttribute
    {
        /// <summary>
        /// Parameterless form leaves the name empty, so the serializer can fall back to its own
        /// naming.
        /// </summary>
        public XmlClassValue()
            : this(String.Empty)
        {
        }

        public XmlClassValue(string aName)
            : base(aName)
        {
        }

        public string Value
        {
            // Throws unless the serializer has set TargetObject first; the cast fails if the
            // target lacks IXmlClassValueProvider.
            get
            {
                if (TargetObject == null) throw new Exception("TargetObject is NULL");
                return ((IXmlClassValueProvider)TargetObject).GetValue(); //cast target object and leverage the GetValue method
            }
            // Setter intentionally does nothing; the value is always computed from TargetObject.
            set
            {
                //comment this out and leave it here, Telerik has issues loading attributes without it
            }
        }

        /// <summary>
        /// Reference to the parent object - will be set during Serialization
        /// </summary>
        public object TargetObject { get; set; }
    }
}
