/*
 * Lets a grid cell hold a choice from its column's list instead of typed text. Values map to items
 * through ItemValue, by key, value or index as the column's ComboValueType says. FindItems turns a
 * cell value back into items, splitting checked values on the separator, and GetFormattedValue and
 * Draw show those items. A click, F4 or Alt+Down calls ShowDropDown, which prepares the column's
 * single shared list and hands it to a ComboSession. The session writes the choice back into the
 * row's cell when it closes with a commit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The cell of RichDataGridViewComboColumn. Its value is the chosen item's key, value or
    /// index (the column's ComboValueType); a checked column keeps the checked items' ones
    /// joined by CheckedDisplaySeparator. The column's list opens under the cell to choose.
    /// </summary>
    public class RichDataGridViewComboCell : DataGridViewTextBoxCell
    {
        private RichDataGridViewComboColumn Column
        {
            get { return OwningColumn as RichDataGridViewComboColumn; }
        }

        public override Type EditType
        {
            // No editing control is created and typing does not start edit mode, so the value
            // changes only through the drop-down.
            get { return null; }
        }

        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            return false;
        }

        #region Values
        private static object ItemValue(RichDataGridViewComboColumn MyColumn, LLListBoxItem Item)
        {
            switch (MyColumn.ComboValueType)
            {
                case ComboValueTypes.SelectedIndex:
                    // The item's position in the column's Items, so the stored value follows the
                    // position rather than the item.
                    return MyColumn.Items.IndexOf(Item);
                case ComboValueTypes.SelectedValue:
                    return Item.Value;
                default:
                    return Item.Key;
            }
        }

        private static bool SameValue(object A, object B)
        {
            // Null and DBNull never match anything, not even each other.
            if (A == null || B == null || A is DBNull || B is DBNull) return false;
            // Values of different types still match when their string forms agree. Example: a cell
            // value of 3 matches an item key "3".
            return object.Equals(A, B) || Convert.ToString(A) == Convert.ToString(B);
        }

        /// <summary>
        /// The items a cell value stands for: one, or those of every part of a checked value.
        /// </summary>
        internal static List<LLListBoxItem> FindItems(RichDataGridViewComboColumn MyColumn, object Value)
        {
            List<LLListBoxItem> Result = new List<LLListBoxItem>();
            if (Value == null || Value is DBNull) return Result;
            // Only a checked column with a string value is split; any other value is looked up
            // whole.
            object[] Parts = MyColumn.ComboBoxType == ListBoxTypes.Checked && Value is string
                ? ((string)Value).Split(MyColumn.CheckedDisplaySeparator) : new object[] { Value };
            // Each part takes the first matching item and stops. String parts are trimmed first,
            // so "a, b" with a comma separator looks up "a" and "b". Parts with no match add
            // nothing, and a repeated part adds its item again.
            foreach (object Part in Parts)
                foreach (LLListBoxItem Item in MyColumn.Items)
                    if (SameValue(ItemValue(MyColumn, Item), Part is string ? ((string)Part).Trim() : Part))
                    {
                        Result.Add(Item);
                        break;
                    }
            return Result;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            RichDataGridViewComboColumn MyColumn = Column;
            if (MyColumn == null) return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            List<string> Texts = new List<string>();
            foreach (LLListBoxItem Item in FindItems(MyColumn, value)) Texts.Add(Item.ToString());
            // Unmatched values show as an empty string; the items' texts are joined with the bare
            // separator character, with no space added.
            return string.Join(MyColumn.CheckedDisplaySeparator.ToString(), Texts.ToArray());
        }
        #endregion

        #region Drop-down
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only left clicks on data rows of an editable cell open the list, after base
            // processing has run.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && !ReadOnly) ShowDropDown(e.RowIndex);
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            base.OnKeyDown(e, rowIndex);
            // Marking the key handled keeps the grid from also acting on it.
            if ((e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) && !ReadOnly)
            {
                ShowDropDown(rowIndex);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the column's list under the cell with the cell's items selected or checked.
        /// </summary>
        internal void ShowDropDown(int rowIndex)
        {
            RichDataGridViewComboColumn MyColumn = Column;
            LLRichDataGridView Grid = DataGridView as LLRichDataGridView;
            if (MyColumn == null || Grid == null) return;
            LLListBox List = MyColumn.MyListBox;
            // Reads the value of the given row's cell in this column.
            List<LLListBoxItem> Current = FindItems(MyColumn, Grid.Rows[rowIndex].Cells[ColumnIndex].Value);
            // All cells of the column share one list, so its check marks or selection are reset
            // from this cell's value before every opening; a standard list selects the first
            // match, or nothing.
            if (MyColumn.ComboBoxType == ListBoxTypes.Checked)
                foreach (LLListBoxItem Item in MyColumn.Items) Item.Checked = Current.Contains(Item);
            else
                List.SelectedItem = Current.Count > 0 ? Current[0] : null;
            Rectangle Cell = Grid.GetCellDisplayRectangle(ColumnIndex, rowIndex, false);
            int Height = List.GetDropDownHeight(MyColumn.MaxDropDownItems);
            // A positive DropDownSize dimension wins. Otherwise the width is the cell's but at
            // least 150, and the height comes from MaxDropDownItems. Example: a 90-pixel-wide cell
            // with an empty DropDownSize gets a 150-pixel-wide list.
            Size DropDownSize = new Size(MyColumn.DropDownSize.Width > 0 ? MyColumn.DropDownSize.Width : Math.Max(Cell.Width, 150),
                MyColumn.DropDownSize.Height > 0 ? MyColumn.DropDownSize.Height : Height);
            // The session is held only by the list's event handlers until Close removes them.
            new ComboSession(Grid, MyColumn, rowIndex).Open(Cell, DropDownSize);
        }

        /// <summary>
        /// One opening of the list: a click on an item of a standard list takes it; a checked
        /// list takes the checked items when it closes (Enter, Escape or focus leaving).
        /// </summary>
        private class ComboSession
        {
            private readonly LLRichDataGridView Grid;
            private readonly RichDataGridViewComboColumn MyColumn;
            private readonly int Row;

            internal ComboSession(LLRichDataGridView Grid, RichDataGridViewComboColumn MyColumn, int Row)
            {
                this.Grid = Grid;
                this.MyColumn = MyColumn;
                this.Row = Row;
            }

            internal void Open(Rectangle Cell, Size DropDownSize)
            {
                // The handlers go on the column's shared list, so each session must detach them in
                // Close, or later openings would run old handlers as well.
                MyColumn.MyListBox.Click += List_Click;
                MyColumn.MyListBox.KeyDown += List_KeyDown;
                MyColumn.MyListBox.Leave += List_Leave;
                Grid.ShowInGrid(MyColumn.MyListBox, Cell, DropDownSize);
            }

            private void List_Click(object sender, EventArgs e)
            {
                // A click on a checked list only toggles items and leaves the list open.
                if (MyColumn.ComboBoxType != ListBoxTypes.Checked) Close(true);
            }

            private void List_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter always commits. Escape discards a standard choice but commits a checked
                // list, as leaving the list does.
                if (e.KeyCode == Keys.Enter) Close(true);
                else if (e.KeyCode == Keys.Escape) Close(MyColumn.ComboBoxType == ListBoxTypes.Checked);
            }

            private void List_Leave(object sender, EventArgs e)
            {
                Close(MyColumn.ComboBoxType == ListBoxTypes.Checked);
            }

            private void Close(bool Commit)
            {
                LLListBox List = MyColumn.MyListBox;
                // Detached before the list is hidden so that a Leave raised while hiding or
                // refocusing cannot run Close again.
                List.Click -= List_Click;
                List.KeyDown -= List_KeyDown;
                List.Leave -= List_Leave;
                List.Visible = false;
                // Writes only if the row still exists and the column is still in a grid.
                if (Commit && Row < Grid.Rows.Count && MyColumn.Index >= 0)
                {
                    object Value = null;
                    if (MyColumn.ComboBoxType == ListBoxTypes.Checked)
                    {
                        List<string> Parts = new List<string>();
                        // Checked items are joined in Items order as value strings. With none
                        // checked this yields an empty string, which is written and clears the
                        // cell.
                        foreach (LLListBoxItem Item in MyColumn.Items)
                            if (Item.Checked) Parts.Add(Convert.ToString(ItemValue(MyColumn, Item)));
                        Value = string.Join(MyColumn.CheckedDisplaySeparator.ToString(), Parts.ToArray());
                    }
                    else if (List.SelectedItem != null)
                        Value = ItemValue(MyColumn, List.SelectedItem);
                    // A standard list with nothing selected leaves the cell unchanged.
                    if (Value != null) Grid.Rows[Row].Cells[MyColumn.Index].Value = Value;
                }
                // Hands focus back to the grid once the list is hidden.
                if (Grid.CanFocus) Grid.Focus();
            }
        }
        #endregion

        #region Painting
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base paints background, border and selection; the foreground is drawn here
            // instead.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            RichDataGridViewComboColumn MyColumn = Column;
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0 || MyColumn == null) return;
            Rectangle Content = new Rectangle(cellBounds.X + 2, cellBounds.Y + 1, cellBounds.Width - 4, cellBounds.Height - 3);
            DataGridViewCell Current = DataGridView.CurrentCell;
            // The drop-down button shows only on the current cell when it is editable; its last
            // argument tells ButtonStyle whether the list is open.
            if (!ReadOnly && Current != null && Current.RowIndex == rowIndex && Current.ColumnIndex == ColumnIndex)
            {
                // A 16-pixel button 2 pixels from the right edge, with the content narrowed to end
                // just before it. Example: cellBounds at X 0 and 100 wide put the button at 82 and
                // leave content 79 wide starting at 2.
                Rectangle Button = new Rectangle(cellBounds.Right - 18, cellBounds.Y + 2, 16, cellBounds.Height - 5);
                MyColumn.ButtonStyle.Paint(graphics, Button, MyColumn.MyListBox.Visible);
                Content.Width = Button.Left - Content.X - 1;
            }
            bool Selected = (cellState & DataGridViewElementStates.Selected) != 0;
            Draw(graphics, Content, value, Convert.ToString(formattedValue), cellStyle, Selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, true, true);
        }

        /// <summary>
        /// Draws the image of the cell's (first) item and the shown text into the rectangle.
        /// </summary>
        public void DrawCellForeground(Graphics graphics, Rectangle bounds, bool drawImage, bool drawText)
        {
            DataGridViewCellStyle Style = InheritedStyle;
            // Uses the cell's own value and inherited style; the cell must belong to a
            // RichDataGridViewComboColumn, since Draw reads that column's settings.
            Draw(graphics, bounds, Value, Convert.ToString(FormattedValue), Style, Style.ForeColor, drawImage, drawText);
        }

        private void Draw(Graphics G, Rectangle Bounds, object Value, string Text, DataGridViewCellStyle Style, Color ForeColor, bool DrawImage, bool DrawText)
        {
            RichDataGridViewComboColumn MyColumn = Column;
            // Only the first found item's image is drawn, and only when its ImageIndex lies within
            // the ImageList; the text then starts past the image plus 2 pixels. Example: a
            // 16-pixel image in bounds starting at X 2 moves the text to X 20 and cuts 18 pixels
            // off its width.
            if (DrawImage && MyColumn.ImageList != null && MyColumn.ComboDisplayType == DisplayTypes.TextAndImage)
            {
                List<LLListBoxItem> Items = FindItems(MyColumn, Value);
                Size ImageSize = MyColumn.ImageList.ImageSize;
                if (Items.Count > 0 && Items[0].ImageIndex >= 0 && Items[0].ImageIndex < MyColumn.ImageList.Images.Count)
                {
                    G.DrawImage(MyColumn.ImageList.Images[Items[0].ImageIndex], Bounds.X, Bounds.Y + (Bounds.Height - ImageSize.Height) / 2, ImageSize.Width, ImageSize.Height);
                    Bounds.X += ImageSize.Width + 2;
                    Bounds.Width -= ImageSize.Width + 2;
                }
            }
            if (!DrawText || Bounds.Width <= 0) return;
            // The column's single TextStyle is shared by all its cells, so font, color and
            // alignment are set again before every paint and no other cell's settings carry over.
            MyColumn.TextStyle.Font = Style.Font;
            MyColumn.TextStyle.ForeColor = ForeColor;
            MyColumn.TextStyle.TextAlign = LLCellPainter.ToContentAlignment(Style.Alignment);
            MyColumn.TextStyle.PaintWithText(G, Bounds, DataGridView == null ? RightToLeft.No : DataGridView.RightToLeft, Text);
        }
        #endregion
    }
}
