/*
 * Common's styles replace the grid's own drawing at three hooks: PaintBackground for the area
 * behind the cells, OnCellPainting for the header row and selected cells, and OnPaint for the
 * outer frame. Header hover and press are kept as column indexes in two fields that the cell mouse
 * events set through SetHeaderState, and HeaderState turns them into a ControlStates value while
 * painting. ELDataGridViewHeaderStyle gathers the header settings; it and the other style objects
 * hold the grid as Parent, so a change to any of them ends in DoRefresh and a repaint of the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A DataGridView drawn with Common's styles: BackgroundStyle and BackgroundImageStyle behind
    /// the cells, a BorderColor frame, column headers painted by HeaderStyle (its hover, pressed
    /// and, for the sorted column, selected states), and selected cells covered by
    /// SelectionStyle instead of the selection colours. Office2007 takes the header and selection
    /// colours from the Office 2007 scheme.
    /// </summary>
    [ToolboxItem(true)]
    public class ELDataGridView : DataGridView, IRefreshable
    {
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected PaintStyle PSelectionStyle = new PaintStyle();
        protected ELDataGridViewHeaderStyle PHeaderStyle = new ELDataGridViewHeaderStyle();
        protected Color PBorderColor = SystemColors.ControlDark;
        protected DataGridViewVisualStyles PVisualStyle = DataGridViewVisualStyles.Office2007;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;

        /// <summary>
        /// -2 means no header cell; -1 is a real value, the top-left corner header, so
        /// SetHeaderState treats anything from -1 up as a cell to repaint.
        /// </summary>
        private int MyHoverColumn = -2;
        private int MyPressedColumn = -2;

        /// <summary>
        /// Linking each style's Parent to the grid lets a style that is edited later call DoRefresh
        /// and repaint the grid.
        /// </summary>
        public ELDataGridView()
        {
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PSelectionStyle.Parent = this;
            PHeaderStyle.Parent = this;
            DoubleBuffered = true;
        }

        #region IRefreshable
        /// <summary>
        /// The style objects call these when they change; both only invalidate, and painting
        /// happens later.
        /// </summary>
        public void DoRefresh()
        {
            Invalidate();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            Invalidate(RefreshRectangle);
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates the background behind the cells.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
        }
        /// <summary>
        /// The designer writes a style into the form's code only when it differs from its defaults.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image drawn behind the cells.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates what covers the selected cells.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle SelectionStyle
        {
            get { return PSelectionStyle; }
        }
        public bool ShouldSerializeSelectionStyle() { return !PSelectionStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the look of the column headers.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELDataGridViewHeaderStyle HeaderStyle
        {
            get { return PHeaderStyle; }
        }

        [Category("Appearance"), Description("Indicates the colour of the frame around the grid.")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            set { PBorderColor = value; Invalidate(); }
        }
        /// <summary>
        /// Compares with the same colour the field starts with, so an untouched BorderColor is not
        /// serialized.
        /// </summary>
        public bool ShouldSerializeBorderColor() { return PBorderColor != SystemColors.ControlDark; }

        [Category("Appearance"), Description("Indicates the visual style of the grid."), DefaultValue(DataGridViewVisualStyles.Office2007)]
        public DataGridViewVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; Invalidate(); }
        }
        #endregion

        #region Header state
        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            // RowIndex -1 is the column-header row, which includes the corner cell when
            // ColumnIndex is also -1.
            if (e.RowIndex == -1) SetHeaderState(ref MyHoverColumn, e.ColumnIndex);
        }

        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);
            if (e.RowIndex == -1) SetHeaderState(ref MyHoverColumn, -2);
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            // Only the left button marks a header as pressed, so a right click leaves its look
            // unchanged.
            if (e.RowIndex == -1 && e.Button == MouseButtons.Left) SetHeaderState(ref MyPressedColumn, e.ColumnIndex);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Handled on the whole control, not per cell, so releasing the button anywhere, even
            // off the headers, clears the pressed look.
            SetHeaderState(ref MyPressedColumn, -2);
        }

        /// <summary>
        /// Mono's grid moves the current cell to the first row whenever its parent changes, even
        /// unbound; an unbound grid taken out of a drop-down keeps the row that was picked.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Only an unbound grid's cell is kept; a bound grid takes its position from the data
            // source.
            DataGridViewCell MyCell = DataSource == null ? CurrentCell : null;
            base.OnBindingContextChanged(e);
            // The stored cell may have been removed from the grid while it was away, so it is
            // restored only if it still belongs to this grid and is not already current.
            if (MyCell != null && MyCell.DataGridView == this && CurrentCell != MyCell) CurrentCell = MyCell;
        }

        /// <summary>
        /// Taking the field by ref lets hover and press share one routine. Example: hover moves
        /// from column 2 to 3, so header cells 2 and 3 are both repainted; on leaving, Value is -2,
        /// so only the old cell is repainted.
        /// </summary>
        private void SetHeaderState(ref int Column, int Value)
        {
            if (Column == Value) return;
            int MyOld = Column;
            Column = Value;
            if (MyOld >= -1) InvalidateCell(MyOld, -1);
            if (Value >= -1) InvalidateCell(Value, -1);
        }
        #endregion

        #region Painting
        protected override void PaintBackground(Graphics graphics, Rectangle clipBounds, Rectangle gridBounds)
        {
            // The style fills the whole grid area, so none of the base grid's own background
            // painting is used.
            PBackgroundStyle.Paint(graphics, gridBounds);
            // An empty image style is skipped, so only BackgroundStyle shows.
            if (!PBackgroundImageStyle.IsEmpty())
                PBackgroundImageStyle.Paint(graphics, gridBounds, RightToLeft, clipBounds);
        }

        /// <summary>
        /// Header cells (column headers and the corner) are the grid's own, painted from
        /// HeaderStyle without raising CellPainting. For the other cells the user's CellPainting
        /// handlers run first, and a selected cell they leave unhandled gets the selection style.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                PaintColumnHeader(e);
                // Handled stops the grid from drawing its own header over this one, and returning
                // before base means user CellPainting handlers never see header cells.
                e.Handled = true;
                return;
            }
            // Base raises CellPainting, so user handlers get the first chance at every non-header
            // cell.
            base.OnCellPainting(e);
            if (e.Handled) return;
            if (e.RowIndex >= 0 && (e.State & DataGridViewElementStates.Selected) != 0)
            {
                PaintSelectedCell(e);
                e.Handled = true;
            }
        }

        private ControlStates HeaderState(int Column)
        {
            // A pressed header looks pressed only while the pointer is still over it. Example:
            // press column 2, then drag to 3, and column 2 shows Normal (or Selected if sorted)
            // while 3 shows Hover.
            if (Column == MyPressedColumn && Column == MyHoverColumn) return ControlStates.Pressed;
            if (Column == MyHoverColumn) return ControlStates.Hover;
            // The sorted column shows Selected only when it is neither hovered nor pressed; the
            // corner cell (-1) never matches it.
            if (SortedColumn != null && SortedColumn.Index == Column) return ControlStates.Selected;
            return ControlStates.Normal;
        }

        private void PaintColumnHeader(DataGridViewCellPaintingEventArgs e)
        {
            Rectangle MyBounds = e.CellBounds;
            ControlStates MyState = HeaderState(e.ColumnIndex);
            // In the Office 2007 style the scheme and state choose the colours, and StateStyles is
            // not used.
            if (PVisualStyle == DataGridViewVisualStyles.Office2007)
                PHeaderStyle.BackgroundStyle.PaintOffice2007Background(e.Graphics, MyBounds, POffice2007Scheme, Office2007BackgroundItem.Button, MyState);
            else
            {
                // With no style for this state, the plain background is painted; otherwise the
                // result of applying the state style to the background is painted.
                ELStateStyle MyStateStyle = PHeaderStyle.StateStyles.GetStateStyle(MyState);
                (MyStateStyle == null ? PHeaderStyle.BackgroundStyle : MyStateStyle.ApplyTo(PHeaderStyle.BackgroundStyle)).Paint(e.Graphics, MyBounds);
            }
            // The content is drawn after the background so it stays on top.
            e.PaintContent(e.ClipBounds);
            using (Pen MyPen = new Pen(PHeaderStyle.BorderColor))
            {
                // Bottom - 1 and Right - 1 because the cell bounds exclude their far edges.
                e.Graphics.DrawLine(MyPen, MyBounds.Left, MyBounds.Bottom - 1, MyBounds.Right - 1, MyBounds.Bottom - 1);
                // The separator goes on the right edge, or on the left edge when right-to-left.
                // Example: a cell at X 100 with width 80 gets its line at 179, or at 100 when
                // right-to-left.
                int MyX = RightToLeft == RightToLeft.Yes ? MyBounds.Left : MyBounds.Right - 1;
                e.Graphics.DrawLine(MyPen, MyX, MyBounds.Top, MyX, MyBounds.Bottom - 1);
            }
        }

        /// <summary>
        /// The cell is drawn as if not selected, then covered by the selection style, so its text
        /// keeps its own colour.
        /// </summary>
        private void PaintSelectedCell(DataGridViewCellPaintingEventArgs e)
        {
            // Passing false paints the cell's unselected background, which the selection style
            // then covers.
            e.PaintBackground(e.ClipBounds, false);
            if (PVisualStyle == DataGridViewVisualStyles.Office2007)
                PSelectionStyle.PaintOffice2007Background(e.Graphics, e.CellBounds, POffice2007Scheme, Office2007BackgroundItem.ButtonPressed, ControlStates.Selected);
            else
                PSelectionStyle.Paint(e.Graphics, e.CellBounds);
            DataGridViewCellStyle MyCellStyle = e.CellStyle;
            Color MySelectionForeColor = MyCellStyle.SelectionForeColor;
            // The swap makes PaintContent draw selected text in the normal fore colour; the colour
            // is put back afterwards so the change lasts only for this paint.
            MyCellStyle.SelectionForeColor = MyCellStyle.ForeColor;
            e.PaintContent(e.ClipBounds);
            MyCellStyle.SelectionForeColor = MySelectionForeColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen MyPen = new Pen(PBorderColor))
                e.Graphics.DrawRectangle(MyPen, 0, 0, Width - 1, Height - 1);
        }
        #endregion
    }

    /// <summary>
    /// Look of the column headers of an ELDataGridView.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELDataGridViewHeaderStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Set by the owning grid; DoRefresh checks it for null, so a header style with no grid can
        /// still change without error.
        /// </summary>
        internal IRefreshable Parent;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private ELStateStyles PStateStyles = new ELStateStyles();
        private Color PBorderColor = SystemColors.ControlDark;

        public ELDataGridViewHeaderStyle()
        {
            // Its parts report to this object, which passes the report on to the grid.
            PBackgroundStyle.Parent = this;
            PStateStyles.Parent = this;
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
            // True only when the background, the state styles and the border colour are all at
            // their starting values.
            get { return PBackgroundStyle.IsDefault && PStateStyles.IsDefault && PBorderColor == SystemColors.ControlDark; }
        }

        [Description("Indicates the background of the headers.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates how hovered, pressed and sorted (SelectedStyle) headers differ.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyles StateStyles { get { return PStateStyles; } }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Description("Indicates the colour of the lines between the headers.")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            set { PBorderColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderColor() { return PBorderColor != SystemColors.ControlDark; }
    }
}
