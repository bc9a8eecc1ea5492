/*
 * Hosts the choice grid inside a panel that draws a header and a footer. The constructor sets the
 * grid up as a read-only list in which one full row is selected at a time, and
 * GetPreferredDropDownSize works out a size from the row count and the column widths. PositionGrid
 * fits the grid between header and footer whenever the panel is resized or paints its background.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The drop-down of LLRichComboBox and RichDataGridViewRichComboColumn: a panel with a
    /// header, a footer and a read-only LLRichDataGridView of the choices between them.
    /// </summary>
    [ToolboxItem(false)]
    public class LLRichComboBoxDropDown : KPanelControlBase
    {
        private readonly LLRichDataGridView PDataGridView = new LLRichDataGridView();

        public LLRichComboBoxDropDown()
        {
            ShouldDrawContainerImage = false;
            // Makes the grid a pick list: no editing, no added or deleted rows, no row headers,
            // one full row selected at a time.
            PDataGridView.ReadOnly = true;
            PDataGridView.AllowUserToAddRows = false;
            PDataGridView.AllowUserToDeleteRows = false;
            PDataGridView.RowHeadersVisible = false;
            PDataGridView.MultiSelect = false;
            PDataGridView.AllowFilter = false;
            PDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            PDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The starting size, kept until an owner sets its own.
            Size = new Size(250, 150);
            Controls.Add(PDataGridView);
        }

        [Browsable(false)]
        public LLRichDataGridView DataGridView
        {
            get { return PDataGridView; }
        }

        /// <summary>
        /// The size that shows the column headers and up to MaxItems rows with all columns.
        /// </summary>
        internal Size GetPreferredDropDownSize(int MaxItems)
        {
            int RowHeight = PDataGridView.RowTemplate.Height;
            // Example: row height 22, 30 rows, MaxItems 8, visible column headers 23 high, header
            // 20, footer hidden: 8 * 22 + 4 + 23 + 20 = 223. An empty grid still reserves one row.
            // The template row height is used, so rows of other heights are not measured.
            int Height = Math.Min(Math.Max(1, PDataGridView.Rows.Count), MaxItems) * RowHeight + 4
                + (PDataGridView.ColumnHeadersVisible ? PDataGridView.ColumnHeadersHeight : 0)
                + (PHeaderStyle.Visible ? PHeaderStyle.Height : 0) + (PFooterStyle.Visible ? PFooterStyle.Height : 0);
            // Always adds room for a vertical scroll bar, whether or not one appears.
            int Width = PDataGridView.GetShownColumnsWidth(false) + SystemInformation.VerticalScrollBarWidth + 6;
            return new Size(Width, Height);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PositionGrid();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // Also runs on every background paint, which catches layout changes that arrive
            // through a repaint rather than a resize.
            PositionGrid();
        }

        /// <summary>
        /// Places the grid between the header and the footer, inside the container's border.
        /// </summary>
        private void PositionGrid()
        {
            Rectangle Bounds = MyContainerInnerRectangle;
            // When the container's inner rectangle is empty, it is rebuilt from the border style
            // and the full panel size.
            if (Bounds.IsEmpty) Bounds = PContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, Width, Height));
            // A visible header 24 high with Bounds.Top 2 gives a top of 24.
            int Top = PHeaderStyle.Visible ? Math.Max(Bounds.Top, PHeaderStyle.Height) : Bounds.Top;
            // A panel 150 high with a visible 20-pixel footer and Bounds.Bottom 148 gives a bottom
            // of 130.
            int Bottom = PFooterStyle.Visible ? Math.Min(Bounds.Bottom, Height - PFooterStyle.Height) : Bounds.Bottom;
            // The height becomes 0 instead of negative when header and footer overlap.
            Rectangle Grid = new Rectangle(Bounds.X, Top, Bounds.Width, Math.Max(0, Bottom - Top));
            // Setting Bounds only when it differs keeps this paint path from laying out the grid
            // again on every paint.
            if (!PDataGridView.Bounds.Equals(Grid)) PDataGridView.Bounds = Grid;
        }
    }
}
