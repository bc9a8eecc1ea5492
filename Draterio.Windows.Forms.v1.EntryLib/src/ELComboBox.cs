/*
 * A combo box on the entry-control base, made of a TextBox editor for typing, a single drop-down
 * button, and an item list shown in a drop-down container. The selection lives in PSelectedIndex
 * and, for a standard combo, in each item's Selected flag. The SelectedIndex setter keeps the two
 * in step, calls UpdateEditor to set the editor's visibility and text, and then raises
 * SelectedIndexChanged. Typed text (MyEditor_TextChanged), list picks (MyList_ItemPicked), arrow
 * keys and item changes (the IELListBoxItemOwner callbacks) all pass through that setter.
 * MyUpdatingText stops an editor text change made in code from being read back as typing. While
 * the editor is hidden, PaintValue draws the pick itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// DropDown lets text be typed in the edit box; DropDownList only picks from the list.
    /// </summary>
    public enum DropDownStyles
    {
        DropDown,
        DropDownList
    }

    /// <summary>
    /// A combo box with a caption: its items drop down in a list under the edit box. A pick sets
    /// SelectedIndex; a check-box combo (ComboBoxType CheckBox) keeps several items checked and
    /// shows them joined by CheckedDisplaySeparator. With DrawMode OwnerDrawFixed the DrawItem
    /// event draws the items and the edit box (index -1 while nothing is selected).
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("SelectedIndexChanged"), DefaultProperty("Items")]
    public class ELComboBox : ELEntryControlBase, IELListBoxItemOwner
    {
        /// <summary>
        /// Raised only from the SelectedIndex setter, after the editor is updated, and only when
        /// the clamped index differs from the stored one.
        /// </summary>
        [Category("Behavior"), Description("Occurs when the selected item changes.")]
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Raised for list items through MyList_DrawItem, with this control as sender, and for the
        /// edit box from PaintValue with the ComboBoxEdit state.
        /// </summary>
        [Category("Behavior"), Description("Occurs when an owner-drawn item or the edit box is drawn.")]
        public event DrawItemEventHandler DrawItem;

        /// <summary>
        /// The only entry in MyButtons; PressButton toggles the drop-down whichever button or half
        /// is pressed.
        /// </summary>
        private readonly ELEntryBoxButton PButtonStyle = new ELEntryBoxButton();
        private readonly List<ELEntryBoxButton> MyButtons = new List<ELEntryBoxButton>();
        private readonly ELItemList MyList = new ELItemList();
        private PaintStyle PDropDownBackgroundStyle = new PaintStyle();
        private ListBoxTypes PComboBoxType = ListBoxTypes.Standard;
        private char PCheckedDisplaySeparator = ',';
        private DrawMode PDrawMode = DrawMode.Normal;
        private Size PDropDownSize = Size.Empty;
        private DropDownStyles PDropDownStyle = DropDownStyles.DropDown;
        /// <summary>
        /// Can go stale (past Items.Count) after items are removed; the SelectedIndex getter
        /// reports -1 for it, and OnItemsChanged resets it.
        /// </summary>
        private int PSelectedIndex = -1;
        /// <summary>
        /// Set while code writes the editor's text or sets SelectedIndex from typing, so the two
        /// handlers do not feed each other.
        /// </summary>
        private bool MyUpdatingText;
        /// <summary>
        /// Non-null exactly while the list is dropped down; DroppedDown and ToggleDropDown test it,
        /// and the closed handler clears it.
        /// </summary>
        private KDropDownContainer MyDropDownContainer;
        /// <summary>
        /// Environment.TickCount at the last close. It starts far in the past so that
        /// ToggleDropDown's 300 ms check normally lets a new control open at once.
        /// </summary>
        private int MyClosedTime = -10000;

        public ELComboBox()
        {
            PButtonStyle.ButtonType = EntryBoxButtonTypes.DropDown;
            PButtonStyle.Parent = this;
            MyButtons.Add(PButtonStyle);
            PDropDownBackgroundStyle.Parent = this;
            // Making this control the items' owner sends item changes to the IELListBoxItemOwner
            // methods below.
            MyList.Items.Owner = this;
            MyList.BackgroundStyle = PDropDownBackgroundStyle;
            MyList.SelectionStyles.Parent = MyList;
            MyList.BorderColor = SystemColors.ControlDark;
            MyList.ItemPicked += new EventHandler(MyList_ItemPicked);
            MyList.DrawItem += new DrawItemEventHandler(MyList_DrawItem);
            // The editor's handlers send typed text to the item lookup and its keys to HandleKey.
            TextBox MyTextBox = new TextBox();
            MyTextBox.TextChanged += new EventHandler(MyEditor_TextChanged);
            MyTextBox.KeyDown += new KeyEventHandler(MyEditor_KeyDown);
            SetEditor(MyTextBox);
        }

        /// <summary>
        /// The list and any open container belong to this control and are disposed here. Nulling
        /// the field makes DroppedDown false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (MyDropDownContainer != null) MyDropDownContainer.Dispose();
                MyDropDownContainer = null;
                MyList.Dispose();
            }
            base.Dispose(disposing);
        }

        internal override IList<ELEntryBoxButton> EditButtons
        {
            get { return MyButtons; }
        }

        #region Properties
        /// <summary>
        /// The drop-down button and its look.
        /// </summary>
        [Category("Appearance"), Description("Indicates the drop-down button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELEntryBoxButton ButtonStyle { get { return PButtonStyle; } }

        [Category("Data"), Description("Indicates the items of the combo box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELListBoxItemCollection Items { get { return MyList.Items; } }

        [Category("Appearance"), Description("Indicates the image list of the items."), DefaultValue(null)]
        public ImageList ImageList
        {
            get { return MyList.ImageList; }
            set { MyList.ImageList = value; Invalidate(); }
        }

        [Category("Behavior"), Description("Indicates whether the items have check boxes."), DefaultValue(ListBoxTypes.Standard)]
        public ListBoxTypes ComboBoxType
        {
            get { return PComboBoxType; }
            set
            {
                PComboBoxType = value;
                // A check-box combo also hides the editor, because UpdateEditor allows typing only
                // in a Standard combo.
                MyList.CheckBoxes = value == ListBoxTypes.CheckBox;
                UpdateEditor();
            }
        }

        [Category("Behavior"), Description("Indicates whether a click anywhere on a check-box item checks it."), DefaultValue(true)]
        public bool CheckOnClick
        {
            get { return MyList.CheckOnClick; }
            set { MyList.CheckOnClick = value; }
        }

        [Category("Behavior"), Description("Indicates the character between the checked items in the edit box."), DefaultValue(',')]
        public char CheckedDisplaySeparator
        {
            get { return PCheckedDisplaySeparator; }
            set { PCheckedDisplaySeparator = value; UpdateEditor(); }
        }

        [Category("Behavior"), Description("Indicates whether the DrawItem event draws the items."), DefaultValue(DrawMode.Normal)]
        public DrawMode DrawMode
        {
            get { return PDrawMode; }
            set
            {
                PDrawMode = value;
                // Any mode other than Normal turns on owner drawing in the list and hides the
                // editor.
                MyList.OwnerDraw = value != DrawMode.Normal;
                UpdateEditor();
            }
        }

        [Category("Behavior"), Description("Indicates whether text can be typed or only picked from the list."), DefaultValue(DropDownStyles.DropDown)]
        public DropDownStyles DropDownStyle
        {
            get { return PDropDownStyle; }
            set { PDropDownStyle = value; UpdateEditor(); }
        }

        [Category("Appearance"), Description("Indicates the background of the drop-down list."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle DropDownBackgroundStyle { get { return PDropDownBackgroundStyle; } }
        public bool ShouldSerializeDropDownBackgroundStyle() { return !PDropDownBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the border colour of the drop-down list.")]
        public Color DropDownBorderColor
        {
            get { return MyList.BorderColor; }
            set { MyList.BorderColor = value; MyList.Invalidate(); }
        }
        /// <summary>
        /// ControlDark is the colour the constructor sets, so only other colours are serialized.
        /// </summary>
        public bool ShouldSerializeDropDownBorderColor() { return MyList.BorderColor != SystemColors.ControlDark; }

        [Category("Behavior"), Description("Indicates whether the item under the mouse is marked."), DefaultValue(true)]
        public bool DropDownHotTrackItem
        {
            get { return MyList.HotTrack; }
            set { MyList.HotTrack = value; }
        }

        [Category("Appearance"), Description("Indicates the Office 2007 scheme of the items."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes DropDownItemOffice2007Scheme
        {
            get { return MyList.Office2007Scheme; }
            set { MyList.Office2007Scheme = value; }
        }

        [Category("Appearance"), Description("Indicates the look of the selected and the hot-tracked item.")]
        public ELListBoxSelectionStyles DropDownItemSelectionStyle
        {
            get { return MyList.SelectionStyles; }
            set
            {
                // A null value is replaced by a default instance. Parent is set again because the
                // assigned instance is not yet tied to the list.
                MyList.SelectionStyles = value ?? new ELListBoxSelectionStyles();
                MyList.SelectionStyles.Parent = MyList;
                MyList.Invalidate();
            }
        }
        public bool ShouldSerializeDropDownItemSelectionStyle() { return !MyList.SelectionStyles.IsDefault; }

        [Category("Appearance"), Description("Indicates the visual style of the items."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles DropDownItemVisualStyle
        {
            get { return MyList.ItemVisualStyle; }
            set { MyList.ItemVisualStyle = value; }
        }

        /// <summary>
        /// The size of the drop-down list: a width of 0 takes the edit box's width, a height of 0
        /// fits up to eight items.
        /// </summary>
        [Category("Appearance"), Description("Indicates the size of the drop-down list; 0 fits it to the box and the items.")]
        public Size DropDownSize
        {
            get { return PDropDownSize; }
            // Nothing is redrawn here; ToggleDropDown reads the size at the next drop-down.
            set { PDropDownSize = value; }
        }
        public bool ShouldSerializeDropDownSize() { return !PDropDownSize.IsEmpty; }

        /// <summary>
        /// The index of the selected item, -1 for none. In a check-box combo it is the item
        /// last clicked, and the checked items are those whose Selected is set.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return PSelectedIndex < Items.Count ? PSelectedIndex : -1; }
            set
            {
                // Out-of-range values become -1. With 3 items, a value of 3 or -5 clears the
                // selection.
                int MyIndex = value < -1 || value >= Items.Count ? -1 : value;
                // Only a standard combo marks exactly one item Selected. In a check-box combo the
                // Selected flags are the checks, so they are left alone.
                if (PComboBoxType == ListBoxTypes.Standard)
                    for (int i = 0; i < Items.Count; i++) Items[i].SetSelected(i == MyIndex);
                // The list is synced before the early return, so its mark matches even when the
                // index is unchanged.
                MyList.SelectedIndex = MyIndex;
                if (MyIndex == PSelectedIndex) return;
                PSelectedIndex = MyIndex;
                UpdateEditor();
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The Value of the selected item; setting it selects the first item with that value, or
        /// none.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedValue
        {
            get { return SelectedIndex >= 0 ? Items[SelectedIndex].Value : null; }
            // Whatever IndexOfValue returns is clamped by the SelectedIndex setter, so an index
            // outside the items clears the selection.
            set { SelectedIndex = value == null ? -1 : Items.IndexOfValue(value); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ELListBoxItem SelectedItem
        {
            get { return SelectedIndex >= 0 ? Items[SelectedIndex] : null; }
        }

        /// <summary>
        /// The edit box's text: the typed text, the selected item, or the checked items joined
        /// by CheckedDisplaySeparator.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                // While the editor is shown, this is the raw typed text, even if it names no item.
                if (MyEditor.Visible) return MyEditor.Text;
                return DisplayText;
            }
            set
            {
                // With the editor hidden, the string is matched against item Values through
                // IndexOfValue, not against item text as typing is.
                if (MyEditor.Visible) MyEditor.Text = value ?? "";
                else SelectedIndex = Items.IndexOfValue(value);
            }
        }
        #endregion

        #region Items and text
        private string DisplayText
        {
            get
            {
                // Checked items joined in list order with no spaces. For example, Red and Blue
                // checked with ',' give "Red,Blue", and none checked give "".
                if (PComboBoxType == ListBoxTypes.CheckBox)
                {
                    StringBuilder MyText = new StringBuilder();
                    foreach (ELListBoxItem MyItem in Items)
                    {
                        if (!MyItem.Selected) continue;
                        if (MyText.Length > 0) MyText.Append(PCheckedDisplaySeparator);
                        MyText.Append(MyItem.ToString());
                    }
                    return MyText.ToString();
                }
                return SelectedIndex >= 0 ? Items[SelectedIndex].ToString() : "";
            }
        }

        /// <summary>
        /// The editor is shown only where text can be typed: a standard, not owner-drawn combo
        /// with DropDownStyle DropDown. Elsewhere the edit box draws the pick.
        /// </summary>
        private void UpdateEditor()
        {
            // Typing is allowed only when all three conditions hold; any other combination hides
            // the editor.
            bool MyTyping = PDropDownStyle == DropDownStyles.DropDown && PComboBoxType == ListBoxTypes.Standard && PDrawMode == DrawMode.Normal;
            MyEditor.Visible = MyTyping;
            // Skipped while typing is being handled, so typed "red" is not rewritten to an item's
            // "Red". Also skipped with no selection, so clearing it keeps the typed text.
            if (MyTyping && !MyUpdatingText && SelectedIndex >= 0 && MyEditor.Text != DisplayText)
            {
                MyUpdatingText = true;
                MyEditor.Text = DisplayText;
                MyUpdatingText = false;
            }
            Invalidate();
        }

        /// <summary>
        /// Typed text selects the item it names, or none.
        /// </summary>
        private void MyEditor_TextChanged(object sender, EventArgs e)
        {
            // A change made in code does not search the items or raise TextChanged.
            if (MyUpdatingText) return;
            int MyIndex = -1;
            // The first case-insensitive match in the current culture wins, because the loop stops
            // once MyIndex is set. For example, "red" against items "Red" and "RED" gives index 0.
            for (int i = 0; i < Items.Count && MyIndex < 0; i++)
                if (String.Equals(Items[i].ToString(), MyEditor.Text, StringComparison.CurrentCultureIgnoreCase)) MyIndex = i;
            // The flag makes UpdateEditor leave the user's text as typed while the selection
            // follows it.
            MyUpdatingText = true;
            SelectedIndex = MyIndex;
            MyUpdatingText = false;
            OnTextChanged(e);
        }

        private void MyEditor_KeyDown(object sender, KeyEventArgs e)
        {
            HandleKey(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base raises KeyDown first, so a handler that sets Handled stops HandleKey from
            // acting.
            base.OnKeyDown(e);
            HandleKey(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Modifiers are stripped so that Up and Down reach OnKeyDown in any combination
            // instead of moving the focus.
            Keys MyCode = keyData & Keys.KeyCode;
            return MyCode == Keys.Up || MyCode == Keys.Down || base.IsInputKey(keyData);
        }

        /// <summary>
        /// F4 or Alt+Down drops the list down; Up and Down pick the item before or after.
        /// </summary>
        private void HandleKey(KeyEventArgs e)
        {
            if (e.Handled) return;
            // Arrow keys act only in a standard combo with items. From -1, Up gives Max(0,-2)=0
            // and Down gives Min(Count-1,0)=0, so both select the first item. At either end the
            // index stays where it is.
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
                ToggleDropDown();
            else if (e.KeyCode == Keys.Up && PComboBoxType == ListBoxTypes.Standard && Items.Count > 0)
                SelectedIndex = Math.Max(0, SelectedIndex - 1);
            else if (e.KeyCode == Keys.Down && PComboBoxType == ListBoxTypes.Standard && Items.Count > 0)
                SelectedIndex = Math.Min(Items.Count - 1, SelectedIndex + 1);
            else
                return;
            // Only keys that were acted on are marked handled; all others return above and pass
            // on.
            e.Handled = true;
        }

        void IELListBoxItemOwner.OnItemsChanged()
        {
            // A reset is needed when the index is past the end, or when a standard combo's
            // selected item has lost its Selected flag. The loop keeps the last Selected item, so
            // with items 1 and 3 marked the result is 3, and with none it is -1.
            if (PSelectedIndex >= Items.Count || (PSelectedIndex >= 0 && PComboBoxType == ListBoxTypes.Standard && !Items[PSelectedIndex].Selected))
            {
                int MySelected = -1;
                for (int i = 0; i < Items.Count; i++)
                    if (Items[i].Selected) MySelected = i;
                SelectedIndex = MySelected;
            }
            MyList.DoRefresh();
            UpdateEditor();
        }

        /// <summary>
        /// Selecting an item of a standard combo selects it in the box; checking one of a
        /// check-box combo changes the text.
        /// </summary>
        void IELListBoxItemOwner.OnItemSelectedChanged(ELListBoxItem Item)
        {
            if (PComboBoxType == ListBoxTypes.Standard)
            {
                // Selecting sets SelectedIndex, whose loop clears the other items. Unselecting
                // clears the selection only if it was the current item.
                int MyIndex = Items.IndexOf(Item);
                if (Item.Selected) SelectedIndex = MyIndex;
                else if (MyIndex == PSelectedIndex) SelectedIndex = -1;
            }
            else
            {
                // The edit box shows the joined checked items, so it is refreshed, and the list is
                // repainted to show the check.
                UpdateEditor();
                MyList.Invalidate();
            }
        }
        #endregion

        #region Drop-down
        internal override void PressButton(ELEntryBoxButton Button, bool UpperHalf)
        {
            ToggleDropDown();
        }

        protected override void OnEditBoxClick()
        {
            // With the editor hidden, a click anywhere in the edit box takes the focus and toggles
            // the list.
            if (MyEditor.Visible) base.OnEditBoxClick();
            else
            {
                Focus();
                ToggleDropDown();
            }
        }

        internal bool DroppedDown
        {
            get { return MyDropDownContainer != null; }
        }

        /// <summary>
        /// Drops the list down under the edit box, with the selected item marked; a second call
        /// closes it.
        /// </summary>
        internal void ToggleDropDown()
        {
            if (MyDropDownContainer != null)
            {
                // Closing goes through MyDropDownContainer_DropDownClosed, which clears the field.
                MyDropDownContainer.CloseDropDown();
                return;
            }
            // A press of the button whose click just closed the list (it closes when it loses the
            // focus) only closes it.
            if (!Enabled || unchecked(Environment.TickCount - MyClosedTime) < 300) return;
            // A height of 0 fits between 1 and 8 items plus 2. For example, 20 items of height 16
            // give 8*16+2=130, and an empty list gives 1*16+2=18.
            int MyWidth = PDropDownSize.Width > 0 ? PDropDownSize.Width : MyEditBoxRectangle.Width;
            int MyHeight = PDropDownSize.Height > 0 ? PDropDownSize.Height : Math.Max(1, Math.Min(Items.Count, 8)) * MyList.ItemHeight + 2;
            MyList.Font = PEditBoxStyle.Font ?? Font;
            MyList.RightToLeft = RightToLeft;
            MyList.Size = new Size(MyWidth, MyHeight);
            // With no selection, -1 is passed to the list and to EnsureVisible.
            MyList.SelectedIndex = SelectedIndex;
            MyList.UpdateScrollBar();
            MyList.EnsureVisible(SelectedIndex);
            // The list opens just under the control's bottom edge. It aligns with the edit box's
            // left edge, or with its right edge in right-to-left layout, and the point is then
            // converted to screen coordinates.
            Point MyPoint = RightToLeft == RightToLeft.Yes ? new Point(MyEditBoxRectangle.Right - MyWidth, Height) : new Point(MyEditBoxRectangle.Left, Height);
            MyDropDownContainer = new KDropDownContainer();
            MyDropDownContainer.DropDownClosed += new EventHandler(MyDropDownContainer_DropDownClosed);
            MyDropDownContainer.ShowDropDown(MyList, PointToScreen(MyPoint), 255);
            // The list takes the focus, and losing the focus closes it, as noted above.
            MyList.Focus();
        }

        private void MyDropDownContainer_DropDownClosed(object sender, EventArgs e)
        {
            // The field is cleared before disposing, so DroppedDown is already false and
            // ToggleDropDown will open rather than close again.
            KDropDownContainer MyContainer = MyDropDownContainer;
            MyDropDownContainer = null;
            // The close time starts the 300 ms window in ToggleDropDown.
            MyClosedTime = Environment.TickCount;
            PButtonStyle.MyState = ControlStates.Normal;
            if (MyContainer != null) MyContainer.Dispose();
            Invalidate();
            // The focus goes back to the editor if it is shown, and otherwise to the control,
            // unless the control has been disposed.
            if (!IsDisposed)
            {
                if (MyEditor.Visible) MyEditor.Focus();
                else Focus();
            }
        }

        /// <summary>
        /// A pick in a standard list selects the item and closes the list; a check-box list
        /// stays open for more checks.
        /// </summary>
        private void MyList_ItemPicked(object sender, EventArgs e)
        {
            if (PComboBoxType == ListBoxTypes.CheckBox)
            {
                // Only the clicked index is recorded, with no event or editor update. Text changes
                // for checks arrive through OnItemSelectedChanged.
                PSelectedIndex = MyList.SelectedIndex;
                return;
            }
            // The pick goes through the setter so that SelectedIndexChanged is raised.
            SelectedIndex = MyList.SelectedIndex;
            if (MyDropDownContainer != null) MyDropDownContainer.CloseDropDown();
        }

        private void MyList_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (DrawItem != null) DrawItem(this, e);
        }
        #endregion

        #region Painting
        /// <summary>
        /// The edit box shows the pick: through DrawItem when owner-drawn (index -1 for none),
        /// otherwise the item's image and text, or the checked items.
        /// </summary>
        protected override void PaintValue(Graphics MyGraphics, Rectangle Bounds)
        {
            Font MyFont = PEditBoxStyle.Font ?? Font;
            // Owner drawing applies only to a standard combo with a DrawItem handler. Otherwise
            // the default drawing below is used, even in an owner-draw mode.
            if (PDrawMode != DrawMode.Normal && DrawItem != null && PComboBoxType == ListBoxTypes.Standard)
            {
                // Selected and Focus are set only while the control has focus and the list is
                // closed, and Disabled is added when the control is disabled. The index is -1 when
                // nothing is selected.
                DrawItemState MyState = Focused && !DroppedDown ? DrawItemState.Selected | DrawItemState.Focus : DrawItemState.None;
                if (!Enabled) MyState |= DrawItemState.Disabled;
                DrawItem(this, new DrawItemEventArgs(MyGraphics, MyFont, Bounds, SelectedIndex, MyState | DrawItemState.ComboBoxEdit, PEditBoxStyle.ForeColor, EditBoxBackColor));
                return;
            }
            Rectangle MyText = Bounds;
            // An image is drawn only for a standard combo with a selection and an ImageList, and
            // only if the item's ImageIndex is within the images.
            if (PComboBoxType == ListBoxTypes.Standard && SelectedIndex >= 0 && MyList.ImageList != null)
            {
                int MyImageIndex = Items[SelectedIndex].ImageIndex;
                if (MyImageIndex >= 0 && MyImageIndex < MyList.ImageList.Images.Count)
                {
                    Size MySize = MyList.ImageList.ImageSize;
                    bool MyRightToLeft = RightToLeft == RightToLeft.Yes;
                    // The image is centred vertically. For example, bounds of height 22 and a
                    // 16-pixel image put it 3 pixels below the top.
                    MyList.ImageList.Draw(MyGraphics, MyRightToLeft ? Bounds.Right - MySize.Width : Bounds.Left, Bounds.Top + (Bounds.Height - MySize.Height) / 2, MyImageIndex);
                    // The text area loses the image width plus a 3-pixel gap. In right-to-left
                    // layout the image sits at the right and the text keeps the left edge.
                    MyText = MyRightToLeft ? new Rectangle(Bounds.X, Bounds.Y, Bounds.Width - MySize.Width - 3, Bounds.Height)
                        : new Rectangle(Bounds.X + MySize.Width + 3, Bounds.Y, Bounds.Width - MySize.Width - 3, Bounds.Height);
                }
            }
            TextFormatFlags MyFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (RightToLeft == RightToLeft.Yes) MyFlags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            // Disabled controls draw their text in GrayText.
            TextRenderer.DrawText(MyGraphics, DisplayText, MyFont, MyText, Enabled ? PEditBoxStyle.ForeColor : SystemColors.GrayText, MyFlags);
        }
        #endregion
    }
}
