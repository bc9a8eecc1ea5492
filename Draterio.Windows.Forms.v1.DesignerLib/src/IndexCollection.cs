/*
 * Presents a list box's items as inner-list indices, filtered by the collection kind: all items,
 * those with a given selection flag, or those with a given check state. Add, Remove and Contains
 * take an inner-list index and act on the item there, changing its Selected or CheckState through
 * the item's own setters so the owner is refreshed and notified. IndexOf maps an inner index to a
 * position among accepted items, while the indexer and RemoveAt read an inner-list index from
 * TraduceIndex. The IList members unbox their arguments to int.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public class IndexCollection : BaseItemCollection, IList, ICollection, IEnumerable
    {
        #region Constructors
        public IndexCollection(InnerListBox owner, CheckState checkState)
            : base(owner, checkState)
        {
        }
        public IndexCollection(InnerListBox owner, bool selected)
            : base(owner, selected)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// After the base copy, writes the inner-list index of each accepted item into array from
        /// index on; with items 1 and 3 of four selected, a selected-kind collection writes 1 then
        /// 3.
        /// </summary>
        public override void CopyTo(Array array, int index)
        {
            base.CopyTo(array, index);
            InnerCollection list = POwner.innerList;
            for (int i = 0; i < list.Count; i++)
            {
                if (AcceptsItem(list[i]))
                {
                    array.SetValue(i, index++);
                }
            }
        }

        public int Add(int index)
        {
            // When lockIfDataSource is set, the owner's CheckNoDataSource runs before any change.
            if (lockIfDataSource)
            {
                POwner.CheckNoDataSource();
            }
            if ((index < 0) || (index >= POwner.innerList.Count))
            {
                throw new ArgumentOutOfRangeException("index");
            }
            DGLListBoxItem item = POwner.innerList[index];
            // Normal collections reject Add; the other kinds only set the item's flag to the
            // collection's value, so adding an already matching index changes nothing, and the
            // result is the item's position among accepted items.
            switch (kind)
            {
                case BaseItemCollection.CollectionKind.Normal:
                    throw new InvalidOperationException("Incorrect operation");

                case BaseItemCollection.CollectionKind.Selected:
                    if (item.POwner != POwner)
                    {
                        throw new ArgumentException("Item doesn't belongs to this control");
                    }
                    if (item.Selected != selected)
                    {
                        item.Selected = selected;
                    }
                    break;

                case BaseItemCollection.CollectionKind.Checked:
                    if (item.POwner != POwner)
                    {
                        throw new ArgumentException("Item doesn't belongs to this control");
                    }
                    if (item.CheckState != checkState)
                    {
                        item.CheckState = checkState;
                    }
                    break;
            }
            return IndexOf(index);
        }

        public override void RemoveAt(int index)
        {
            if (lockIfDataSource)
            {
                POwner.CheckNoDataSource();
            }
            // index is a position in this collection, turned into an inner-list index; -1 is
            // treated as out of range.
            int innerIndex = (int)InnerGetObject(index);
            if (innerIndex == -1)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            Remove(innerIndex);
        }

        public void Remove(int index)
        {
            if (lockIfDataSource)
            {
                POwner.CheckNoDataSource();
            }
            if ((index < 0) || (index >= POwner.innerList.Count))
            {
                throw new ArgumentOutOfRangeException("index");
            }
            DGLListBoxItem item = POwner.innerList[index];
            // A normal remove clears the owner link before taking the item out, then refreshes the
            // inner list and view and raises a change; filtered kinds keep the item and only move
            // it out of the filter.
            switch (kind)
            {
                case BaseItemCollection.CollectionKind.Normal:
                    {
                        item.POwner = null;
                        POwner.innerList.Remove(item);
                        POwner.RefreshInnerList();
                        POwner.RefreshView(item, false);
                        OnChanged(false);
                        break;
                    }
                case BaseItemCollection.CollectionKind.Selected:
                    {
                        if (item.Selected == selected)
                        {
                            item.Selected = !selected;
                        }
                        break;
                    }
                case BaseItemCollection.CollectionKind.Checked:
                    {
                        if (item.CheckState == checkState)
                        {
                            // The new state comes from the owner's GetNextCheckedState, so the
                            // resulting state depends on that method rather than a fixed value.
                            item.CheckState = POwner.GetNextCheckedState(checkState);
                        }
                        break;
                    }
            }
        }

        public int IndexOf(int index)
        {
            InnerCollection list = POwner.innerList;
            int count = list.Count;
            if ((index < 0) || (index >= count))
            {
                throw new ArgumentOutOfRangeException("index");
            }
            DGLListBoxItem item = list[index];
            // Counts accepted items up to and including the target; with items 1 and 3 selected,
            // IndexOf(3) returns 1, and an index whose item is not accepted returns -1.
            int realIndex = 0;
            for (int i = 0; i < count; i++)
            {
                if (AcceptsItem(list[i]))
                {
                    realIndex++;
                    if (list[i] == item)
                    {
                        return realIndex - 1;
                    }
                }
            }
            return -1;
        }

        public bool Contains(int index)
        {
            if ((index < 0) || (index >= POwner.innerList.Count))
            {
                throw new ArgumentOutOfRangeException("index");
            }
            DGLListBoxItem item = POwner.innerList[index];
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            // Items owned by another control return false before the kind is checked; a normal
            // collection contains every owned item.
            if (item.POwner != POwner)
            {
                return false;
            }
            switch (kind)
            {
                case BaseItemCollection.CollectionKind.Normal:
                    return true;

                case BaseItemCollection.CollectionKind.Selected:
                    return (item.Selected == selected);

                case BaseItemCollection.CollectionKind.Checked:
                    return (item.CheckState == checkState);
            }
            return false;
        }
        #endregion

        #region Indexer
        /// <summary>
        /// Setting is not supported; positions map to inner-list indices through InnerGetObject.
        /// </summary>
        public int this[int index]
        {
            get
            {
                return (int)InnerGetObject(index);
            }
            set { throw new NotSupportedException(); }
        }
        #endregion

        #region Member Methods
        /// <summary>
        /// obj must be a boxed int; any other type throws InvalidCastException on unboxing.
        /// </summary>
        int IList.Add(object obj)
        {
            return Add((int)obj);
        }
        int IList.IndexOf(object obj)
        {
            return IndexOf((int)obj);
        }
        bool IList.Contains(object obj)
        {
            return Contains((int)obj);
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }
        #endregion
        /// <summary>
        /// Rejects, with ArgumentException, any value that is not a DGLListBoxItem.
        /// </summary>
        protected internal override void CheckValue(object value)
        {
            if (!(value is DGLListBoxItem))
            {
                throw new ArgumentException("value");
            }
        }

        protected internal override object InnerGetObject(int virtualIndex)
        {
            return TraduceIndex(virtualIndex);
        }
    }
}
