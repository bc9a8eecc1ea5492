using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// An item of an ELListBox or ELComboBox: a value shown as its text, an image of the owner's
    /// ImageList, and whether it is selected (checked, in a check-box list).
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELListBoxItem
    {
        [NonSerialized]
        internal ELListBoxItemCollection Owner;
        private object PValue;
        private int PImageIndex = -1;
        private bool PSelected;

        public ELListBoxItem()
        {
        }

        public ELListBoxItem(object Value)
        {
            PValue = Value;
        }

        [Description("Indicates the value of the item, shown as its text."), TypeConverter(typeof(StringConverter))]
        public object Value
        {
            get { return PValue; }
            set
            {
                PValue = value;
                if (Owner != null) Owner.OnItemChanged(this);
            }
        }

        [Description("Indicates the image of the item in the owner's ImageList; -1 for none."), DefaultValue(-1)]
        public int ImageIndex
        {
            get { return PImageIndex; }
            set
            {
                PImageIndex = value;
                if (Owner != null) Owner.OnItemChanged(this);
            }
        }

        [Description("Indicates whether the item is selected, or checked in a check-box list."), DefaultValue(false)]
        public bool Selected
        {
            get { return PSelected; }
            set
            {
                if (PSelected == value) return;
                PSelected = value;
                if (Owner != null) Owner.OnItemSelectedChanged(this);
            }
        }

        internal void SetSelected(bool Selected)
        {
            PSelected = Selected;
        }

        public override string ToString()
        {
            return Convert.ToString(PValue, CultureInfo.CurrentCulture) ?? "";
        }
    }

    /// <summary>
    /// Notified by an item collection when its items change.
    /// </summary>
    internal interface IELListBoxItemOwner
    {
        void OnItemsChanged();
        void OnItemSelectedChanged(ELListBoxItem Item);
    }

    /// <summary>
    /// The items of an ELListBox or ELComboBox. Strings and other objects added are wrapped in
    /// an ELListBoxItem whose Value they become.
    /// </summary>
    public class ELListBoxItemCollection : Collection<ELListBoxItem>
    {
        internal IELListBoxItemOwner Owner;

        public void Add(string Value)
        {
            Add(new ELListBoxItem(Value));
        }

        /// <summary>
        /// Adds items, or objects wrapped as items.
        /// </summary>
        public void AddRange(object[] Items)
        {
            foreach (object MyItem in Items)
                Add(MyItem as ELListBoxItem ?? new ELListBoxItem(MyItem));
        }

        /// <summary>
        /// The index of the first item whose Value equals the value; -1 when none does.
        /// </summary>
        public int IndexOfValue(object Value)
        {
            for (int i = 0; i < Count; i++)
                if (Object.Equals(this[i].Value, Value) || (Value != null && this[i].Value != null && this[i].Value.ToString() == Value.ToString()))
                    return i;
            return -1;
        }

        protected override void InsertItem(int index, ELListBoxItem item)
        {
            if (item == null) throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            item.Owner = this;
            if (Owner != null)
            {
                Owner.OnItemsChanged();
                if (item.Selected) Owner.OnItemSelectedChanged(item);
            }
        }

        protected override void SetItem(int index, ELListBoxItem item)
        {
            if (item == null) throw new ArgumentNullException("item");
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = this;
            if (Owner != null) Owner.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            if (Owner != null) Owner.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            foreach (ELListBoxItem MyItem in this) MyItem.Owner = null;
            base.ClearItems();
            if (Owner != null) Owner.OnItemsChanged();
        }

        internal void OnItemChanged(ELListBoxItem Item)
        {
            if (Owner != null) Owner.OnItemsChanged();
        }

        internal void OnItemSelectedChanged(ELListBoxItem Item)
        {
            if (Owner != null) Owner.OnItemSelectedChanged(Item);
        }
    }

    /// <summary>
    /// The look of a selected or hot-tracked item: its background and its border.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELListBoxSelectionStyle : IRefreshable, IDefault
    {
        internal IRefreshable Parent;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        private readonly Color MyStart, MyEnd, MyBorder;

        public ELListBoxSelectionStyle()
            : this(Color.FromArgb(255, 244, 204), Color.FromArgb(255, 214, 130), Color.FromArgb(219, 178, 90))
        {
        }

        internal ELListBoxSelectionStyle(Color Start, Color End, Color Border)
        {
            MyStart = Start;
            MyEnd = End;
            MyBorder = Border;
            PBackgroundStyle.GradientStartColor = Start;
            PBackgroundStyle.GradientEndColor = End;
            PBorderStyle.SolidColor = Border;
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                return PBackgroundStyle.GradientStartColor == MyStart && PBackgroundStyle.GradientEndColor == MyEnd
                    && PBorderStyle.SolidColor == MyBorder && PBorderStyle.EdgeRadius == new Common.BorderStyle().EdgeRadius;
            }
        }

        [Description("Indicates the background of the item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }

        [Description("Indicates the border of the item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle { get { return PBorderStyle; } }
    }

    /// <summary>
    /// The looks of the selected item and of the item under the mouse.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELListBoxSelectionStyles : IRefreshable, IDefault
    {
        internal IRefreshable Parent;
        private ELListBoxSelectionStyle PSelectedStyle = new ELListBoxSelectionStyle();
        private ELListBoxSelectionStyle PHotTrackStyle = new ELListBoxSelectionStyle(Color.FromArgb(255, 252, 236), Color.FromArgb(255, 236, 181), Color.FromArgb(229, 205, 143));

        public ELListBoxSelectionStyles()
        {
            PSelectedStyle.Parent = this;
            PHotTrackStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PSelectedStyle.IsDefault && PHotTrackStyle.IsDefault; }
        }

        [Description("Indicates the look of the selected item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELListBoxSelectionStyle SelectedStyle { get { return PSelectedStyle; } }

        [Description("Indicates the look of the item under the mouse."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELListBoxSelectionStyle HotTrackStyle { get { return PHotTrackStyle; } }
    }
}
