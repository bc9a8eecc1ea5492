/*
 * Typed list of DGLListBoxItem over CollectionBase's InnerList; every member forwards to that
 * ArrayList.
 */
using System.Collections;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// Working on InnerList bypasses CollectionBase's OnValidate, OnInsert and OnRemove hooks, so
    /// no insert or remove notifications come from this class.
    /// </summary>
    internal class InnerCollection : CollectionBase
    {
        #region Indexer
        public DGLListBoxItem this[int index]
        {
            // The cast throws InvalidCastException if AddRange or SetRange, which take any
            // ICollection, put a non-item into the list.
            get { return (DGLListBoxItem)InnerList[index]; }
            set { InnerList[index] = value; }
        }
        #endregion

        #region Methods
        public void Add(DGLListBoxItem obj)
        {
            InnerList.Add(obj);
        }
        public void AddRange(ICollection collection)
        {
            InnerList.AddRange(collection);
        }

        /// <summary>
        /// Searches use Equals, which DGLListBoxItem does not override, so items match by
        /// reference; Remove of an absent item does nothing.
        /// </summary>
        public bool Contains(DGLListBoxItem obj)
        {
            return InnerList.Contains(obj);
        }

        public int IndexOf(DGLListBoxItem obj)
        {
            return InnerList.IndexOf(obj);
        }
        public int IndexOf(DGLListBoxItem obj, int startIndex)
        {
            return InnerList.IndexOf(obj, startIndex);
        }
        public int IndexOf(DGLListBoxItem obj, int startIndex, int count)
        {
            return InnerList.IndexOf(obj, startIndex, count);
        }

        public void Insert(int index, DGLListBoxItem obj)
        {
            InnerList.Insert(index, obj);
        }

        public int LastIndexOf(DGLListBoxItem obj)
        {
            return InnerList.LastIndexOf(obj);
        }
        /// <summary>
        /// The backward search starts at startIndex and moves toward the front.
        /// </summary>
        public int LastIndexOf(DGLListBoxItem obj, int startIndex)
        {
            return InnerList.LastIndexOf(obj, startIndex);
        }
        public int LastIndexOf(DGLListBoxItem obj, int startIndex, int count)
        {
            return InnerList.LastIndexOf(obj, startIndex, count);
        }


        public void Remove(DGLListBoxItem obj)
        {
            InnerList.Remove(obj);
        }
        public void RemoveRange(int startIndex, int count)
        {
            InnerList.RemoveRange(startIndex, count);
        }

        public void SetRange(int index, ICollection collection)
        {
            InnerList.SetRange(index, collection);
        }

        public void Sort(IComparer comparer)
        {
            InnerList.Sort(comparer);
        }
        /// <summary>
        /// Without a comparer the sort uses DGLListBoxItem.CompareTo, ordering items by display
        /// text ignoring case.
        /// </summary>
        public void Sort()
        {
            InnerList.Sort();
        }
        #endregion
    }
}
