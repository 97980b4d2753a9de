/*
 * A List used as a first-in, first-out queue. Enqueue appends, and Dequeue and Peek work at index
 * 0. The list's adding, inserting, reversing and sorting members are hidden with new and throw
 * NotSupportedException, so items keep the order they were enqueued in. Hiding is not overriding,
 * so these members throw only when called through a ListQueue<T> reference.
 */
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage
{
    public class ListQueue<T> : List<T>
    {
        #region Native Methods Being Suppressed

        public new void Add(T item)
        {
            throw new System.NotSupportedException();
        }

        public new void AddRange(IEnumerable<T> collection)
        {
            throw new System.NotSupportedException();
        }

        public new void Insert(int index, T item)
        {
            throw new System.NotSupportedException();
        }

        public new void InsertRange(int index, IEnumerable<T> collection)
        {
            throw new System.NotSupportedException();
        }

        public new void Reverse()
        {
            throw new System.NotSupportedException();
        }

        public new void Reverse(int index, int count)
        {
            throw new System.NotSupportedException();
        }

        public new void Sort()
        {
            throw new System.NotSupportedException();
        }

        public new void Sort(System.Comparison<T> comparison)
        {
            throw new System.NotSupportedException();
        }

        public new void Sort(IComparer<T> comparer)
        {
            throw new System.NotSupportedException();
        }

        public new void Sort(int index, int count, IComparer<T> comparer)
        {
            throw new System.NotSupportedException();
        }

        #endregion

        #region Methods Used To Simulate Queue

        public void Enqueue(T item)
        {
            base.Add(item);
        }

        /// <summary>
        /// Dequeue takes index 0 and shifts the rest down, so each call costs time in proportion to
        /// the count. On an empty queue this[0] throws ArgumentOutOfRangeException, and so does
        /// Peek.
        /// </summary>
        public T Dequeue()
        {
            T item = this[0];
            RemoveAt(0);
            return item;
        }

        public T Peek()
        {
            return this[0];
        }

        #endregion

        /// <summary>
        /// GetAt reads any position without removing it; index 0 is the next item to dequeue.
        /// </summary>
        public T GetAt(int ndx)
        {
            return this[ndx];
        }
    }
}
