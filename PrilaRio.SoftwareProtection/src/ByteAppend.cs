using System;
using System.Collections.Generic;

namespace PrilaRio.SoftwareProtection
{
    /// <summary>
    /// Generic byte array manipulation. This functions simulate a stream (Well a little) where you can append
    /// byte arrays at the end, modifying any position and later get the array as a whole.
    /// </summary>
    internal sealed class ByteAppend<T> : IEnumerable<T>
    {
        private readonly LinkedList<T[]> linkedList = new LinkedList<T[]>();

        // This should be the number of the items in the byte arrays
        public int Count { get; private set; }

        /// <summary>
        /// Each index lookup walks the chunk list from the start.
        /// </summary>
        public T[] ToArray()
        {
            T[] result = new T[Count];

            for(var i=0;i<Count;i++)
            {
                result[i] = this[i];
            }
            
            return result;
        }

        /// <summary>
        /// Null and empty arrays are skipped, so every stored chunk holds at least one item and
        /// Count is the sum of the chunk lengths.
        /// </summary>
        public void Add(T[] Items)
        {
            if (Items == null)
                return;

            if (Items.Length == 0)
                return;

            linkedList.AddLast(Items);

            Count += Items.Length;
        }

        /// <summary>
        /// Walks the chunks until the running total passes Index, and Offset is where the found
        /// chunk starts. With chunks of 3 and 5, Index 4 finds the second chunk with Offset 3. An
        /// Index at or past Count returns null.
        /// </summary>
        private T[] GetItemIndex(int Index, out int Offset)
        {
            Int32 Total = 0;
            Offset = 0;

            foreach (T[] item in linkedList)
            {
                Total += item.Length;

                if (Total > Index)
                    return item;

                Offset = Total;
            }


            return null;
        }

        public T this[int Index]
        {
            get
            {
                var Offset = 0;
                var found = GetItemIndex(Index, out Offset);
                return found[Index - Offset];
            }
            set
            {
                var Offset = 0;
                var item = GetItemIndex(Index, out Offset);

                // Writes into the stored array itself, so the array the caller passed to Add sees
                // the change.
                item[Index - Offset] = value;
            }
        }

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            foreach (T[] data in linkedList)
            {
                foreach (T d in data)
                {
                    yield return d;
                }
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)GetEnumerator();
        }

        #endregion

    }
}
