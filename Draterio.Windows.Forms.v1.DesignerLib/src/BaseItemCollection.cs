/*
 * Exposes a list box's inner item list through the non-generic IList interface, either whole or
 * filtered by each item's Selected flag or CheckState. Views hold no items of their own: every
 * member reads the owner's innerList directly, and a filtered position is found by walking that
 * list and counting matching items. RemoveAt and the getters map view positions to inner positions
 * with TraduceIndex. Add, Insert and Remove go through AddItem, InsertItem and RemoveItem, which
 * in a filtered view only set flags through SetItemState. Changes are reported to the owner
 * through its Raise and Refresh methods.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// A live view of the owner's inner list: all items (Normal), the items whose Selected flag
    /// equals the view's flag (Selected), or the items in one check state (Checked). Adding to or
    /// removing from a filtered view changes the items' flags, not the list.
    /// </summary>
    public abstract class BaseItemCollection : IList, ICollection, IEnumerable
    {
        public enum CollectionKind
        {
            Normal,
            Selected,
            Checked,
        }

        #region Members
        /// <summary>
        /// Every view reads POwner.innerList. selected is read only by Selected views, and
        /// checkState only by Checked views.
        /// </summary>
        protected internal InnerListBox POwner;
        protected internal CollectionKind kind;
        protected internal bool selected;
        protected internal CheckState checkState;
        /// <summary>
        /// Only the Normal view adds and removes items, which a bound data source forbids.
        /// </summary>
        protected internal bool lockIfDataSource;
        #endregion

        #region Constructors
        /// <summary>
        /// Only this Normal constructor sets lockIfDataSource. The other two leave it false.
        /// </summary>
        protected BaseItemCollection(InnerListBox owner)
        {
            POwner = owner;
            kind = CollectionKind.Normal;
            lockIfDataSource = true;
        }
        protected BaseItemCollection(InnerListBox owner, bool selected)
        {
            POwner = owner;
            kind = CollectionKind.Selected;
            this.selected = selected;
        }
        protected BaseItemCollection(InnerListBox owner, CheckState checkState)
        {
            POwner = owner;
            kind = CollectionKind.Checked;
            this.checkState = checkState;
        }
        #endregion

        #region View rules
        /// <summary>
        /// A Normal view accepts every item, so its view is the whole list.
        /// </summary>
        protected internal bool AcceptsItem(DGLListBoxItem item)
        {
            switch (kind)
            {
                case CollectionKind.Selected:
                    return item.Selected == selected;
                case CollectionKind.Checked:
                    return item.CheckState == checkState;
            }
            return true;
        }

        /// <summary>
        /// Turns a position in this view into the position in the inner list, or -1.
        /// </summary>
        protected internal int TraduceIndex(int virtualIndex)
        {
            InnerCollection list = POwner.innerList;
            if (virtualIndex < 0)
                return -1;
            if (kind == CollectionKind.Normal)
                return virtualIndex < list.Count ? virtualIndex : -1;
            // Example: in a Selected(true) view over [A selected, B unselected, C selected],
            // virtualIndex 1 skips A (which counts it, leaving 0), skips B and returns 2 for C.
            // The && short-circuits, so rejected items never decrement the counter.
            for (int i = 0; i < list.Count; i++)
            {
                if (AcceptsItem(list[i]) && virtualIndex-- == 0)
                    return i;
            }
            return -1;
        }

        protected internal virtual object InnerGetObject(int virtualIndex)
        {
            // In a filtered view this is a linear walk, so each indexed read costs time in
            // proportion to the list's length.
            int index = TraduceIndex(virtualIndex);
            if (index == -1)
                throw new ArgumentOutOfRangeException("index");
            return POwner.innerList[index];
        }

        /// <summary>
        /// Every IList entry point calls this first, so the casts to DGLListBoxItem that follow
        /// cannot fail.
        /// </summary>
        protected internal virtual void CheckValue(object value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            if (!(value is DGLListBoxItem))
                throw new ArgumentException("value");
        }

        /// <summary>
        /// Tells the owner that this view changed: a change of the selection raises its selection
        /// events, a change of a checked view its CheckedItemsChanged.
        /// </summary>
        protected internal void OnChanged(bool selectionChanged)
        {
            if (selectionChanged)
            {
                POwner.RaiseOnSelectedIndexChanged();
                POwner.RaiseOnSelectedValueChanged();
                POwner.RaiseOnSelectedKeyChanged();
            }
            // A Checked view raises CheckedItemsChanged even when selectionChanged is false.
            if (kind == CollectionKind.Checked)
                POwner.RaiseOnCheckedItemsChanged();
        }
        #endregion

        #region Item work
        protected int AddItem(DGLListBoxItem item)
        {
            if (kind == CollectionKind.Normal)
            {
                // The position is read back with IndexOf after the owner has refreshed the view,
                // rather than taken to be the old Count.
                InsertItem(POwner.innerList.Count, item);
                return POwner.innerList.IndexOf(item);
            }
            // In a filtered view, adding only sets the item's flag and returns its position in
            // this view. The item must already belong to the owner, or SetItemState throws.
            SetItemState(item, true);
            return IndexOfItem(item);
        }

        protected void InsertItem(int index, DGLListBoxItem item)
        {
            // Filtered views ignore index, because the item simply joins the view wherever it
            // already sits.
            if (kind != CollectionKind.Normal)
            {
                SetItemState(item, true);
                return;
            }
            if (lockIfDataSource)
                POwner.CheckNoDataSource();
            // An item can belong to only one owner. POwner is set right after the insert, so a
            // second insert of the same item is rejected.
            if (item.POwner != null)
                throw new ArgumentException("Item already belongs to a list");
            POwner.innerList.Insert(index, item);
            item.POwner = POwner;
            // A selected item entering the list changes the selection, so the owner is flagged and
            // fires its pending changes before the view is refreshed.
            if (item.Selected)
            {
                POwner.selectedChanged = true;
                POwner.FirePendingChanges();
            }
            POwner.RefreshView(item, true);
        }

        protected void RemoveItem(DGLListBoxItem item)
        {
            // Items that belong to another owner or to none are ignored rather than rejected.
            if (item.POwner != POwner)
                return;
            if (kind != CollectionKind.Normal)
            {
                // Removing an item that is not in this view does nothing, so a Selected(true) view
                // leaves unselected items unchanged.
                if (AcceptsItem(item))
                    SetItemState(item, false);
                return;
            }
            if (lockIfDataSource)
                POwner.CheckNoDataSource();
            // OnChanged gets the removed item's Selected flag, so selection events fire only when
            // a selected item leaves.
            item.POwner = null;
            POwner.innerList.Remove(item);
            POwner.RefreshInnerList();
            POwner.RefreshView(item, false);
            OnChanged(item.Selected);
        }

        /// <summary>
        /// Moves an item into this view (join) or out of it: out of a selected view flips the flag,
        /// out of a checked view moves on to the owner's next check state.
        /// </summary>
        private void SetItemState(DGLListBoxItem item, bool join)
        {
            if (item.POwner != POwner)
                throw new ArgumentException("Item doesn't belongs to this control");
            // Leaving a Selected(true) view sets Selected to false. Leaving a Checked view takes
            // whatever state GetNextCheckedState returns for this view's checkState.
            if (kind == CollectionKind.Selected)
                item.Selected = join ? selected : !selected;
            else if (join)
                item.CheckState = checkState;
            else
                item.CheckState = POwner.GetNextCheckedState(checkState);
        }

        protected int IndexOfItem(DGLListBoxItem item)
        {
            InnerCollection list = POwner.innerList;
            int position = 0;
            // Only accepted items advance position. In the example list [A, B, C] with A and C
            // selected, C is at position 1 in a Selected(true) view.
            for (int i = 0; i < list.Count; i++)
            {
                if (!AcceptsItem(list[i]))
                    continue;
                if (list[i] == item)
                    return position;
                position++;
            }
            return -1;
        }
        #endregion

        #region ICollection, IList
        public int Count
        {
            get
            {
                // Only the Normal view reads the count directly. Filtered views walk the whole
                // list each time.
                if (kind == CollectionKind.Normal)
                    return POwner.innerList.Count;
                int count = 0;
                foreach (DGLListBoxItem item in POwner.innerList)
                    if (AcceptsItem(item))
                        count++;
                return count;
            }
        }

        public virtual void CopyTo(Array array, int index)
        {
            // Count is read once and each element is fetched by its view position.
            int count = Count;
            for (int i = 0; i < count; i++)
                array.SetValue(InnerGetObject(i), index + i);
        }

        public virtual void RemoveAt(int index)
        {
            int innerIndex = TraduceIndex(index);
            if (innerIndex == -1)
                throw new ArgumentOutOfRangeException("index");
            // Going through RemoveItem means a filtered view only clears the item's flag and
            // leaves the list as it is.
            RemoveItem(POwner.innerList[innerIndex]);
        }

        /// <summary>
        /// Empties the list (Normal) or takes every item out of this view, raising the change
        /// events once.
        /// </summary>
        public void Clear()
        {
            if (kind == CollectionKind.Normal)
            {
                if (lockIfDataSource)
                    POwner.CheckNoDataSource();
                // The selection events fire only if at least one removed item was selected.
                bool hadSelection = false;
                foreach (DGLListBoxItem item in POwner.innerList)
                {
                    hadSelection |= item.Selected;
                    // Ownership is cleared on every item so that each one can later be inserted
                    // into a list again.
                    item.POwner = null;
                }
                POwner.ClearInnerList();
                POwner.RefreshView(null, true);
                OnChanged(hadSelection);
                return;
            }
            // The flag changes sit between an increment and a decrement of the owner's selection
            // level, and the finally keeps the pair balanced if SetItemState throws.
            POwner.IncrementSelectionLevel();
            try
            {
                // A copy is walked, because refreshing an item may sort the inner list.
                foreach (DGLListBoxItem item in new ArrayList(POwner.innerList))
                    if (AcceptsItem(item))
                        SetItemState(item, false);
            }
            finally
            {
                POwner.DecrementSelectionLevel();
            }
        }

        public IEnumerator GetEnumerator()
        {
            // Count is read once. If the view shrinks during enumeration, InnerGetObject throws
            // ArgumentOutOfRangeException. In filtered views each step rewalks the list.
            int count = Count;
            for (int i = 0; i < count; i++)
                yield return InnerGetObject(i);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }
        object ICollection.SyncRoot
        {
            get { return this; }
        }
        bool IList.IsFixedSize
        {
            get { return false; }
        }
        bool IList.IsReadOnly
        {
            get { return false; }
        }

        object IList.this[int index]
        {
            get { return InnerGetObject(index); }
            // Items cannot be replaced by index. Membership changes only through Add, Insert,
            // Remove and Clear.
            set { throw new NotSupportedException(); }
        }
        int IList.Add(object value)
        {
            CheckValue(value);
            return AddItem((DGLListBoxItem)value);
        }
        void IList.Insert(int index, object value)
        {
            CheckValue(value);
            InsertItem(index, (DGLListBoxItem)value);
        }
        void IList.Remove(object value)
        {
            CheckValue(value);
            RemoveItem((DGLListBoxItem)value);
        }
        /// <summary>
        /// The test is made against this view, so an item in the list that does not match the
        /// view's flag gives false.
        /// </summary>
        bool IList.Contains(object value)
        {
            CheckValue(value);
            return IndexOfItem((DGLListBoxItem)value) != -1;
        }
        int IList.IndexOf(object value)
        {
            CheckValue(value);
            return IndexOfItem((DGLListBoxItem)value);
        }
        #endregion
    }
}
