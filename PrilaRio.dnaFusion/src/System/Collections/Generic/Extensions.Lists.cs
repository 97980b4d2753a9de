/*
 * Collection helpers: inserts that skip an entity already matched by a caller predicate, an
 * AddRange that tolerates null, a reverse enumerator, and serialization of DNASendEvent sequences
 * into one XML document.
 */
using PrilaRio.dnaFusion;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Telerik.OpenAccess;

namespace System.Collections.Generic
{
    public static class ListExtension
    {
        public static void InsertIfNotExists<TEntity>(this ICollection<TEntity> collection, TEntity entity, Func<TEntity, TEntity, bool> predicate) where TEntity : class
        {
            if (!collection.Any<TEntity>(p => predicate(p, entity)))
                collection.Add(entity);
        }

        /// <summary>
        /// The collection is only searched; a new entity is added to the OpenAccess context, not to
        /// the collection.
        /// </summary>
        public static void InsertIfNotExists<TEntity>(this IEnumerable<TEntity> collection, OpenAccessContext context, TEntity entity, Func<TEntity, TEntity, bool> predicate) where TEntity : class
        {
            if (!collection.Any<TEntity>(p => predicate(p, entity)))
                context.Add(entity);
        }

        public static void SafeAddRange<T>(this List<T> self, IEnumerable<T> collection)
        {
            if (collection == null)
                return;

            // Materializes the source once, so Any and AddRange do not enumerate it twice.
            var array = collection as T[] ?? collection.ToArray<T>();

            if (array.Any<T>())
                self.AddRange(array);
        }

        public static IEnumerable<T> DownTo<T>(this IList<T> self)
        {
            // Lazy: the index range is fixed from Count when enumeration starts.
            for (int i = self.Count - 1; i >= 0; --i)
                yield return self[i];
        }

        public static XmlDocument ToXmlDocument(this IEnumerable<DNASendEvent> self)
        {
            XmlDocument result = new XmlDocument
            {
                PreserveWhitespace = false
            };

            var root = result.CreateElement("DNAEvents");

            // Each event builds its element with result as owner document, which is required for
            // AppendChild into root; an empty sequence gives a bare DNAEvents root.
            foreach (XmlElement xmlEvent in self.Select<DNASendEvent, XmlElement>(item => item.ToXmlElement(result)))
            {
                root.AppendChild(xmlEvent);
            }

            result.AppendChild(root);

            return result;
        }
    }
}
