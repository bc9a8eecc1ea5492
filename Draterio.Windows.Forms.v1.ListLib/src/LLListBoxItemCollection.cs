/*
 * Keeps a list of LLListBoxItems on top of CollectionBase, using its hooks to keep each item's
 * Collection field and the owning InnerListBox in step. With an Owner, inserting an item first
 * removes it from any other owned collection, then sets its Collection and reports the insert;
 * removals, replacements and clears are reported likewise. Without an Owner every hook returns
 * early, so the collection just stores references. Add alone honours the owner's Sorted setting.
 */
using System;
using System.Collections;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// A collection of LLListBoxItems. The Items collection of an InnerListBox owns its items:
    /// adding an item that another owned collection holds moves it here. The selected and checked
    /// views are plain collections that own nothing.
    /// </summary>
    public class LLListBoxItemCollection : CollectionBase
    {
        /// <summary>
        /// Null when built with the public constructor, which makes this a plain collection.
        /// </summary>
        internal readonly InnerListBox Owner;

        public LLListBoxItemCollection()
        {
        }

        internal LLListBoxItemCollection(InnerListBox Owner)
        {
            this.Owner = Owner;
        }

        public LLListBoxItem this[int index]
        {
            get { return (LLListBoxItem)List[index]; }
            set { List[index] = value; }
        }

        public int Add(LLListBoxItem item)
        {
            if (Owner != null && Owner.Sorted)
            {
                int Index = 0;
                while (Index < Count && string.Compare(this[Index].ToString(), item.ToString(), StringComparison.CurrentCulture) <= 0) Index++;
                List.Insert(Index, item);
                return Index;
            }
            return List.Add(item);
        }

        public void AddRange(LLListBoxItem[] items)
        {
            // Each item goes through Add, so a sorted owner places every one of them in order.
            foreach (LLListBoxItem Item in items) Add(Item);
        }

        public void Insert(int index, LLListBoxItem item)
        {
            // Inserts at the given index even when the owner is Sorted.
            List.Insert(index, item);
        }

        public void Remove(LLListBoxItem item)
        {
            List.Remove(item);
        }

        public bool Contains(LLListBoxItem item)
        {
            return List.Contains(item);
        }

        public int IndexOf(LLListBoxItem item)
        {
            return List.IndexOf(item);
        }

        protected override void OnValidate(object value)
        {
            // Null is not an LLListBoxItem, so null is rejected here as well.
            if (!(value is LLListBoxItem)) throw new ArgumentException("Value must be an LLListBoxItem.");
        }

        protected override void OnInsert(int index, object value)
        {
            LLListBoxItem Item = (LLListBoxItem)value;
            // Removing from the old collection runs that collection's own hooks, which detach the
            // item and notify its owner before the item arrives here.
            if (Owner != null && Item.Collection != null && Item.Collection != this)
                Item.Collection.Remove(Item);
        }

        protected override void OnSet(int index, object oldValue, object newValue)
        {
            // A replacement is treated like an insert of the new item.
            OnInsert(index, newValue);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (Owner == null) return;
            ((LLListBoxItem)value).Collection = this;
            Owner.OnItemInserted(index, (LLListBoxItem)value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            if (Owner == null) return;
            ((LLListBoxItem)value).Collection = null;
            Owner.OnItemRemoved(index);
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (Owner == null) return;
            ((LLListBoxItem)oldValue).Collection = null;
            ((LLListBoxItem)newValue).Collection = this;
            // A replacement is reported to the owner as a removal followed by an insert at the
            // same index.
            Owner.OnItemRemoved(index);
            Owner.OnItemInserted(index, (LLListBoxItem)newValue);
        }

        protected override void OnClear()
        {
            if (Owner == null) return;
            // Runs before the list is emptied, while the items can still be reached to detach
            // them.
            foreach (LLListBoxItem Item in InnerList) Item.Collection = null;
        }

        protected override void OnClearComplete()
        {
            // The owner gets a single notice for the whole clear, not one per item.
            if (Owner != null) Owner.OnItemsCleared();
        }
    }
}
