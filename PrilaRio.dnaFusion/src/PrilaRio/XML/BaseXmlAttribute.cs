/*
 * Common base of the serializer's markers, allowed repeatedly on classes and properties and
 * inherited.
 */
using System;


namespace PrilaRio.XML
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple=true, Inherited=true)]
    public abstract class BaseXmlAttribute : Attribute
    {            
        protected BaseXmlAttribute(){}          

    }

}
