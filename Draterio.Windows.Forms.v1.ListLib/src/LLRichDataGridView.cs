/*
 * Extends the WinForms DataGridView so that, for any VisualStyle other than Standard, the
 * background, the frozen-column strip, the column headers and hot or selected rows are filled from
 * PaintStyle objects or an Office painter. Each column can have a filter, kept in a dictionary
 * keyed by column. ApplyFilters shows or hides rows, the header draws a funnel glyph, and clicking
 * the glyph opens a menu of distinct shown values whose choice sets that filter. A nesting counter
 * shared by BeginUpdate, EndUpdate, OnPaint and ApplyFilters holds back painting and filtering
 * until the outermost EndUpdate. Mouse tracking keeps a hot row and a hot header index that drive
 * repaints, and cell buttons call back in to raise events and open drop-downs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// A DataGridView drawn with paint styles (background, frozen columns, headers, hot-tracked
    /// and selected rows), with a Filter for each column, CSV export, delete confirmation and
    /// batched updates, themed through a KStyleManager.
    /// </summary>
    [ToolboxItem(true), ToolboxBitmap(typeof(LLRichDataGridView), "LLRichDataGridView.ico")]
    [ProvideProperty("Filter", typeof(DataGridViewColumn))]
    public class LLRichDataGridView : DataGridView, IRefreshable, IStyleManager, IExtenderProvider
    {
        /// <summary>
        /// Side in pixels of the square funnel glyph; GetFilterGlyphRectangle also places it 4 px
        /// in from the header's right edge.
        /// </summary>
        private const int FilterGlyphSize = 9;

        #region Events
        [Category("Action"), Description("Occurs when a cell button is clicked.")]
        public event LLRichDataGridViewCellButtonClickEventHandler CellButtonClick;

        [Category("Action"), Description("Occurs before a cell button shows its drop-down control.")]
        public event LLRichDataGridViewCellButtonDropDownEventHandler CellButtonDropDown;
        #endregion

        #region Fields
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected PaintStyle PFrozenBackgroundStyle = new PaintStyle();
        protected LLRichDataGridViewHeaderStyle PHeaderStyle = new LLRichDataGridViewHeaderStyle();
        protected LLRichDataGridViewSelectionStyles PSelectionStyle = new LLRichDataGridViewSelectionStyles();
        protected bool PHotTrack = true;
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected DataGridViewVisualStyles PVisualStyle = DataGridViewVisualStyles.Custom;
        protected bool PAllowFilter = true;
        protected bool PConfirmDelete;
        private KStyleManager PStyleManager;
        /// <summary>
        /// A column stays a key here until SetFilter is given null for it, so PassesFilters skips
        /// any key whose column no longer belongs to this grid.
        /// </summary>
        private readonly Dictionary<DataGridViewColumn, LLRichDataGridViewFilter> MyFilters = new Dictionary<DataGridViewColumn, LLRichDataGridViewFilter>();
        /// <summary>
        /// Depth of nested BeginUpdate calls; while it is above zero, OnPaint and ApplyFilters
        /// return without doing anything.
        /// </summary>
        private int MyUpdateCount;
        /// <summary>
        /// Index of the data row under the mouse, or -1 when there is none or HotTrack is off.
        /// </summary>
        private int MyHotRow = -1;
        /// <summary>
        /// Column index of the header cell under the mouse, or -1 when the mouse is not over a
        /// column header.
        /// </summary>
        private int MyHotHeader = -1;
        /// <summary>
        /// Set by OnRowPrePaint when it drew a selection or hot style for a row, then read and
        /// reset to -1 by OnRowPostPaint for that row.
        /// </summary>
        private int MyStyledRow = -1;
        /// <summary>
        /// At most one drop-down container exists; ShowCellButtonDropDown disposes the old one
        /// before creating the next.
        /// </summary>
        private KDropDownContainer MyDropDownContainer;
        #endregion

        public LLRichDataGridView()
        {
            // Each style gets this grid as its Parent, and the style setters do the same when a
            // style is replaced.
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PFrozenBackgroundStyle.Parent = this;
            PHeaderStyle.Parent = this;
            PSelectionStyle.Parent = this;
            DoubleBuffered = true;
            // Turned off so the column headers are drawn from this grid's own cell styles and
            // painting code rather than the system visual style.
            EnableHeadersVisualStyles = false;
        }

        #region IRefreshable
        public void DoRefresh()
        {
            Invalidate();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            Invalidate(RefreshRactangle);
        }
        #endregion

        #region Styles
        [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this control/component."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                // Leaving the old manager before joining the new one keeps the grid registered
                // with at most one manager; assigning null, as Dispose does, only unregisters.
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the grid."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // The value must not be null, because its Parent is set right away; the grid is then
            // repainted with the new style.
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; Invalidate(); }
        }
        /// <summary>
        /// The designer writes this style into generated code only when it differs from its
        /// default.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BackgroundImageStyle of the grid."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
            set { PBackgroundImageStyle = value; PBackgroundImageStyle.Parent = this; Invalidate(); }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the frozen columns."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle FrozenBackgroundStyle
        {
            get { return PFrozenBackgroundStyle; }
            set { PFrozenBackgroundStyle = value; PFrozenBackgroundStyle.Parent = this; Invalidate(); }
        }
        public bool ShouldSerializeFrozenBackgroundStyle() { return !PFrozenBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Style of the column headers."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewHeaderStyle HeaderStyle
        {
            get { return PHeaderStyle; }
            set { PHeaderStyle = value; PHeaderStyle.Parent = this; Invalidate(); }
        }
        public bool ShouldSerializeHeaderStyle() { return !PHeaderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Styles of hot-tracked and selected rows."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewSelectionStyles SelectionStyle
        {
            get { return PSelectionStyle; }
            set { PSelectionStyle = value; PSelectionStyle.Parent = this; Invalidate(); }
        }
        public bool ShouldSerializeSelectionStyle() { return !PSelectionStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates whether the row under the mouse is hot-tracked."), DefaultValue(true)]
        public bool HotTrack
        {
            get { return PHotTrack; }
            set { PHotTrack = value; Invalidate(); }
        }

        [Category("Appearance"), Description("Indicates the Office2003 Color Scheme used if VisualStyle is Office2003."), DefaultValue(Office2003Schemes.Blue)]
        public Office2003Schemes Office2003Scheme
        {
            get { return POffice2003Scheme; }
            set { POffice2003Scheme = value; Invalidate(); }
        }

        [Category("Appearance"), Description("Indicates the Office2007 Color Scheme used if VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; Invalidate(); }
        }

        [Category("Appearance"), Description("Indicates how the grid is drawn: standard, with its styles, or with an Office painter."), DefaultValue(DataGridViewVisualStyles.Custom)]
        public DataGridViewVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; Invalidate(); }
        }
        #endregion

        #region Behavior
        [Category("Behavior"), Description("Indicates whether the column headers offer their filters."), DefaultValue(true)]
        public bool AllowFilter
        {
            get { return PAllowFilter; }
            // Only the header strip is repainted. Turning this off hides the glyphs and the menu,
            // but filters that are already set keep hiding rows.
            set { PAllowFilter = value; InvalidateColumnHeaders(); }
        }

        [Category("Behavior"), Description("Indicates whether the user is asked before a row is deleted."), DefaultValue(false)]
        public bool ConfirmDelete
        {
            get { return PConfirmDelete; }
            set { PConfirmDelete = value; }
        }

        /// <summary>
        /// Stops drawing and filtering while many rows change; EndUpdate applies the filters
        /// once and draws the grid again.
        /// </summary>
        public void BeginUpdate()
        {
            // Only the outermost call suspends layout: two nested calls take the count from 0 to
            // 1, which suspends, and from 1 to 2, which does nothing more.
            if (MyUpdateCount++ == 0) SuspendLayout();
        }

        public void EndUpdate()
        {
            // An unmatched call at count 0 is ignored. With count 2 the call only lowers it to 1;
            // the call that brings it from 1 to 0 goes on.
            if (MyUpdateCount == 0 || --MyUpdateCount > 0) return;
            ResumeLayout();
            // Must run after the count reaches 0, since ApplyFilters returns early while any
            // update is open.
            ApplyFilters();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // While updating, nothing is painted; the Invalidate in EndUpdate draws everything
            // afterwards.
            if (MyUpdateCount == 0) base.OnPaint(e);
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            // The question is asked before the base method raises UserDeletingRow, so handlers
            // already see Cancel set when the user answers No.
            if (PConfirmDelete && MessageBox.Show(this, "Do you want to delete the selected row?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
            base.OnUserDeletingRow(e);
        }
        #endregion

        #region Filters
        bool IExtenderProvider.CanExtend(object extendee)
        {
            // The designer asks this for each component, so only grid columns get the extended
            // Filter property.
            return extendee is DataGridViewColumn;
        }

        [Category("Behavior"), Description("Indicates the Filter of the column."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewFilter GetFilter(DataGridViewColumn column)
        {
            LLRichDataGridViewFilter Filter;
            // An unknown column gets a new empty filter registered through SetFilter. Just reading
            // the property therefore adds an entry, makes HasFilter true, draws the glyph and
            // reapplies filters.
            if (!MyFilters.TryGetValue(column, out Filter))
            {
                Filter = new LLRichDataGridViewFilter();
                SetFilter(column, Filter);
            }
            return Filter;
        }

        public void SetFilter(DataGridViewColumn column, LLRichDataGridViewFilter filter)
        {
            // Null removes the column's filter. Every call, with or without null, reapplies all
            // filters at once.
            if (filter == null)
                MyFilters.Remove(column);
            else
            {
                MyFilters[column] = filter;
                filter.Parent = this;
            }
            ApplyFilters();
        }

        /// <summary>
        /// Shows exactly the rows that every active filter of a column in this grid lets pass.
        /// </summary>
        public void ApplyFilters()
        {
            // Deferred while an update is open; EndUpdate calls this again when the count returns
            // to 0.
            if (MyUpdateCount > 0) return;
            CurrencyManager Manager = null;
            // A currency manager is looked up only for a bound grid; an unbound grid toggles rows
            // without one.
            if (DataSource != null && BindingContext != null)
                Manager = BindingContext[DataSource, DataMember] as CurrencyManager;
            // Commits a pending edit so the formatted values read below include it before any row
            // is hidden.
            if (IsCurrentCellInEditMode) EndEdit();
            // First pass only decides: Shown is indexed by row index, the new row always counts as
            // shown, and FirstShown is the first data row that passes.
            bool[] Shown = new bool[Rows.Count];
            int FirstShown = -1;
            foreach (DataGridViewRow Row in Rows)
            {
                Shown[Row.Index] = Row.IsNewRow || PassesFilters(Row);
                if (Shown[Row.Index] && FirstShown < 0 && !Row.IsNewRow) FirstShown = Row.Index;
            }
            // Mono hides no row at the currency manager's position, suspended or not: the
            // position moves to a row that stays shown.
            if (Manager != null && FirstShown >= 0 && Manager.Position >= 0 && Manager.Position < Shown.Length && !Shown[Manager.Position])
                Manager.Position = FirstShown;
            // Binding is suspended while rows are toggled, and the finally block resumes it even
            // if setting Visible throws.
            if (Manager != null) Manager.SuspendBinding();
            try
            {
                foreach (DataGridViewRow Row in Rows)
                {
                    // Rows already in the wanted state are skipped, so only real changes are
                    // written.
                    if (Row.IsNewRow || Row.Visible == Shown[Row.Index]) continue;
                    // The current cell is cleared before its row is hidden.
                    if (!Shown[Row.Index] && CurrentCell != null && CurrentCell.RowIndex == Row.Index) CurrentCell = null;
                    Row.Visible = Shown[Row.Index];
                }
            }
            finally
            {
                if (Manager != null) Manager.ResumeBinding();
            }
            // Repaints the headers so the glyphs show whether their filter is active.
            InvalidateColumnHeaders();
        }

        private bool PassesFilters(DataGridViewRow Row)
        {
            // A row passes when every active filter of a column still in this grid matches that
            // column's formatted value; with no filters, or none active, every row passes.
            foreach (KeyValuePair<DataGridViewColumn, LLRichDataGridViewFilter> Pair in MyFilters)
                if (Pair.Value.IsActive && Pair.Key.DataGridView == this && !Pair.Value.Matches(Row.Cells[Pair.Key.Index].FormattedValue))
                    return false;
            return true;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // After a rebind, filters are reapplied only if at least one is active, and the break
            // makes that happen once.
            foreach (LLRichDataGridViewFilter Filter in MyFilters.Values)
                if (Filter.IsActive)
                {
                    ApplyFilters();
                    break;
                }
        }

        private Rectangle GetFilterGlyphRectangle(int ColumnIndex)
        {
            // Row index -1 gives the column header cell. Example: a header at X 100, Y 0, width
            // 80, height 24 gives a glyph at (180-9-4, (24-9)/2) = (167, 7), 9 by 9.
            Rectangle Header = GetCellDisplayRectangle(ColumnIndex, -1, false);
            return new Rectangle(Header.Right - FilterGlyphSize - 4, Header.Y + (Header.Height - FilterGlyphSize) / 2, FilterGlyphSize, FilterGlyphSize);
        }

        private bool HasFilter(int ColumnIndex)
        {
            // A negative index, such as the top-left header cell, never has a filter. An inactive
            // filter still counts, so its glyph is drawn.
            return PAllowFilter && ColumnIndex >= 0 && MyFilters.ContainsKey(Columns[ColumnIndex]);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo Hit = HitTest(e.X, e.Y);
            // A left click inside a glyph opens the menu and skips the base handler, so no sorting
            // or selection starts from that click.
            if (e.Button == MouseButtons.Left && Hit.Type == DataGridViewHitTestType.ColumnHeader && HasFilter(Hit.ColumnIndex) && GetFilterGlyphRectangle(Hit.ColumnIndex).Contains(e.Location))
            {
                ShowFilterMenu(Columns[Hit.ColumnIndex]);
                return;
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// A click on a filter glyph does not sort the column (Mono sorts from the click itself).
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            Rectangle Header = GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            // e.X and e.Y are relative to the header cell, so the header's origin is added to test
            // them against the glyph's client rectangle.
            if (HasFilter(e.ColumnIndex) && GetFilterGlyphRectangle(e.ColumnIndex).Contains(Header.X + e.X, Header.Y + e.Y)) return;
            base.OnColumnHeaderMouseClick(e);
        }

        /// <summary>
        /// Offers "(All)" and each distinct shown text of the column; the choice becomes the
        /// column's filter value.
        /// </summary>
        private void ShowFilterMenu(DataGridViewColumn Column)
        {
            // The filter must already exist; both callers check HasFilter first.
            LLRichDataGridViewFilter Filter = MyFilters[Column];
            ContextMenuStrip Menu = new ContextMenuStrip();
            ToolStripMenuItem All = new ToolStripMenuItem("(All)");
            // "(All)" is checked when the filter is inactive, and choosing it clears the filter by
            // setting Value to null.
            All.Checked = !Filter.IsActive;
            All.Click += delegate { Filter.Value = null; };
            Menu.Items.Add(All);
            List<string> Values = new List<string>();
            foreach (DataGridViewRow Row in Rows)
            {
                if (Row.IsNewRow) continue;
                string Text = Convert.ToString(Row.Cells[Column.Index].FormattedValue);
                // Distinct formatted texts are collected in row order, hidden rows included, then
                // sorted by the current culture.
                if (!Values.Contains(Text)) Values.Add(Text);
            }
            Values.Sort(StringComparer.CurrentCulture);
            foreach (string Text in Values)
            {
                // A local copy per item, so each Click handler sets its own text.
                string Value = Text;
                // An empty text is labelled "(Empty)", but the value it sets stays the empty
                // string.
                ToolStripMenuItem Item = new ToolStripMenuItem(Value.Length == 0 ? "(Empty)" : Value);
                Item.Checked = Filter.IsActive && Filter.Matches(Value);
                Item.Click += delegate { Filter.Value = Value; };
                Menu.Items.Add(Item);
            }
            // Disposal is posted to run after the menu's own Closed event has finished, instead of
            // inside it.
            Menu.Closed += delegate { BeginInvoke(new MethodInvoker(Menu.Dispose)); };
            Rectangle Glyph = GetFilterGlyphRectangle(Column.Index);
            // The menu opens 2 px below the glyph's bottom-left corner.
            Menu.Show(this, new Point(Glyph.Left, Glyph.Bottom + 2));
        }
        #endregion

        #region Export
        /// <summary>
        /// The visible rows and columns, in display order, as comma-separated text: shown
        /// values, quoted where they hold a comma, quote or line break; the header texts come
        /// first when asked for.
        /// </summary>
        public string ExportToCSV(bool includeHeaders)
        {
            List<DataGridViewColumn> Visible = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn Column in Columns)
                if (Column.Visible) Visible.Add(Column);
            // Sorting by DisplayIndex puts columns in the order the user sees them, not their
            // order in Columns.
            Visible.Sort(delegate(DataGridViewColumn A, DataGridViewColumn B) { return A.DisplayIndex.CompareTo(B.DisplayIndex); });
            StringBuilder Result = new StringBuilder();
            if (includeHeaders)
            {
                List<string> Headers = new List<string>();
                foreach (DataGridViewColumn Column in Visible) Headers.Add(Column.HeaderText);
                AppendCsvLine(Result, Headers);
            }
            foreach (DataGridViewRow Row in Rows)
            {
                // The new row and rows hidden by filters are left out.
                if (Row.IsNewRow || !Row.Visible) continue;
                List<string> Values = new List<string>();
                // Formatted values are written as shown, and Convert.ToString turns a null into an
                // empty string.
                foreach (DataGridViewColumn Column in Visible) Values.Add(Convert.ToString(Row.Cells[Column.Index].FormattedValue));
                AppendCsvLine(Result, Values);
            }
            return Result.ToString();
        }

        private static void AppendCsvLine(StringBuilder Result, List<string> Values)
        {
            for (int i = 0; i < Values.Count; i++)
            {
                if (i > 0) Result.Append(',');
                string Value = Values[i];
                // Example: He said "hi", ok becomes "He said ""hi"", ok". Every line, the last one
                // too, ends with CRLF, and an empty list writes only CRLF.
                if (Value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    Value = "\"" + Value.Replace("\"", "\"\"") + "\"";
                Result.Append(Value);
            }
            Result.Append("\r\n");
        }
        #endregion

        #region Painting
        protected override void PaintBackground(Graphics graphics, Rectangle clipBounds, Rectangle gridBounds)
        {
            // Standard leaves all painting to the base class; every other style fills the grid
            // bounds and then draws the background image over them.
            if (PVisualStyle == DataGridViewVisualStyles.Standard)
            {
                base.PaintBackground(graphics, clipBounds, gridBounds);
                return;
            }
            if (PVisualStyle == DataGridViewVisualStyles.Office2007)
                PBackgroundStyle.PaintOffice2007Background(graphics, gridBounds, POffice2007Scheme, Office2007BackgroundItem.Panel, ControlStates.Normal);
            else if (PVisualStyle == DataGridViewVisualStyles.Office2003)
                PBackgroundStyle.PaintOffice2003(graphics, gridBounds, POffice2003Scheme, ControlStates.Normal);
            else
                PBackgroundStyle.Paint(graphics, gridBounds);
            PBackgroundImageStyle.Paint(graphics, gridBounds, RightToLeft, clipBounds);
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            base.OnRowPrePaint(e);
            // Header rows, which have index -1, and the Standard style get only the base painting.
            if (PVisualStyle == DataGridViewVisualStyles.Standard || e.RowIndex < 0) return;
            // The area starts after the row header and ends where the shown columns end. Example:
            // columns 300 wide scrolled by 50 give min(row width, 250). One pixel is taken off the
            // height for the grid line.
            Rectangle RowBounds = new Rectangle(e.RowBounds.X + (RowHeadersVisible ? RowHeadersWidth : 0), e.RowBounds.Y,
                Math.Min(e.RowBounds.Width, GetShownColumnsWidth(false) - HorizontalScrollingOffset), e.RowBounds.Height - 1);
            if (!PFrozenBackgroundStyle.IsDefault)
            {
                int FrozenWidth = GetShownColumnsWidth(true);
                // The frozen strip spans the full row height at the left of the data area, under
                // any hot or selected style.
                if (FrozenWidth > 0) PFrozenBackgroundStyle.Paint(e.Graphics, new Rectangle(RowBounds.X, RowBounds.Y, FrozenWidth, RowBounds.Height + 1));
            }
            bool Selected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            // Selection wins over hot tracking; a row that is neither gets no style.
            LLRichDataGridViewSelectionStyle State = Selected ? PSelectionStyle.SelectedStyle : (PHotTrack && e.RowIndex == MyHotRow ? PSelectionStyle.HotTrackStyle : null);
            // At 2 px or less, the 1-pixel inset on each side would leave no area to draw.
            if (State == null || RowBounds.Width <= 2) return;
            Rectangle Area = new Rectangle(RowBounds.X + 1, RowBounds.Y + 1, RowBounds.Width - 2, RowBounds.Height - 2);
            ControlStates ControlState = Selected ? ControlStates.Pressed : ControlStates.Hover;
            if (PVisualStyle == DataGridViewVisualStyles.Office2007)
                State.BackgroundStyle.PaintOffice2007Background(e.Graphics, Area, POffice2007Scheme, Office2007BackgroundItem.Button, ControlState);
            else if (PVisualStyle == DataGridViewVisualStyles.Office2003)
                State.BackgroundStyle.PaintOffice2003(e.Graphics, Area, POffice2003Scheme, ControlState);
            else
            {
                using (GraphicsPath Path = State.BorderStyle.GetGraphicsPath(Area))
                    State.BackgroundStyle.PaintPath(e.Graphics, Path, Area, false);
                State.BorderStyle.Paint(e.Graphics, Area);
            }
            // The base class would paint over the style, so its background parts are dropped and
            // it draws only the cell content on top.
            e.PaintParts &= ~(DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.Background);
            // Tells OnRowPostPaint that this row's header must be drawn again.
            MyStyledRow = e.RowIndex;
        }

        /// <summary>
        /// The width of the visible (or visible frozen) columns, summed here because Mono's
        /// Columns.GetColumnsWidth always gives 0.
        /// </summary>
        internal int GetShownColumnsWidth(bool FrozenOnly)
        {
            int Width = 0;
            foreach (DataGridViewColumn Column in Columns)
                if (Column.Visible && (Column.Frozen || !FrozenOnly)) Width += Column.Width;
            return Width;
        }

        /// <summary>
        /// The parts left out for a styled row leave out its header's background too (Mono fills
        /// it white), so the header is drawn again.
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            // Reset after every row so the next row does not take over the flag.
            if (MyStyledRow == e.RowIndex && RowHeadersVisible) e.PaintHeader(false);
            MyStyledRow = -1;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only column header cells (row -1, column 0 or more) that no handler has already
            // painted get the custom drawing.
            if (e.Handled || PVisualStyle == DataGridViewVisualStyles.Standard || e.RowIndex != -1 || e.ColumnIndex < 0) return;
            // Column headers: the header style's background, tinted by the hover state.
            Rectangle Bounds = e.CellBounds;
            // A clone, so the hover tint never changes the header style itself; it is disposed
            // once drawn.
            using (PaintStyle Back = (PaintStyle)PHeaderStyle.BackgroundStyle.Clone())
            {
                if (e.ColumnIndex == MyHotHeader) PHeaderStyle.StateStyles.HoverStyle.UpdatePaintStyle(Back);
                if (PVisualStyle == DataGridViewVisualStyles.Office2007)
                    Back.PaintOffice2007Background(e.Graphics, Bounds, POffice2007Scheme, Office2007BackgroundItem.Panel, e.ColumnIndex == MyHotHeader ? ControlStates.Hover : ControlStates.Normal);
                else if (PVisualStyle == DataGridViewVisualStyles.Office2003)
                    Back.PaintOffice2003(e.Graphics, Bounds, POffice2003Scheme, e.ColumnIndex == MyHotHeader ? ControlStates.Hover : ControlStates.Normal);
                else
                    Back.Paint(e.Graphics, Bounds);
            }
            // The base class adds the header's content over the painted background.
            e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground);
            using (Pen Border = new Pen(PHeaderStyle.BorderColor))
            {
                // Only the right and bottom edges are drawn, so neighbouring headers share
                // one-pixel separators.
                e.Graphics.DrawLine(Border, Bounds.Right - 1, Bounds.Top, Bounds.Right - 1, Bounds.Bottom - 1);
                e.Graphics.DrawLine(Border, Bounds.Left, Bounds.Bottom - 1, Bounds.Right - 1, Bounds.Bottom - 1);
            }
            if (HasFilter(e.ColumnIndex)) DrawFilterGlyph(e.Graphics, GetFilterGlyphRectangle(e.ColumnIndex), MyFilters[Columns[e.ColumnIndex]].IsActive);
            // Marks the cell painted so the default header drawing is skipped.
            e.Handled = true;
        }

        private void DrawFilterGlyph(Graphics G, Rectangle R, bool Active)
        {
            // For a glyph at (0,0) sized 9: a top edge from x 0 to 9, narrowing at y 4 to a stem
            // between x 3 and 5 that runs to y 9.
            Point[] Funnel = { new Point(R.Left, R.Top), new Point(R.Right, R.Top), new Point(R.Left + R.Width / 2 + 1, R.Top + R.Height / 2),
                new Point(R.Left + R.Width / 2 + 1, R.Bottom), new Point(R.Left + R.Width / 2 - 1, R.Bottom), new Point(R.Left + R.Width / 2 - 1, R.Top + R.Height / 2) };
            // An active filter is drawn in RoyalBlue, an inactive one in ForeColor at alpha 150.
            using (SolidBrush Brush = new SolidBrush(Active ? Color.RoyalBlue : Color.FromArgb(150, ForeColor)))
                G.FillPolygon(Brush, Funnel);
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            // A data cell sets the hot row and clears the hot header; a column header sets the hot
            // header and clears the hot row.
            SetHot(e.RowIndex >= 0 ? e.RowIndex : -1, e.RowIndex == -1 ? e.ColumnIndex : -1);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHot(-1, -1);
        }

        private void SetHot(int Row, int Header)
        {
            if (Row != MyHotRow)
            {
                // The old hot row is repainted only if it still exists, since rows may have been
                // removed in the meantime.
                if (MyHotRow >= 0 && MyHotRow < Rows.Count) InvalidateRow(MyHotRow);
                // With HotTrack off, the hot row stays -1, so no row is repainted or drawn as hot.
                MyHotRow = PHotTrack ? Row : -1;
                if (MyHotRow >= 0) InvalidateRow(MyHotRow);
            }
            if (Header != MyHotHeader)
            {
                MyHotHeader = Header;
                InvalidateColumnHeaders();
            }
        }

        private void InvalidateColumnHeaders()
        {
            // Repaints a strip the full width of the control and as tall as the headers.
            if (ColumnHeadersVisible) Invalidate(new Rectangle(0, 0, Width, ColumnHeadersHeight));
        }
        #endregion

        #region Cell buttons and drop-downs
        internal void OnCellButtonClick(LLRichDataGridViewCellButtonClickEventArgs e)
        {
            // Cell buttons use this to raise the public event with this grid as sender.
            if (CellButtonClick != null) CellButtonClick(this, e);
        }

        /// <summary>
        /// Shows a cell button's drop-down control under the cell, unless a handler cancels.
        /// </summary>
        internal void ShowCellButtonDropDown(LLRichDataGridViewCellButton Button, int ColumnIndex, int RowIndex)
        {
            LLRichDataGridViewCellButtonDropDownEventArgs Args = new LLRichDataGridViewCellButtonDropDownEventArgs(Button, ColumnIndex, RowIndex);
            if (CellButtonDropDown != null) CellButtonDropDown(this, Args);
            // Nothing opens when a handler cancels or the button has no control.
            if (Args.Cancel || Button.DropDownControl == null) return;
            if (MyDropDownContainer != null) MyDropDownContainer.Dispose();
            MyDropDownContainer = new KDropDownContainer();
            // None maps to no shadow, and any other value to a shadow.
            MyDropDownContainer.ShadowType = Button.DropDownShadowType == DropDownShadowTypes.None ? DropDownShadowType.None : DropDownShadowType.Shadow;
            Rectangle Cell = GetCellDisplayRectangle(ColumnIndex, RowIndex, false);
            // The control opens at the cell's bottom-left corner, converted to screen coordinates.
            MyDropDownContainer.ShowDropDown(Button.DropDownControl, PointToScreen(new Point(Cell.Left, Cell.Bottom)), 255);
        }

        /// <summary>
        /// Shows a column's list under a cell, inside the grid, above the cell when there is
        /// no room below.
        /// </summary>
        internal void ShowInGrid(Control DropDown, Rectangle Cell, Size DropDownSize)
        {
            int Y = Cell.Bottom;
            // Opens below the cell unless it would pass the bottom and there is room above.
            // Example: client height 300, cell from 260 to 280, list 100 high: 380 is more than
            // 300 and 160 is at least 0, so Y becomes 160.
            if (Y + DropDownSize.Height > ClientSize.Height && Cell.Top - DropDownSize.Height >= 0) Y = Cell.Top - DropDownSize.Height;
            // X is kept inside the client area. Example: width 400, list 150, cell left 320 gives
            // min(320, 250) = 250.
            int X = Math.Max(0, Math.Min(Cell.Left, ClientSize.Width - DropDownSize.Width));
            // The height is cut to the room left below Y but never below 40. In the example above
            // it is min(100, max(40, 140)) = 100.
            DropDown.Bounds = new Rectangle(X, Y, DropDownSize.Width, Math.Min(DropDownSize.Height, Math.Max(40, ClientSize.Height - Y)));
            DropDown.Visible = true;
            DropDown.BringToFront();
            DropDown.Focus();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Leaves the style manager before the styles it managed are disposed.
                StyleManager = null;
                if (MyDropDownContainer != null) MyDropDownContainer.Dispose();
                PBackgroundStyle.Dispose();
                PBackgroundImageStyle.Dispose();
                PFrozenBackgroundStyle.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
