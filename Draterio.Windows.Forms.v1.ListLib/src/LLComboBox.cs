/*
 * Combo box whose items, choice and checks all live in a hidden LLListBox that also serves as the
 * drop-down panel. Most properties simply forward to that list box. LLComboBoxBase opens the list
 * box in its drop-down window and calls back GetDisplayText, GetDisplayImage, Step and
 * GetDropDownPreferredSize to paint the edit box, answer the arrow keys and size the window. The
 * list box's events come back through the handlers below. Every change repaints the edit box.
 * SelectedIndexChanged is raised again only when the index really differs, and CheckedItemsChanged
 * is always passed on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// A combo box of LLListBoxItems. The standard type shows the item picked from its
    /// LLListBox drop-down; the checked type lets several items be checked there and shows
    /// their values joined by CheckedDisplaySeparator.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(LLComboBox), "LLComboBox.ico")]
    [DefaultEvent("SelectedIndexChanged")]
    public class LLComboBox : LLComboBoxBase
    {
        [Category("Behavior"), Description("Occurs whenever the 'SelectedIndex' property for this control changes.")]
        public event EventHandler SelectedIndexChanged;

        [Category("Behavior"), Description("Occurs whenever the 'CheckedItems' property for this control changes.")]
        public event EventHandler CheckedItemsChanged;

        /// <summary>
        /// The only store of items, selection and checks. DropDownPanel hands it to the base class,
        /// which sizes it, shows it in the drop-down container and disposes it with this control.
        /// </summary>
        internal LLListBox MyListBox = new LLListBox();
        protected char PCheckedDisplaySeparator = ',';
        /// <summary>
        /// Index last reported through SelectedIndexChanged. Starting at -1, the first move to any
        /// real index is reported; a repeated notice for the same index, e.g. 2 then 2, is
        /// swallowed.
        /// </summary>
        private int MyLastSelectedIndex = -1;

        public LLComboBox()
        {
            // The list box is not shown as part of this control; ShowDropDown puts it into the
            // drop-down container.
            MyListBox.Visible = false;
            MyListBox.SelectedIndexChanged += MyListBox_SelectedIndexChanged;
            MyListBox.CheckedItemsChanged += MyListBox_CheckedItemsChanged;
            MyListBox.Click += MyListBox_Click;
            MyListBox.KeyDown += MyListBox_KeyDown;
        }

        protected override KPanelControlBase DropDownPanel
        {
            get { return MyListBox; }
        }

        #region Items and choice
        [Category("Data"), Description("Indicates the Items in the ComboBox."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListBoxItemCollection Items
        {
            get { return MyListBox.Items; }
        }
        /// <summary>
        /// The designer writes Items only when there is at least one item.
        /// </summary>
        public bool ShouldSerializeItems() { return MyListBox.Items.Count != 0; }

        [Category("Behavior"), Description("Indicates ComboBox type, standard or checked."), DefaultValue(ListBoxTypes.Standard)]
        public ListBoxTypes ComboBoxType
        {
            get { return MyListBox.ListBoxType; }
            set
            {
                // Repaint, because the type decides whether the edit box shows the selected item
                // with its image or the joined checked values.
                MyListBox.ListBoxType = value;
                Invalidate();
            }
        }

        [Category("Behavior"), Description("Indicates whether clicking an item should cause the item to be checked in CheckedComboBox type."), DefaultValue(false)]
        public bool CheckOnClick
        {
            get { return MyListBox.CheckOnClick; }
            set { MyListBox.CheckOnClick = value; }
        }

        [Category("Appearance"), Description("Indicates the character used to separate CheckedItems while shown in EditBox portion."), DefaultValue(',')]
        public char CheckedDisplaySeparator
        {
            get { return PCheckedDisplaySeparator; }
            // The separator is only used in the checked type's shown text, which is why the edit
            // box is repainted.
            set { PCheckedDisplaySeparator = value; Invalidate(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return MyListBox.SelectedIndex; }
            set { MyListBox.SelectedIndex = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LLListBoxItem SelectedItem
        {
            get { return MyListBox.SelectedItem; }
            set { MyListBox.SelectedItem = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedValue
        {
            get { return MyListBox.SelectedValue; }
            set { MyListBox.SelectedValue = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedKey
        {
            get { return MyListBox.SelectedKey; }
            set { MyListBox.SelectedKey = value; }
        }

        [Browsable(false)]
        public LLListBoxItemCollection CheckedItems
        {
            get { return MyListBox.CheckedItems; }
        }

        /// <summary>
        /// The shown text: the selected item's value, or the checked items' values joined by
        /// CheckedDisplaySeparator.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return GetDisplayText(); }
            // Assignments are ignored; the shown text is always derived from the selection or the
            // checks.
            set { }
        }

        protected override string GetDisplayText()
        {
            // Standard type: the selected item's ToString, or "" when nothing is selected. Checked
            // type: each checked item's ToString in CheckedItems order, e.g. items A and B with
            // ';' give "A;B", and no checked items give "".
            if (ComboBoxType != ListBoxTypes.Checked) return SelectedItem == null ? "" : SelectedItem.ToString();
            List<string> Values = new List<string>();
            foreach (LLListBoxItem Item in MyListBox.CheckedItems) Values.Add(Item.ToString());
            return string.Join(PCheckedDisplaySeparator.ToString(), Values.ToArray());
        }

        protected override Image GetDisplayImage()
        {
            // The checked type never shows an image. Otherwise the image is only drawn when the
            // item's ImageIndex lies inside the ImageList, so -1 or a too-large index shows none.
            LLListBoxItem Item = ComboBoxType == ListBoxTypes.Checked ? null : SelectedItem;
            ImageList Images = MyListBox.ImageList;
            return Item != null && Images != null && Item.ImageIndex >= 0 && Item.ImageIndex < Images.Images.Count ? Images.Images[Item.ImageIndex] : null;
        }

        protected override void Step(int Delta)
        {
            // Arrow keys do nothing in the checked type or on an empty list.
            if (ComboBoxType == ListBoxTypes.Checked || Items.Count == 0) return;
            // The new index is clamped to the list. With 5 items, Down at index 4 stays at 4, and
            // from no selection (-1) both Down (0) and Up (max(0, -2) = 0) pick the first item.
            SelectedIndex = Math.Max(0, Math.Min(Items.Count - 1, SelectedIndex + Delta));
        }

        protected override Size GetDropDownPreferredSize(int EditBoxWidth)
        {
            // The width is the edit box width but at least 120, e.g. an 80 pixel edit box gets a
            // 120 pixel list. The height comes from the list box for MaxDropDownItems rows.
            return new Size(Math.Max(EditBoxWidth, 120), MyListBox.GetDropDownHeight(PMaxDropDownItems));
        }

        private void MyListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Repaint before the duplicate check, so the edit box is redrawn even when no event is
            // raised.
            Invalidate();
            if (MyLastSelectedIndex == SelectedIndex) return;
            MyLastSelectedIndex = SelectedIndex;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
        }

        private void MyListBox_CheckedItemsChanged(object sender, EventArgs e)
        {
            Invalidate();
            // Every change of checks is passed on; there is no duplicate check here.
            if (CheckedItemsChanged != null) CheckedItemsChanged(this, e);
        }

        private void MyListBox_Click(object sender, EventArgs e)
        {
            // Only the standard type closes on click, so in the checked type several items can be
            // checked before the window closes.
            if (ComboBoxType != ListBoxTypes.Checked) CloseDropDown();
        }

        private void MyListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter closes the drop-down in both types.
            if (e.KeyCode == Keys.Enter) CloseDropDown();
        }
        #endregion

        #region Drop-down list
        [Category("Appearance"), Description("Indicates the ImageList to be used to set item icons."), DefaultValue(null)]
        public ImageList ImageList
        {
            get { return MyListBox.ImageList; }
            // Repaint, because the edit box draws the selected item's image from this list.
            set { MyListBox.ImageList = value; Invalidate(); }
        }

        /// <summary>
        /// Everything in this region forwards to the list box; the ShouldSerialize methods let the
        /// designer write a style only when it differs from its default.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the SelectionStyle of the item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListBoxSelectionStyles DropDownItemSelectionStyle
        {
            get { return MyListBox.ItemSelectionStyle; }
            set { MyListBox.ItemSelectionStyle = value; }
        }
        public bool ShouldSerializeDropDownItemSelectionStyle() { return !MyListBox.ItemSelectionStyle.IsDefault; }

        [Category("DropDown Appearance"), Description("Indicates the Style of the Item Background."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle DropDownItemBackgroundStyle
        {
            get { return MyListBox.ItemBackgroundStyle; }
            set { MyListBox.ItemBackgroundStyle = value; }
        }
        public bool ShouldSerializeDropDownItemBackgroundStyle() { return !MyListBox.ItemBackgroundStyle.IsDefault; }

        [Category("DropDown Appearance"), Description("Indicates whether Alternate items should be drawn with the background defined in AlternateItemBackgroundStyle."), DefaultValue(false)]
        public bool DropDownAlternateItems
        {
            get { return MyListBox.AlternateItems; }
            set { MyListBox.AlternateItems = value; }
        }

        [Category("DropDown Appearance"), Description("Indicates the Style of the Alternate Item Background."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle DropDownAlternateItemBackgroundStyle
        {
            get { return MyListBox.AlternateItemBackgroundStyle; }
            set { MyListBox.AlternateItemBackgroundStyle = value; }
        }
        public bool ShouldSerializeDropDownAlternateItemBackgroundStyle() { return !MyListBox.AlternateItemBackgroundStyle.IsDefault; }

        [Category("DropDown Appearance"), Description("Indicates the Office2007 Color Scheme of the items in the DropDown portion."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes DropDownItemOffice2007Scheme
        {
            get { return MyListBox.Office2007Scheme; }
            set { MyListBox.Office2007Scheme = value; }
        }

        [Category("DropDown Appearance"), Description("Indicates the VisualStyle of the items in the DropDown portion."), DefaultValue(ControlVisualStyles.Office2003)]
        public ControlVisualStyles DropDownItemVisualStyle
        {
            get { return MyListBox.VisualStyle; }
            set { MyListBox.VisualStyle = value; }
        }

        [Category("DropDown Appearance"), Description("Indicates whether Nodes should show SignImages."), DefaultValue(false)]
        public bool DropDownShowSignImages
        {
            get { return MyListBox.ShowSignImages; }
            set { MyListBox.ShowSignImages = value; }
        }

        [Category("DropDown Appearance"), Description("Indicates the Style of the SignImage Background."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle DropDownSignImageBackgroundStyle
        {
            get { return MyListBox.SignImageBackgroundStyle; }
            set { MyListBox.SignImageBackgroundStyle = value; }
        }
        public bool ShouldSerializeDropDownSignImageBackgroundStyle() { return !MyListBox.SignImageBackgroundStyle.IsDefault; }

        [Category("DropDown Appearance"), Description("Indicates the ImageList to be used to pick sign images."), DefaultValue(null)]
        public ImageList DropDownSignImageList
        {
            get { return MyListBox.SignImageList; }
            set { MyListBox.SignImageList = value; }
        }
        #endregion
    }
}
