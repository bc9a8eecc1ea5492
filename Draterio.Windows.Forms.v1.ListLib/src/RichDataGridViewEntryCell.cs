/*
 * Draws and edits a grid text cell whose look and input rules come from its
 * RichDataGridViewEntryColumn. Values are masked for display by the column's password character,
 * parsed through its ValidationStyle, and filtered key by key while the shared TextBox editor is
 * attached. One method computes the button rectangles, and painting, click hit-testing and the
 * narrowing of the editing panel all reuse it, so the three agree. Button visibility depends on
 * the current cell, on edit mode or on the pointer, and static fields record the one cell under
 * the mouse across every grid. Painting draws the base cell without its content, then the buttons,
 * then the image and text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The cell of RichDataGridViewEntryColumn: text with an image from the column's ImageList,
    /// typed through the column's ValidationStyle, with the column's cell buttons at its right.
    /// </summary>
    public class RichDataGridViewEntryCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Image index owned by this cell. The value -1 means none, and GetImage then falls back to
        /// the bound item's key or index members.
        /// </summary>
        private int PImageIndex = -1;
        /// <summary>
        /// Fallback text painter shared by all cells that have no owning column. Its font, color
        /// and alignment are overwritten before every use.
        /// </summary>
        private static readonly TextStyle MyTextStyle = new TextStyle();
        /// <summary>
        /// Mouse-over state shared by all instances and grids. Together the three fields name the
        /// single cell under the pointer, and a null MyMouseGrid means none.
        /// </summary>
        private static DataGridView MyMouseGrid;
        private static int MyMouseColumn = -1;
        private static int MyMouseRow = -1;

        [DefaultValue(-1)]
        public int ImageIndex
        {
            get { return PImageIndex; }
            set
            {
                PImageIndex = value;
                // A cell not yet in a grid, or the cell of a shared row with RowIndex -1, has
                // nothing on screen to repaint.
                if (DataGridView != null && RowIndex >= 0) DataGridView.InvalidateCell(this);
            }
        }

        private RichDataGridViewEntryColumn Column
        {
            get { return OwningColumn as RichDataGridViewEntryColumn; }
        }

        public override object Clone()
        {
            RichDataGridViewEntryCell Result = (RichDataGridViewEntryCell)base.Clone();
            Result.PImageIndex = PImageIndex;
            return Result;
        }

        #region Values
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object Result = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            RichDataGridViewEntryColumn MyColumn = Column;
            // Masking happens only when the context includes Formatting, so other contexts get the
            // real string. For example, "secret" with '*' shows as "******", the same length.
            if (MyColumn != null && MyColumn.ValidationStyle.PasswordChar != '\0' && Result is string && (context & DataGridViewDataErrorContexts.Formatting) != 0)
                Result = new string(MyColumn.ValidationStyle.PasswordChar, ((string)Result).Length);
            return Result;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            RichDataGridViewEntryColumn MyColumn = Column;
            // Parsing is left to the standard converters when there is no column, the input is not
            // a string, or the validation type is None or Mask.
            if (MyColumn == null || !(formattedValue is string) || MyColumn.ValidationStyle.ValidationType == ValidationTypes.None || MyColumn.ValidationStyle.ValidationType == ValidationTypes.Mask)
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            object Result = MyColumn.ValidationStyle.Parse((string)formattedValue);
            // The parsed value is moved to the cell's value type, with Nullable unwrapped. For an
            // int? column Target is int, so a parsed decimal 5 becomes the int 5. Null, DBNull,
            // object columns and values already of the right type pass through unchanged, and a
            // value that cannot convert throws from Convert.ChangeType.
            Type Target = ValueType == null ? null : (Nullable.GetUnderlyingType(ValueType) ?? ValueType);
            if (Result != null && !(Result is DBNull) && Target != null && Target != typeof(object) && !Target.IsInstanceOfType(Result))
                Result = Convert.ChangeType(Result, Target, System.Globalization.CultureInfo.CurrentCulture);
            return Result;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            RichDataGridViewEntryColumn MyColumn = Column;
            // The formatted value would be the masked string, so the editor is seeded with the
            // real value instead and hides it through its own PasswordChar.
            if (MyColumn != null && MyColumn.ValidationStyle.PasswordChar != '\0') initialFormattedValue = Convert.ToString(GetValue(rowIndex));
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            TextBox Editor = DataGridView.EditingControl as TextBox;
            if (Editor == null || MyColumn == null) return;
            Editor.PasswordChar = MyColumn.ValidationStyle.PasswordChar;
            // The grid reuses one TextBox for every cell and the handler is static, so removing it
            // first keeps exactly one subscription however often editing starts.
            Editor.KeyPress -= Editor_KeyPress;
            Editor.KeyPress += Editor_KeyPress;
        }

        public override void DetachEditingControl()
        {
            TextBox Editor = DataGridView == null ? null : DataGridView.EditingControl as TextBox;
            if (Editor != null)
            {
                // The handler is unhooked and the mask cleared here because the same TextBox will
                // next edit cells of other columns.
                Editor.KeyPress -= Editor_KeyPress;
                Editor.PasswordChar = '\0';
            }
            base.DetachEditingControl();
        }

        private static void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox Editor = (TextBox)sender;
            DataGridView Grid = ((IDataGridViewEditingControl)Editor).EditingControlDataGridView;
            RichDataGridViewEntryColumn MyColumn = Grid == null || Grid.CurrentCell == null ? null : Grid.CurrentCell.OwningColumn as RichDataGridViewEntryColumn;
            if (MyColumn == null) return;
            char Key = e.KeyChar;
            int Caret = Editor.SelectionStart;
            // CheckKey may refuse the key, which swallows it. It may instead replace the key
            // through the ref parameter, which changes the character that is typed.
            if (!MyColumn.ValidationStyle.CheckKey(Editor.Text, ref Key, ref Caret)) e.Handled = true;
            else e.KeyChar = Key;
        }
        #endregion

        #region Buttons
        private bool ButtonsVisible(int rowIndex)
        {
            RichDataGridViewEntryColumn MyColumn = Column;
            // This returns false when there is no column or no buttons. That guarantee lets
            // GetButtonRectangles and the painting code use Column without a null check, so they
            // must only run after this has returned true.
            if (MyColumn == null || DataGridView == null || MyColumn.CellButtonStyle.Buttons.Count == 0) return false;
            DataGridViewCell Current = DataGridView.CurrentCell;
            bool IsCurrent = Current != null && Current.RowIndex == rowIndex && Current.ColumnIndex == ColumnIndex;
            switch (MyColumn.CellButtonStyle.ButtonVisibility)
            {
                case CellButtonVisibility.Always:
                    return true;
                case CellButtonVisibility.FocusedRow:
                    return Current != null && Current.RowIndex == rowIndex;
                case CellButtonVisibility.FocusedCell:
                    return IsCurrent;
                case CellButtonVisibility.EditingCell:
                    return IsCurrent && DataGridView.IsCurrentCellInEditMode;
                default:
                    // Any other visibility, MouseIn included, shows the buttons only on the cell
                    // recorded by OnMouseEnter.
                    return MyMouseGrid == DataGridView && MyMouseRow == rowIndex && MyMouseColumn == ColumnIndex;
            }
        }

        /// <summary>
        /// The buttons' rectangles, right-aligned in the cell in collection order, each
        /// ButtonSize (or a square of the cell's height) apart by ButtonGap.
        /// </summary>
        private Rectangle[] GetButtonRectangles(Rectangle CellBounds)
        {
            LLRichDataGridViewCellButtonStyle Style = Column.CellButtonStyle;
            Rectangle[] Result = new Rectangle[Style.Buttons.Count];
            // An explicit height is capped at the cell height less 2. Otherwise buttons take the
            // cell height less 4, and their width defaults to that height but never below 16. For
            // a cell 20 high with no ButtonSize, each button is 16 by 16, placed 2 pixels down.
            int Height = Style.ButtonSize.Height > 0 ? Math.Min(Style.ButtonSize.Height, CellBounds.Height - 2) : CellBounds.Height - 4;
            int Width = Style.ButtonSize.Width > 0 ? Style.ButtonSize.Width : Math.Max(Height, 16);
            int X = CellBounds.Right - 2;
            // Filling runs from the last index backwards. With Right 200, two 16-wide buttons and
            // a gap of 2, button 1 spans 182 to 198 and button 0 spans 164 to 180, so
            // GetButtonsWidth reports 200 - 164 = 36.
            for (int i = Result.Length - 1; i >= 0; i--)
            {
                X -= Width;
                Result[i] = new Rectangle(X, CellBounds.Y + (CellBounds.Height - Height) / 2, Width, Height);
                X -= Style.ButtonGap;
            }
            return Result;
        }

        private int GetButtonsWidth(Rectangle CellBounds, int rowIndex)
        {
            if (!ButtonsVisible(rowIndex)) return 0;
            Rectangle[] Buttons = GetButtonRectangles(CellBounds);
            return Buttons.Length == 0 ? 0 : CellBounds.Right - Buttons[0].Left;
        }

        public override Rectangle PositionEditingPanel(Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            int Buttons = GetButtonsWidth(cellBounds, RowIndex);
            // Narrowing the panel keeps the editing TextBox off the buttons, so they stay visible
            // and clickable while editing. The clip is cut to the new right edge and never goes
            // negative.
            cellBounds.Width -= Buttons;
            cellClip.Width = Math.Max(0, Math.Min(cellClip.Width, cellBounds.Right - cellClip.X));
            return base.PositionEditingPanel(cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || !ButtonsVisible(e.RowIndex)) return;
            // Click locations are relative to the cell, so the rectangles are rebuilt at the
            // origin with the cell's full size to match e.Location.
            Rectangle Cell = DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Rectangle[] Buttons = GetButtonRectangles(new Rectangle(Point.Empty, Cell.Size));
            for (int i = 0; i < Buttons.Length; i++)
            {
                if (!Buttons[i].Contains(e.Location)) continue;
                LLRichDataGridViewCellButton Button = Column.CellButtonStyle.Buttons[i];
                LLRichDataGridView Grid = DataGridView as LLRichDataGridView;
                if (Grid == null) return;
                // The click event is raised before a drop-down button opens its list. Nothing
                // happens when the grid is not an LLRichDataGridView.
                Grid.OnCellButtonClick(new LLRichDataGridViewCellButtonClickEventArgs(Button, e.ColumnIndex, e.RowIndex));
                if (Button.ButtonType == LLRichDataGridViewCellButtonTypes.DropDown) Grid.ShowCellButtonDropDown(Button, e.ColumnIndex, e.RowIndex);
                return;
            }
        }

        protected override void OnMouseEnter(int rowIndex)
        {
            base.OnMouseEnter(rowIndex);
            MyMouseGrid = DataGridView;
            MyMouseRow = rowIndex;
            MyMouseColumn = ColumnIndex;
            // Only MouseIn visibility changes with the pointer, so only it needs a repaint here.
            if (Column != null && Column.CellButtonStyle.ButtonVisibility == CellButtonVisibility.MouseIn) DataGridView.InvalidateCell(ColumnIndex, rowIndex);
        }

        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);
            // The record is cleared only if this cell is still the recorded one, so a late leave
            // cannot wipe out an enter already recorded for another cell.
            if (MyMouseGrid == DataGridView && MyMouseRow == rowIndex && MyMouseColumn == ColumnIndex) MyMouseGrid = null;
            if (Column != null && Column.CellButtonStyle.ButtonVisibility == CellButtonVisibility.MouseIn) DataGridView.InvalidateCell(ColumnIndex, rowIndex);
        }
        #endregion

        #region Painting
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base paints every requested part except the content foreground, which this
            // method draws itself below.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0) return;
            Rectangle Content = new Rectangle(cellBounds.X + 2, cellBounds.Y + 1, cellBounds.Width - 4, cellBounds.Height - 3);
            if (ButtonsVisible(rowIndex))
            {
                Rectangle[] Buttons = GetButtonRectangles(cellBounds);
                for (int i = 0; i < Buttons.Length; i++) Column.CellButtonStyle.Buttons[i].Paint(graphics, Buttons[i]);
                // Text stops 1 pixel left of the first button. With Content.X at 102 and the first
                // button at 164, the text gets 61 pixels.
                if (Buttons.Length > 0) Content.Width = Buttons[0].Left - Content.X - 1;
            }
            bool Selected = (cellState & DataGridViewElementStates.Selected) != 0;
            DrawForeground(graphics, Content, rowIndex, formattedValue, cellStyle, Selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, true, true);
        }

        /// <summary>
        /// Draws the cell's image and text into the rectangle (the print document draws cells
        /// this way too).
        /// </summary>
        public void DrawCellForeground(Graphics graphics, Rectangle bounds, object value, object formattedValue, bool drawImage, bool drawText)
        {
            DataGridViewCellStyle Style = InheritedStyle;
            DrawForeground(graphics, bounds, RowIndex, formattedValue, Style, Style.ForeColor, drawImage, drawText);
        }

        private void DrawForeground(Graphics G, Rectangle Bounds, int rowIndex, object formattedValue, DataGridViewCellStyle Style, Color ForeColor, bool DrawImage, bool DrawText)
        {
            RichDataGridViewEntryColumn MyColumn = Column;
            // A non-null image means GetImage found a column with an ImageList, so MyColumn is not
            // null inside this block.
            Image MyImage = DrawImage ? GetImage(rowIndex) : null;
            Rectangle Text = Bounds;
            if (MyImage != null)
            {
                Size ImageSize = MyColumn.ImageList.ImageSize;
                Rectangle ImageRectangle = new Rectangle(Bounds.X, Bounds.Y + (Bounds.Height - ImageSize.Height) / 2, ImageSize.Width, ImageSize.Height);
                // Overlay aligns the image by ImageAlignment and leaves the text the whole bounds.
                // TextBeforeImage puts the image at the right edge. Every other relation places
                // the image at the left and moves the text right. With 16-pixel images the text
                // loses 18 pixels of width, 2 of them as a gap.
                switch (MyColumn.TextImageRelation)
                {
                    case TextImageRelation.Overlay:
                        ImageRectangle = Align(Bounds, ImageSize, MyColumn.ImageAlignment);
                        break;
                    case TextImageRelation.TextBeforeImage:
                        ImageRectangle.X = Bounds.Right - ImageSize.Width;
                        Text.Width -= ImageSize.Width + 2;
                        break;
                    default:
                        Text.X += ImageSize.Width + 2;
                        Text.Width -= ImageSize.Width + 2;
                        break;
                }
                G.DrawImage(MyImage, ImageRectangle);
            }
            if (!DrawText || Text.Width <= 0) return;
            // The column's TextStyle is reused for every cell, so font, color and alignment are
            // set afresh from this cell's style on each call.
            TextStyle MyStyle = MyColumn != null ? MyColumn.TextStyle : MyTextStyle;
            MyStyle.Font = Style.Font;
            MyStyle.ForeColor = ForeColor;
            MyStyle.TextAlign = LLCellPainter.ToContentAlignment(Style.Alignment);
            MyStyle.PaintWithText(G, Text, DataGridView == null ? RightToLeft.No : DataGridView.RightToLeft, Convert.ToString(formattedValue));
        }

        private static Rectangle Align(Rectangle Bounds, Size Size, ContentAlignment Alignment)
        {
            int X = Bounds.X, Y = Bounds.Y;
            // Each ContentAlignment value is its own bit, so masking by the center or right values
            // picks the horizontal place and masking by the middle or bottom values picks the
            // vertical one. Top and left keep the bounds' origin. MiddleCenter for a 16-pixel
            // image in 100 by 20 bounds gives X + 42 and Y + 2.
            if ((Alignment & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) X += (Bounds.Width - Size.Width) / 2;
            else if ((Alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) X = Bounds.Right - Size.Width;
            if ((Alignment & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) Y += (Bounds.Height - Size.Height) / 2;
            else if ((Alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) Y = Bounds.Bottom - Size.Height;
            return new Rectangle(new Point(X, Y), Size);
        }

        /// <summary>
        /// The cell's own ImageIndex, else the image named by the column's ImageIndexMember or
        /// ImageKeyMember on the row's bound item.
        /// </summary>
        private Image GetImage(int rowIndex)
        {
            RichDataGridViewEntryColumn MyColumn = Column;
            if (MyColumn == null || MyColumn.ImageList == null) return null;
            ImageList Images = MyColumn.ImageList;
            // The cell's own index wins. The bound item is consulted only when that index is
            // negative and the row is real.
            int Index = PImageIndex;
            if (Index < 0 && rowIndex >= 0 && DataGridView != null)
            {
                // SharedRow reads the row without unsharing it, which matters because this runs on
                // every paint.
                object Item = DataGridView.Rows.SharedRow(rowIndex).DataBoundItem;
                if (Item != null)
                {
                    PropertyDescriptorCollection Properties = TypeDescriptor.GetProperties(Item);
                    // Both member lookups ignore case. A key found in the ImageList is returned at
                    // once, and a missing or unknown key falls through to the index member.
                    PropertyDescriptor Key = MyColumn.ImageKeyMember.Length > 0 ? Properties.Find(MyColumn.ImageKeyMember, true) : null;
                    string ImageKey = Key == null ? null : Convert.ToString(Key.GetValue(Item));
                    if (ImageKey != null && Images.Images.ContainsKey(ImageKey)) return Images.Images[ImageKey];
                    PropertyDescriptor IndexProperty = MyColumn.ImageIndexMember.Length > 0 ? Properties.Find(MyColumn.ImageIndexMember, true) : null;
                    object IndexValue = IndexProperty == null ? null : IndexProperty.GetValue(Item);
                    if (IndexValue != null && !(IndexValue is DBNull)) Index = Convert.ToInt32(IndexValue);
                }
            }
            // An index outside the list draws no image rather than throwing.
            return Index >= 0 && Index < Images.Images.Count ? Images.Images[Index] : null;
        }
        #endregion
    }
}
