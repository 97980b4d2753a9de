/*
 * Returns the one entry of type T as a BaseXmlAttribute, or null; SingleOrDefault throws when two
 * entries match.
 */
namespace PrilaRio.SoftwareProtection.XML
{
    #region

    using System.Linq;

    #endregion

    internal static class ObjectArrayExtension
    {
        public static BaseXmlAttribute Select<T>(this object[] self)
        {
            return self.Where(q => q is T).SingleOrDefault() as BaseXmlAttribute;
        }
    }
}
