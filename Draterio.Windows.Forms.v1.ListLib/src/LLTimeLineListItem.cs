/*
 * Models one row of a timeline list: start and end offsets, caption text, image index and key, and
 * a selection flag. Setters of shown data ask Owner to repaint when the item belongs to a list.
 * The Selected setter keeps Owner.SelectedItems in step with the flag, while SetSelectedFlag
 * changes only the flag.
 */
using System;
using System.ComponentModel;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// A row of LLTimeLineList: a bar from StartTime to EndTime, both counted from the list's
    /// StartDate, with a caption text and image.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class LLTimeLineListItem
    {
        private TimeSpan PStartTime = TimeSpan.Zero;
        /// <summary>
        /// A new item spans from StartDate to ten seconds after it.
        /// </summary>
        private TimeSpan PEndTime = TimeSpan.FromSeconds(10);
        private string PText = "";
        /// <summary>
        /// -1 means no image is chosen by index.
        /// </summary>
        private int PImageIndex = -1;
        private string PImageKey = "";
        private bool PSelected;

        /// <summary>
        /// The list whose Items collection holds this item.
        /// </summary>
        internal InnerTimeLineList Owner;

        public LLTimeLineListItem()
        {
        }

        public LLTimeLineListItem(string text, TimeSpan startTime, TimeSpan endTime)
        {
            // Null text is stored as empty, so ToString never returns null.
            PText = text ?? "";
            PStartTime = startTime;
            PEndTime = endTime;
        }

        [Category("Data"), Description("Indicates the start of the item, counted from the list's StartDate.")]
        public TimeSpan StartTime
        {
            get { return PStartTime; }
            // No check keeps StartTime at or before EndTime; either may be set first.
            set { PStartTime = value; Refresh(); }
        }

        [Category("Data"), Description("Indicates the end of the item, counted from the list's StartDate.")]
        public TimeSpan EndTime
        {
            get { return PEndTime; }
            set { PEndTime = value; Refresh(); }
        }

        [Category("Appearance"), Description("Indicates the Text of the item."), DefaultValue(""), Localizable(true)]
        public string Text
        {
            get { return PText; }
            set { PText = value ?? ""; Refresh(); }
        }

        [Category("Appearance"), Description("Indicates the index of the item's image in the ImageList."), DefaultValue(-1)]
        public int ImageIndex
        {
            get { return PImageIndex; }
            set { PImageIndex = value; Refresh(); }
        }

        [Category("Appearance"), Description("Indicates the key of the item's image in the ImageList."), DefaultValue("")]
        public string ImageKey
        {
            get { return PImageKey; }
            set { PImageKey = value ?? ""; Refresh(); }
        }

        /// <summary>
        /// Selecting an item adds it to its list's SelectedItems; clearing the flag removes it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Selected
        {
            get { return PSelected; }
            set
            {
                // Returning on an unchanged value keeps the item from being added to SelectedItems
                // twice or removed when absent.
                if (PSelected == value) return;
                PSelected = value;
                // An item with no Owner only flips its flag; nothing here adds it to SelectedItems
                // later.
                if (Owner != null)
                {
                    if (value) Owner.SelectedItems.Add(this);
                    else Owner.SelectedItems.Remove(this);
                }
            }
        }

        /// <summary>
        /// Changes the flag without touching SelectedItems, so the caller must keep that collection
        /// in step itself.
        /// </summary>
        internal void SetSelectedFlag(bool Value)
        {
            PSelected = Value;
        }

        private void Refresh()
        {
            // Items not yet in a list skip the repaint.
            if (Owner != null) Owner.DoRefresh();
        }

        public override string ToString()
        {
            return PText;
        }
    }
}
