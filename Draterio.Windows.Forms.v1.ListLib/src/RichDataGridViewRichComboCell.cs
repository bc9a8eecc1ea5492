/*
 * Shows a cell whose stored value is looked up among the rows of its column's drop-down grid and
 * displayed as that row's DisplayColumn text. The cell has no editing control. A left click, or F4
 * or Alt+Down, on a cell that is not read-only opens the drop-down through a RichComboSession,
 * which hooks the drop-down grid's click and key events and its Leave event. Closing the session
 * unhooks them, hides the drop-down, writes the chosen row's ValueColumn value back and refocuses
 * the grid. Painting adds a button on the current cell and, when asked, the matching row's image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The cell of RichDataGridViewRichComboColumn. Its value is the ValueColumn value of a row
    /// of the column's drop-down grid and it shows that row's DisplayColumn value (with the
    /// row's image when the display column is an entry column). Clicking opens the grid.
    /// </summary>
    public class RichDataGridViewRichComboCell : DataGridViewTextBoxCell
    {
        private RichDataGridViewRichComboColumn Column
        {
            get { return OwningColumn as RichDataGridViewRichComboColumn; }
        }

        public override Type EditType
        {
            get { return null; }
        }

        /// <summary>
        /// Typing never starts editing. Since there is no editing control, the drop-down is the
        /// only way to change the value.
        /// </summary>
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            return false;
        }

        /// <summary>
        /// The row of the drop-down grid whose ValueColumn holds the value, or null.
        /// </summary>
        internal static DataGridViewRow FindRow(RichDataGridViewRichComboColumn MyColumn, object Value)
        {
            if (MyColumn.ValueColumn == null || Value == null || Value is DBNull) return null;
            int Index = MyColumn.ValueColumn.Index;
            foreach (DataGridViewRow Row in MyColumn.Rows)
            {
                object RowValue = Row.Cells[Index].Value;
                // Rows match by Equals or by equal string forms, so an int 5 matches a string "5".
                // The first match wins, and rows with a null value never match.
                if (RowValue != null && (object.Equals(RowValue, Value) || Convert.ToString(RowValue) == Convert.ToString(Value))) return Row;
            }
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            RichDataGridViewRichComboColumn MyColumn = Column;
            if (MyColumn == null || MyColumn.DisplayColumn == null) return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            DataGridViewRow Row = FindRow(MyColumn, value);
            // A value with no matching row shows as an empty string.
            return Row == null ? "" : Convert.ToString(Row.Cells[MyColumn.DisplayColumn.Index].Value);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Header clicks (row -1) and right clicks are ignored.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && !ReadOnly) ShowDropDown(e.RowIndex);
        }

        protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
        {
            base.OnKeyDown(e, rowIndex);
            // Handled stops the grid from also acting on F4 or Alt+Down.
            if ((e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) && !ReadOnly)
            {
                ShowDropDown(rowIndex);
                e.Handled = true;
            }
        }

        internal void ShowDropDown(int rowIndex)
        {
            RichDataGridViewRichComboColumn MyColumn = Column;
            LLRichDataGridView Grid = DataGridView as LLRichDataGridView;
            if (MyColumn == null || Grid == null) return;
            LLRichComboBoxDropDown DropDown = MyColumn.MyRichDropDown;
            // The matching row is selected and scrolled to the top so the current value is visible
            // when the list opens.
            DataGridViewRow Current = FindRow(MyColumn, Grid.Rows[rowIndex].Cells[ColumnIndex].Value);
            DropDown.DataGridView.ClearSelection();
            if (Current != null)
            {
                Current.Selected = true;
                DropDown.DataGridView.FirstDisplayedScrollingRowIndex = Current.Index;
            }
            Rectangle Cell = Grid.GetCellDisplayRectangle(ColumnIndex, rowIndex, false);
            // An empty DropDownSize asks the drop-down for a size fitting MaxDropDownItems. Either
            // way, the width is at least the cell's width.
            Size DropDownSize = MyColumn.DropDownSize.IsEmpty ? DropDown.GetPreferredDropDownSize(MyColumn.MaxDropDownItems) : MyColumn.DropDownSize;
            DropDownSize.Width = Math.Max(DropDownSize.Width, Cell.Width);
            // Each opening gets its own session, kept alive by the event handlers it attaches
            // until Close removes them.
            new RichComboSession(Grid, MyColumn, rowIndex).Open(Cell, DropDownSize);
        }

        /// <summary>
        /// This holds the target grid, column and row for one opening, so the chosen value reaches
        /// the cell that opened the list.
        /// </summary>
        private class RichComboSession
        {
            private readonly LLRichDataGridView Grid;
            private readonly RichDataGridViewRichComboColumn MyColumn;
            private readonly int Row;

            internal RichComboSession(LLRichDataGridView Grid, RichDataGridViewRichComboColumn MyColumn, int Row)
            {
                this.Grid = Grid;
                this.MyColumn = MyColumn;
                this.Row = Row;
            }

            internal void Open(Rectangle Cell, Size DropDownSize)
            {
                MyColumn.MyRichDropDown.DataGridView.CellClick += Grid_CellClick;
                MyColumn.MyRichDropDown.DataGridView.KeyDown += Grid_KeyDown;
                MyColumn.MyRichDropDown.Leave += DropDown_Leave;
                Grid.ShowInGrid(MyColumn.MyRichDropDown, Cell, DropDownSize);
                // Focus moves into the drop-down grid so that Enter and Escape reach Grid_KeyDown.
                MyColumn.MyRichDropDown.DataGridView.Focus();
            }

            private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // A click on a header (row -1) does not close the list.
                if (e.RowIndex >= 0) Close(MyColumn.MyRichDropDown.DataGridView.Rows[e.RowIndex]);
            }

            private void Grid_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter takes the current row, which may be null and then changes nothing. Escape
                // closes without a change.
                if (e.KeyCode == Keys.Enter) Close(MyColumn.MyRichDropDown.DataGridView.CurrentRow);
                else if (e.KeyCode == Keys.Escape) Close(null);
            }

            private void DropDown_Leave(object sender, EventArgs e)
            {
                // Losing focus cancels and leaves the cell's value as it was.
                Close(null);
            }

            private void Close(DataGridViewRow Chosen)
            {
                LLRichComboBoxDropDown DropDown = MyColumn.MyRichDropDown;
                // All three handlers are removed first, so this session cannot close twice or
                // react to later openings.
                DropDown.DataGridView.CellClick -= Grid_CellClick;
                DropDown.DataGridView.KeyDown -= Grid_KeyDown;
                DropDown.Leave -= DropDown_Leave;
                DropDown.Visible = false;
                // The write is skipped when the row index is past the grid's rows or the column is
                // no longer in a grid (Index -1).
                if (Chosen != null && MyColumn.ValueColumn != null && Row < Grid.Rows.Count && MyColumn.Index >= 0)
                    Grid.Rows[Row].Cells[MyColumn.Index].Value = Chosen.Cells[MyColumn.ValueColumn.Index].Value;
                if (Grid.CanFocus) Grid.Focus();
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            RichDataGridViewRichComboColumn MyColumn = Column;
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0 || MyColumn == null) return;
            Rectangle Content = new Rectangle(cellBounds.X + 2, cellBounds.Y + 1, cellBounds.Width - 4, cellBounds.Height - 3);
            DataGridViewCell Current = DataGridView.CurrentCell;
            if (!ReadOnly && Current != null && Current.RowIndex == rowIndex && Current.ColumnIndex == ColumnIndex)
            {
                // A 16-pixel button, inset 2 from the right, is drawn only on the current editable
                // cell, and the text then stops 1 pixel before it.
                Rectangle Button = new Rectangle(cellBounds.Right - 18, cellBounds.Y + 2, 16, cellBounds.Height - 5);
                MyColumn.ButtonStyle.Paint(graphics, Button, MyColumn.MyRichDropDown.Visible);
                Content.Width = Button.Left - Content.X - 1;
            }
            RichDataGridViewEntryColumn Display = MyColumn.DisplayColumn as RichDataGridViewEntryColumn;
            // The image appears only for TextAndImage display with an entry display column that
            // has an ImageList. It comes from the matching row's entry cell's own ImageIndex, not
            // from bound image members.
            DataGridViewRow Row = Display == null || Display.ImageList == null || MyColumn.ComboDisplayType != DisplayTypes.TextAndImage ? null : FindRow(MyColumn, value);
            RichDataGridViewEntryCell Entry = Row == null ? null : Row.Cells[Display.Index] as RichDataGridViewEntryCell;
            if (Entry != null && Entry.ImageIndex >= 0 && Entry.ImageIndex < Display.ImageList.Images.Count)
            {
                Size ImageSize = Display.ImageList.ImageSize;
                graphics.DrawImage(Display.ImageList.Images[Entry.ImageIndex], Content.X, Content.Y + (Content.Height - ImageSize.Height) / 2, ImageSize.Width, ImageSize.Height);
                Content.X += ImageSize.Width + 2;
                Content.Width -= ImageSize.Width + 2;
            }
            // Nothing is drawn when no room is left after the button and image.
            if (Content.Width <= 0) return;
            bool Selected = (cellState & DataGridViewElementStates.Selected) != 0;
            // The column's TextStyle is shared, so its font, color and alignment are reset from
            // this cell's style on each paint.
            MyColumn.TextStyle.Font = cellStyle.Font;
            MyColumn.TextStyle.ForeColor = Selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
            MyColumn.TextStyle.TextAlign = LLCellPainter.ToContentAlignment(cellStyle.Alignment);
            MyColumn.TextStyle.PaintWithText(graphics, Content, DataGridView.RightToLeft, Convert.ToString(formattedValue));
        }
    }
}
