/*
 * Property attribute that swaps a value for a declared default: a null value, or one equal to the
 * given match value, is replaced, and any other value passes through unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public class XmlDefault : XmlNamedAttribute
    {

        public XmlDefault(object aDefault, object aMatches)
            : base(string.Empty)
        {
            this.Default = aDefault;
            this.Matches = aMatches;
        }

        public XmlDefault(object aDefault)
            : this(aDefault, null)
        {
        }


        private object _Default;

        public object Default
        {
            get
            {
                return _Default;
            }
            internal set
            {
                _Default = (value == null) ? string.Empty : value; //don't store null
            }
        }

        public object Matches { get; internal set; }
        /// <summary>
        /// Example with Default 0 and Matches -1: Check(null) and Check(-1) give 0, and Check(5)
        /// gives 5; a match needs Equals, so a boxed long -1 does not match an int -1.
        /// </summary>
        public object Check(object TargetObject)
        {
            if (TargetObject == null)
            {
                return this.Default;
            }
            if (Matches != null)
            {
                if (TargetObject.Equals(Matches))
                {
                    return this.Default;
                }
            }
            return TargetObject;

        }
    }
}
