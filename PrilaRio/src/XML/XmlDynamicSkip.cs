using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace PrilaRio.XML
{
    /// <summary>
    /// This attribute allows you to skip an element or property from the object model
    /// depending on whether the value has been changed from its default or not.
    /// 
    /// NOTE: The Target Object must inherit IXmlDynamicSkipProvider in order to support this attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public class XmlDynamicSkip : XmlNamedAttribute
    {
        public XmlDynamicSkip()
            : base(string.Empty)
        {
        }

        /// <summary>
        /// Asks the target whether to skip; a null target throws, and a target without
        /// IXmlDynamicSkipProvider fails the cast.
        /// </summary>
        public bool Value(object targetObject, PropertyInfo targetProperty)
        {
            if (targetObject == null) throw new Exception("TargetObject is NULL");
            return ((IXmlDynamicSkipProvider)targetObject).GetSkipValue(targetProperty);
        }
    }
}
