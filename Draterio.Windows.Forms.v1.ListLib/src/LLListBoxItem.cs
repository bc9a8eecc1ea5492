/*
 * Holds one list entry and tells the owning list when it changes. An item placed in an owned
 * LLListBoxItemCollection has its Collection field set there, and through that collection's Owner
 * the setters report changes: Value and Description ask for a remeasure, the two image indexes
 * report without one, and CheckState reports only real changes. Key is stored without any report,
 * and an item in no owned collection reports nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// An item of LLListBox, LLComboBox and RichDataGridViewComboColumn: a shown value with a
    /// key, a description, an icon, a sign image and a check state.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class LLListBoxItem
    {
        private object PValue;
        private object PKey;
        private string PDescription = "";
        /// <summary>
        /// The starting value -1 lies outside any valid image index.
        /// </summary>
        private int PImageIndex = -1;
        private int PSignImageIndex = -1;
        private CheckState PCheckState = CheckState.Unchecked;

        /// <summary>
        /// The owned collection that holds this item, if any.
        /// </summary>
        internal LLListBoxItemCollection Collection;

        public LLListBoxItem()
        {
        }

        public LLListBoxItem(string value, object key, string description)
        {
            PValue = value;
            PKey = key;
            // A null description becomes an empty string, keeping Description non-null as its
            // setter also does.
            PDescription = description ?? "";
        }

        [Category("Data"), Description("Indicates the value shown for the item.")]
        public object Value
        {
            get { return PValue; }
            // Passing true asks the owner to remeasure, since the shown text may change size.
            set { PValue = value; Changed(true); }
        }

        [Category("Data"), Description("Indicates the key of the item."), DefaultValue(null)]
        public object Key
        {
            get { return PKey; }
            // Stores the key without notifying the owner.
            set { PKey = value; }
        }

        [Category("Appearance"), Description("Indicates the description drawn under the value."), DefaultValue("")]
        public string Description
        {
            get { return PDescription; }
            set { PDescription = value ?? ""; Changed(true); }
        }

        [Category("Appearance"), Description("Indicates the index of the item's image in the ImageList."), DefaultValue(-1)]
        public int ImageIndex
        {
            get { return PImageIndex; }
            set { PImageIndex = value; Changed(false); }
        }

        [Category("Appearance"), Description("Indicates the index of the item's sign image in the SignImageList."), DefaultValue(-1)]
        public int SignImageIndex
        {
            get { return PSignImageIndex; }
            set { PSignImageIndex = value; Changed(false); }
        }

        [Category("Behavior"), Description("Indicates the check state of the item in a checked list."), DefaultValue(CheckState.Unchecked)]
        public CheckState CheckState
        {
            get { return PCheckState; }
            set
            {
                // Unchanged values return early so the owner hears only real changes.
                if (PCheckState == value) return;
                PCheckState = value;
                if (Collection != null && Collection.Owner != null)
                    Collection.Owner.OnItemCheckStateChanged(this);
            }
        }

        [Browsable(false)]
        public bool Checked
        {
            get { return PCheckState == CheckState.Checked; }
            // The getter is false for Indeterminate, and setting false always gives Unchecked; so
            // Checked = false on an Indeterminate item changes it to Unchecked and notifies the
            // owner.
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        private void Changed(bool Remeasure)
        {
            if (Collection != null && Collection.Owner != null)
                Collection.Owner.OnItemChanged(this, Remeasure);
        }

        public override string ToString()
        {
            // Convert.ToString turns a null Value into an empty string; this text is what a sorted
            // collection compares in Add.
            return Convert.ToString(PValue);
        }

        /// <summary>
        /// A copy of the item that belongs to no collection yet.
        /// </summary>
        internal LLListBoxItem Clone()
        {
            // A shallow copy: Value and Key still refer to the same objects. Clearing Collection
            // means adding the copy to an owned collection does not remove the original from its
            // list.
            LLListBoxItem Copy = (LLListBoxItem)MemberwiseClone();
            Copy.Collection = null;
            return Copy;
        }
    }
}
