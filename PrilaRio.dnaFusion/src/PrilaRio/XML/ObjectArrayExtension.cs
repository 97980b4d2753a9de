/*
 * Picks the only array entry of type T as a BaseXmlAttribute; two such entries throw.
 */
using System.Linq;


namespace PrilaRio.XML
{
    public static class ObjectArrayExtension
    {
        public static BaseXmlAttribute Select<T>(this object[] self)
        {
            var q = self.Where(q1 => q1 is T);

            return q.SingleOrDefault() as BaseXmlAttribute;
        }
    }
}
