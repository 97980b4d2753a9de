/*
 * Markers that carry a name for the serializer. XmlAttribute adds a fixed name and value, through
 * IXmlAttributeWithValue, as an XML attribute on the element of the class or property it marks.
 * XmlClassValue marks a property whose object supplies its own text through
 * IXmlClassValueProvider.
 */
using System;
using System.Xml;

namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class XmlNamedAttribute : BaseXmlAttribute
    {
        public string Name { get; internal set; }
        
        public XmlNamedAttribute(string aName)
	    {
            Name = aName;
	    }
	
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class XmlAttribute : XmlNamedAttribute, IXmlAttributeWithValue
    {
        private string value;
        
        public XmlAttribute(string aName) : base(aName)
	    {

       }

        public XmlAttribute(string aName, string aValue) : this(aName)
        {
            this.Value = aValue;
        }

        #region Properties


        /// <summary>
        /// Hides the base Name to give it a public setter.
        /// </summary>
        public new string Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        #endregion
    }


    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class XmlClassValue : XmlNamedAttribute
    {

        public XmlClassValue() : this(string.Empty)
        {

        }

        public XmlClassValue(string aName)
            : base(aName)
        {

        }

        /// <summary>
        /// Reads the text from TargetObject, which must be set and implement
        /// IXmlClassValueProvider; assigning a value is ignored.
        /// </summary>
        public string Value
        {
            get
            {
                if (TargetObject == null)
                    throw new Exception("TargetObject is NULL");

                return ((IXmlClassValueProvider)TargetObject).GetValue();
            }

            set
            {
            }
        }

        public object TargetObject { get; set; }


    }


}
