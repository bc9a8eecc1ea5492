/*
 * Keeps an ordered list of timeline items in one of two roles: the owner's full item list, or the
 * owner's selection. The role is decided by whether the owner's SelectedItems is this very
 * instance. In the item list, inserts and removals set or clear each item's Owner and mirror
 * selected items into the selection. In the selection, they set or clear the item's Selected flag.
 * Every change, Move included, ends in Changed, which raises CollectionChanged and asks the owner
 * to repaint.
 */
using System;
using System.Collections;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The items of an LLTimeLineList, or its selected items. The Items collection gives its
    /// items their owner; the selected collection keeps each item's Selected flag in step.
    /// </summary>
    public class LLTimeLineListItemCollection : CollectionBase
    {
        /// <summary>
        /// May be null; then IsSelection is false and the hooks below only store items and raise
        /// CollectionChanged.
        /// </summary>
        private readonly InnerTimeLineList MyOwner;

        /// <summary>
        /// Occurs when items are added, removed, moved or cleared.
        /// </summary>
        public event EventHandler CollectionChanged;

        public LLTimeLineListItemCollection(InnerTimeLineList owner)
        {
            MyOwner = owner;
        }

        private bool IsSelection
        {
            get { return MyOwner != null && MyOwner.SelectedItems == this; }
        }

        public LLTimeLineListItem this[int index]
        {
            get { return (LLTimeLineListItem)List[index]; }
        }

        public int Add(LLTimeLineListItem item)
        {
            // In the selection, adding an item that is already there returns its index instead of
            // listing it twice, so the item list can re-add selected items without creating
            // duplicates.
            if (IsSelection && List.Contains(item)) return List.IndexOf(item);
            return List.Add(item);
        }

        public void AddRange(LLTimeLineListItem[] items)
        {
            foreach (LLTimeLineListItem Item in items) Add(Item);
        }

        public void Insert(int index, LLTimeLineListItem item)
        {
            List.Insert(index, item);
        }

        public void Remove(LLTimeLineListItem item)
        {
            // CollectionBase throws ArgumentException when asked to remove an absent item; this
            // check turns that case into a no-op.
            if (List.Contains(item)) List.Remove(item);
        }

        public bool Contains(LLTimeLineListItem item)
        {
            return List.Contains(item);
        }

        public int IndexOf(LLTimeLineListItem item)
        {
            return List.IndexOf(item);
        }

        /// <summary>
        /// Moves an item to a new index, shifting the items between.
        /// </summary>
        public void Move(LLTimeLineListItem item, int index)
        {
            // Works on InnerList so the insert and remove hooks do not run: the item keeps its
            // Owner and selection state, and Changed fires once. Example: [A, B, C] with Move(A,
            // 2) removes index 0 to give [B, C], then inserts at 2 for [B, C, A].
            int Old = InnerList.IndexOf(item);
            if (Old < 0) throw new ArgumentException("The item is not in the collection.");
            if (index < 0 || index >= InnerList.Count) throw new ArgumentOutOfRangeException("index");
            if (Old == index) return;
            InnerList.RemoveAt(Old);
            InnerList.Insert(index, item);
            Changed();
        }

        protected override void OnValidate(object value)
        {
            if (!(value is LLTimeLineListItem)) throw new ArgumentException("Value must be an LLTimeLineListItem.");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            LLTimeLineListItem Item = (LLTimeLineListItem)value;
            if (IsSelection) Item.SetSelectedFlag(true);
            else if (MyOwner != null)
            {
                Item.Owner = MyOwner;
                // An item that arrives already selected is added to the owner's selection as well;
                // that collection's own insert hook then sets its flag.
                if (Item.Selected) MyOwner.SelectedItems.Add(Item);
            }
            Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            LLTimeLineListItem Item = (LLTimeLineListItem)value;
            if (IsSelection) Item.SetSelectedFlag(false);
            else if (MyOwner != null)
            {
                // Removed from the selection first so the selection never holds an item that has
                // left the list; Remove ignores items that were not selected.
                MyOwner.SelectedItems.Remove(Item);
                Item.Owner = null;
            }
            Changed();
        }

        protected override void OnClear()
        {
            // CollectionBase calls OnClear before emptying InnerList, so every item is still here
            // to release; OnClearComplete then refreshes once.
            foreach (LLTimeLineListItem Item in InnerList)
            {
                if (IsSelection) Item.SetSelectedFlag(false);
                else if (MyOwner != null)
                {
                    MyOwner.SelectedItems.Remove(Item);
                    Item.Owner = null;
                }
            }
        }

        protected override void OnClearComplete()
        {
            Changed();
        }

        private void Changed()
        {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
            if (MyOwner != null) MyOwner.DoRefresh();
        }
    }
}
