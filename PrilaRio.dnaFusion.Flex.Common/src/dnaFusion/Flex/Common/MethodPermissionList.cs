/*
 * An observable list of MethodPermission items that gives each added item the list's owner. Its
 * XML attributes write the items as ungrouped "CannotInvoke" elements and skip Capacity and Count.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using PrilaRio.XML;

namespace PrilaRio.dnaFusion.Flex.Common
{
    [XmlListOptions(XmlListGroupingOptions.Suppress, XmlItemNamingOptions.Auto)]
    [XmlListObject(typeof(MethodPermission), "CannotInvoke")]
    [XmlSkip("Capacity")]
    [XmlSkip("Count")]
    public class MethodPermissionList : ObservableCollection<MethodPermission>
    {
        public void AddRange<T>(IEnumerable<T> collection)
            where T : MethodPermission
        {
            foreach(T x in collection)
            {
                Add(x);
            }

            // Each Add has already raised its own change event, so listeners see those events and
            // then this Reset.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// This hides the base Add, so adds made through a Collection or interface reference skip
        /// setting the owner.
        /// </summary>
        public new void Add(MethodPermission item)
        {
            item.Owner = this.Owner;

            base.Add(item);
        }

        public MethodPermissionList(IMethodOwner owner)
        {
            Owner = owner;
        }

        [XmlSkip(false)]
        public IMethodOwner Owner { get; private set; }
    }
}
