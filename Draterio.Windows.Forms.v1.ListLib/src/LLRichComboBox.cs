/*
 * Shows the rows of a grid as a combo box's choices and keeps the chosen row as an index. The grid
 * lives in an LLRichComboBoxDropDown that the base class gets through DropDownPanel, and the data
 * and appearance properties read and write that grid directly. A click on a row or Enter in the
 * grid sets SelectedIndex and closes the drop-down; Value, Text and the shown image are derived
 * from the chosen row through ValueColumn and DisplayColumn each time they are read. SelectedIndex
 * is the one piece of choice state, and setting it redraws the control and raises
 * SelectedIndexChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// A multi-column combo box: its drop-down is an LLRichDataGridView of rows; the chosen
    /// row's DisplayColumn value is shown and its ValueColumn value is the combo's Value.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(LLRichComboBox), "LLRichComboBox.ico")]
    [DefaultEvent("SelectedIndexChanged")]
    public class LLRichComboBox : LLComboBoxBase
    {
        [Category("Behavior"), Description("Occurs whenever the chosen row changes.")]
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Owns the grid; every Rows, Columns and DataSource access goes through it.
        /// </summary>
        internal LLRichComboBoxDropDown MyRichDropDown = new LLRichComboBoxDropDown();
        /// <summary>
        /// Both column fields hold null or a column of Columns, as CheckColumn enforces outside
        /// initialization.
        /// </summary>
        protected DataGridViewColumn PDisplayColumn;
        protected DataGridViewColumn PValueColumn;
        /// <summary>
        /// The raw chosen index; it is not adjusted when rows change, so the SelectedIndex getter
        /// checks it against Rows.Count.
        /// </summary>
        private int PSelectedIndex = -1;

        public LLRichComboBox()
        {
            MyRichDropDown.Visible = false;
            // These two handlers are the only way a choice made in the drop-down reaches
            // SelectedIndex.
            MyRichDropDown.DataGridView.CellClick += DataGridView_CellClick;
            MyRichDropDown.DataGridView.KeyDown += DataGridView_KeyDown;
        }

        protected override KPanelControlBase DropDownPanel
        {
            get { return MyRichDropDown; }
        }

        #region Data and choice
        [Browsable(false)]
        public LLRichDataGridView DataGridView
        {
            get { return MyRichDropDown.DataGridView; }
        }

        [Category("Data"), Description("Indicates the columns."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Editor(typeof(RichComboColumnCollectionEditor), typeof(UITypeEditor))]
        public DataGridViewColumnCollection Columns
        {
            get { return DataGridView.Columns; }
        }

        [Browsable(false)]
        public DataGridViewRowCollection Rows
        {
            get { return DataGridView.Rows; }
        }

        [Category("Data"), Description("Indicates the list that this control will get it's items."), DefaultValue(null), AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return DataGridView.DataSource; }
            // Changing the source does not reset the choice; a stored index beyond the new row
            // count simply reads as -1.
            set { DataGridView.DataSource = value; }
        }

        [Category("Data"), Description("Indicates the column which it's value should be displayed on the editbox."), DefaultValue(null), Editor(typeof(RichComboColumnUITypeEditor), typeof(UITypeEditor))]
        public DataGridViewColumn DisplayColumn
        {
            get { return PDisplayColumn; }
            // Invalidate redraws the edit box, which shows this column's value; the ValueColumn
            // setter has no redraw because its value is not drawn.
            set { PDisplayColumn = CheckColumn(value); Invalidate(); }
        }

        [Category("Data"), Description("Indicates the column which it's value should be the value of the combobox."), DefaultValue(null), Editor(typeof(RichComboColumnUITypeEditor), typeof(UITypeEditor))]
        public DataGridViewColumn ValueColumn
        {
            get { return PValueColumn; }
            set { PValueColumn = CheckColumn(value); }
        }

        private DataGridViewColumn CheckColumn(DataGridViewColumn Column)
        {
            // Null is always accepted; while Initializing is true the membership check is skipped
            // too.
            if (!Initializing && Column != null && !Columns.Contains(Column)) throw new ArgumentException("Column not in columns collection.");
            return Column;
        }

        /// <summary>
        /// The index of the chosen row, or -1.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            // With the field at 5 and the rows cut to 3, this returns -1 while the field still
            // holds 5, so the old choice comes back if the rows grow again.
            get { return PSelectedIndex < Rows.Count ? PSelectedIndex : -1; }
            set
            {
                // The allowed range is -1 to Rows.Count - 1; with no rows only -1 passes.
                if (value < -1 || value >= Rows.Count) throw new ArgumentOutOfRangeException("value");
                // Compares with the raw field, so in the case above setting -1 still counts as a
                // change and raises the event.
                if (value == PSelectedIndex) return;
                // The value is stored and a redraw requested before the event, so handlers read
                // the new choice.
                PSelectedIndex = value;
                Invalidate();
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The chosen row's ValueColumn value; setting it chooses the first row holding it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            // Null when nothing is chosen or no ValueColumn is set.
            get { return SelectedIndex < 0 || PValueColumn == null ? null : Rows[SelectedIndex].Cells[PValueColumn.Index].Value; }
            set
            {
                // The first match wins by object.Equals, which also compares types: a boxed int 1
                // does not equal a cell holding long 1. With no match or no ValueColumn the choice
                // is cleared to -1.
                int Found = -1;
                if (PValueColumn != null)
                    for (int i = 0; i < Rows.Count && Found < 0; i++)
                        if (object.Equals(Rows[i].Cells[PValueColumn.Index].Value, value)) Found = i;
                SelectedIndex = Found;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return GetDisplayText(); }
            // Text is always derived from the chosen row; assignments are ignored.
            set { }
        }

        protected override string GetDisplayText()
        {
            // Uses the formatted cell value, so the column's formatting shows in the edit box; an
            // empty string when nothing is chosen or no DisplayColumn is set.
            return SelectedIndex < 0 || PDisplayColumn == null ? "" : Convert.ToString(Rows[SelectedIndex].Cells[PDisplayColumn.Index].FormattedValue);
        }

        protected override Image GetDisplayImage()
        {
            RichDataGridViewEntryColumn Display = PDisplayColumn as RichDataGridViewEntryColumn;
            // An image appears only when DisplayColumn is a RichDataGridViewEntryColumn with an
            // ImageList.
            if (SelectedIndex < 0 || Display == null || Display.ImageList == null) return null;
            RichDataGridViewEntryCell Cell = Rows[SelectedIndex].Cells[Display.Index] as RichDataGridViewEntryCell;
            // The index must lie inside the list: ImageIndex 3 with three images gives null.
            return Cell != null && Cell.ImageIndex >= 0 && Cell.ImageIndex < Display.ImageList.Images.Count ? Display.ImageList.Images[Cell.ImageIndex] : null;
        }

        protected override void Step(int Delta)
        {
            // Clamped to the row range: from -1 a Delta of -1 gives 0, and with ten rows index 8
            // plus 5 gives 9. Without rows nothing changes.
            if (Rows.Count > 0) SelectedIndex = Math.Max(0, Math.Min(Rows.Count - 1, SelectedIndex + Delta));
        }

        protected override Size GetDropDownPreferredSize(int EditBoxWidth)
        {
            // The size comes from the grid's content for up to PMaxDropDownItems rows, and the
            // width is then raised to at least the edit box's width.
            Size Result = MyRichDropDown.GetPreferredDropDownSize(PMaxDropDownItems);
            Result.Width = Math.Max(Result.Width, EditBoxWidth);
            // Besides sizing, this highlights the chosen row in the grid; when nothing is chosen
            // the grid keeps whatever selection it had.
            if (SelectedIndex >= 0)
            {
                DataGridView.ClearSelection();
                Rows[SelectedIndex].Selected = true;
            }
            return Result;
        }

        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a row index of -1 and are ignored.
            if (e.RowIndex < 0) return;
            SelectedIndex = e.RowIndex;
            CloseDropDown();
        }

        private void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a current row picks a choice; other keys are left to the grid.
            if (e.KeyCode != Keys.Enter || DataGridView.CurrentRow == null) return;
            SelectedIndex = DataGridView.CurrentRow.Index;
            CloseDropDown();
            e.Handled = true;
        }
        #endregion

        #region Drop-down grid
        /// <summary>
        /// From here down the properties store nothing in the combo box itself; each reads or
        /// writes the drop-down grid directly.
        /// </summary>
        [Category("DropDown Appearance"), Description("The default cell style applied to all odd-numbered rows.")]
        public DataGridViewCellStyle DropDownAlternatingRowsDefaultCellStyle
        {
            get { return DataGridView.AlternatingRowsDefaultCellStyle; }
            set { DataGridView.AlternatingRowsDefaultCellStyle = value; }
        }

        [Category("DropDown Appearance"), Description("The default column header style on dropdown.")]
        public DataGridViewCellStyle DropDownColumnHeadersDefaultCellStyle
        {
            get { return DataGridView.ColumnHeadersDefaultCellStyle; }
            set { DataGridView.ColumnHeadersDefaultCellStyle = value; }
        }

        [Category("DropDown Appearance"), Description("The height, in pixels, of the column headers row for the dropdown.")]
        public int DropDownColumnHeadersHeight
        {
            get { return DataGridView.ColumnHeadersHeight; }
            set { DataGridView.ColumnHeadersHeight = value; }
        }

        [Category("DropDown Appearance"), Description("The default cell style applied to the row cells on dropdown.")]
        public DataGridViewCellStyle DropDownRowsDefaultCellStyle
        {
            get { return DataGridView.RowsDefaultCellStyle; }
            set { DataGridView.RowsDefaultCellStyle = value; }
        }

        [Category("DropDown Appearance"), Description("The template of rows on dropdown.")]
        public DataGridViewRow DropDownRowTemplate
        {
            get { return DataGridView.RowTemplate; }
            set { DataGridView.RowTemplate = value; }
        }

        [Category("DropDown Style"), Description("Indicates BackgroundStyle for the Frozen area for the dropdown.")]
        public PaintStyle DropDownFrozenBackgroundStyle
        {
            get { return DataGridView.FrozenBackgroundStyle; }
            set { DataGridView.FrozenBackgroundStyle = value; }
        }

        [Category("DropDown Style"), Description("Indicates ColumnHeaderStyle for the dropdown.")]
        public LLRichDataGridViewHeaderStyle DropDownColumnHeaderStyle
        {
            get { return DataGridView.HeaderStyle; }
            set { DataGridView.HeaderStyle = value; }
        }

        [Category("DropDown Style"), Description("Indicates whether mouse position should be hottracked for the dropdown."), DefaultValue(true)]
        public bool DropDownHotTrack
        {
            get { return DataGridView.HotTrack; }
            set { DataGridView.HotTrack = value; }
        }

        [Category("DropDown Style"), Description("Indicates the Office2007 Color Scheme of the dropdown."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes DropDownOffice2007Scheme
        {
            get { return DataGridView.Office2007Scheme; }
            set { DataGridView.Office2007Scheme = value; }
        }

        [Category("DropDown Appearance"), Description("Indicates the SelectionStyle of the dropdown.")]
        public LLRichDataGridViewSelectionStyles DropDownSelectionStyle
        {
            get { return DataGridView.SelectionStyle; }
            set { DataGridView.SelectionStyle = value; }
        }

        [Category("DropDown Style"), Description("Indicates the VisualStyle of the dropdown."), DefaultValue(DataGridViewVisualStyles.Custom)]
        public DataGridViewVisualStyles DropDownVisualStyle
        {
            get { return DataGridView.VisualStyle; }
            set { DataGridView.VisualStyle = value; }
        }
        #endregion
    }
}
