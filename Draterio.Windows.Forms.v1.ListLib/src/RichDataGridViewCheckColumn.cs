/*
 * Defines a check box column whose cells paint their box either through the system renderer or
 * from the column's CheckBoxStyle. The column owns that style and acts as its Parent, so style
 * changes invalidate the column; it can also register with a KStyleManager. Each cell reads the
 * style through OwningColumn when painting and turns its formatted value into a CheckState. It
 * then draws a centered box with a tick or an indeterminate dash.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// A check box column whose boxes are drawn by the system or with its CheckBoxStyle.
    /// </summary>
    [ToolboxBitmap(typeof(RichDataGridViewCheckColumn), "RichDataGridViewCheckColumn.ico")]
    public class RichDataGridViewCheckColumn : DataGridViewColumn, IRefreshable, IStyleManager
    {
        protected LLRichDataGridViewCheckBoxStyle PCheckBoxStyle = new LLRichDataGridViewCheckBoxStyle();
        protected bool PControlFirstCreation = true;
        private KStyleManager PStyleManager;

        public RichDataGridViewCheckColumn()
            : base(new RichDataGridViewCheckCell())
        {
            // Lets edits inside the style call DoRefresh, which repaints this column.
            PCheckBoxStyle.Parent = this;
        }

        public void DoRefresh()
        {
            // Does nothing while the column is not in a grid; otherwise invalidates the whole
            // column.
            if (DataGridView != null) DataGridView.InvalidateColumn(Index);
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // Invalidates the whole column, whatever rectangle is passed.
            DoRefresh();
        }

        [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this control/component."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                // Leaves the old manager first, then joins the new one; assigning null only
                // leaves.
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }

        /// <summary>
        /// Hidden from the property grid but still written by the designer, and copied by Clone.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ControlFirstCreation
        {
            get { return PControlFirstCreation; }
            set { PControlFirstCreation = value; }
        }

        [Category("Appearance"), Description("Indicates the Style of the check boxes."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewCheckBoxStyle CheckBoxStyle
        {
            get { return PCheckBoxStyle; }
            set { PCheckBoxStyle = value; PCheckBoxStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeCheckBoxStyle() { return !PCheckBoxStyle.IsDefault; }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Keeps every new cell of this column a RichDataGridViewCheckCell; null is let
                // through to the base.
                if (value != null && !(value is RichDataGridViewCheckCell)) throw new InvalidCastException("Must be a RichDataGridViewCheckCell.");
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            // base.Clone creates an instance of the same runtime type and copies the
            // DataGridViewColumn settings; the fields added here are copied next.
            RichDataGridViewCheckColumn Result = (RichDataGridViewCheckColumn)base.Clone();
            Result.ControlFirstCreation = PControlFirstCreation;
            // The style is cloned so the copy can be restyled without touching this column; the
            // setter makes the copy the clone's Parent.
            Result.CheckBoxStyle = (LLRichDataGridViewCheckBoxStyle)PCheckBoxStyle.Clone();
            // Set through the property so the manager also includes the copy.
            Result.StyleManager = PStyleManager;
            return Result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Leaves the style manager before the style is disposed.
                StyleManager = null;
                PCheckBoxStyle.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The cell of RichDataGridViewCheckColumn.
    /// </summary>
    public class RichDataGridViewCheckCell : DataGridViewCheckBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            RichDataGridViewCheckColumn MyColumn = OwningColumn as RichDataGridViewCheckColumn;
            // Cells outside this column type, and the System style, fall back to the standard
            // check box painting.
            if (MyColumn == null || MyColumn.CheckBoxStyle.CheckVisualStyle == GridItemVisualStyles.System)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // Paints background, border, selection and error icon without the content parts, then
            // draws the box over them only when the foreground was asked for.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                Draw(graphics, cellBounds, ToState(formattedValue), MyColumn.CheckBoxStyle, true);
        }

        /// <summary>
        /// Draws the cell's box into the rectangle, themed when asked and the style allows.
        /// </summary>
        public void DrawCellForeground(Graphics graphics, Rectangle bounds, bool enableThemes)
        {
            RichDataGridViewCheckColumn MyColumn = OwningColumn as RichDataGridViewCheckColumn;
            // A cell outside this column type is drawn with a fresh default style.
            LLRichDataGridViewCheckBoxStyle Style = MyColumn != null ? MyColumn.CheckBoxStyle : new LLRichDataGridViewCheckBoxStyle();
            Draw(graphics, bounds, ToState(FormattedValue), Style, enableThemes);
        }

        private static CheckState ToState(object FormattedValue)
        {
            if (FormattedValue is CheckState) return (CheckState)FormattedValue;
            if (FormattedValue is bool) return (bool)FormattedValue ? CheckState.Checked : CheckState.Unchecked;
            // Any other value, null and DBNull included, is drawn as indeterminate.
            return CheckState.Indeterminate;
        }

        private static void Draw(Graphics G, Rectangle Bounds, CheckState State, LLRichDataGridViewCheckBoxStyle Style, bool EnableThemes)
        {
            // Centers CheckSize within the bounds using integer division. Example: bounds at (0,
            // 0) sized 100 by 22 with a 13 by 13 check give a box at (43, 4).
            Rectangle Box = new Rectangle(Bounds.X + (Bounds.Width - Style.CheckSize.Width) / 2, Bounds.Y + (Bounds.Height - Style.CheckSize.Height) / 2, Style.CheckSize.Width, Style.CheckSize.Height);
            if (Style.CheckVisualStyle == GridItemVisualStyles.System)
            {
                // Themes are used only when both the caller and the style allow them.
                LLCellPainter.DrawCheckBox(G, Box, State, EnableThemes && Style.EnableThemes);
                return;
            }
            LLRichDataGridViewItemStyle Check = Style.CheckStyle;
            // The background fills the border's path so it follows the border's shape; the border
            // is then drawn over it.
            using (GraphicsPath Path = Check.BorderStyle.GetGraphicsPath(Box))
                Check.BackgroundStyle.PaintPath(G, Path, Box, false);
            Check.BorderStyle.Paint(G, Box);
            // Unchecked boxes keep just their background and border.
            if (State == CheckState.Unchecked) return;
            using (Pen Mark = new Pen(Check.ForeColor, 2))
            {
                // Checked draws a three-point tick and indeterminate a horizontal dash through the
                // middle, both 3 pixels in from the sides. Example: a 13 by 13 box at (43, 4) gets
                // the tick through (46, 10), (48, 13) and (53, 7).
                if (State == CheckState.Checked)
                    G.DrawLines(Mark, new Point[] { new Point(Box.X + 3, Box.Y + Box.Height / 2), new Point(Box.X + Box.Width / 2 - 1, Box.Bottom - 4), new Point(Box.Right - 3, Box.Y + 3) });
                else
                    G.DrawLine(Mark, Box.X + 3, Box.Y + Box.Height / 2, Box.Right - 3, Box.Y + Box.Height / 2);
            }
        }
    }
}
