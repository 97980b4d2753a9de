/*
 * Common base the serializer queries to find every XML mapping attribute on types and properties.
 */
namespace PrilaRio.SoftwareProtection.XML
{
    #region

    using System;

    #endregion

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    internal abstract class BaseXmlAttribute : Attribute
    {
    }
}
