/*
 * Picks the first object of type T, as BaseXmlAttribute, or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace PrilaRio.XML
{
  public static class ObjectArrayExtension
  {
    public static BaseXmlAttribute Select<T>(this IEnumerable<object> self)
    {
      return self.FirstOrDefault(q => q is T) as BaseXmlAttribute;
    }
  }
}
