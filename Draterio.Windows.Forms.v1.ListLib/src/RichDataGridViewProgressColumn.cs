/*
 * Draws numeric cell values as progress bars whose border, fill and empty styles live on the
 * column and are shared by every cell. Each cell clamps its value to 0..100 and paints the
 * background along the border's path. It then clips to the filled width, paints the foreground
 * along the same path, and draws the border and, optionally, the percentage. Style setters and
 * ProgressTextVisible repaint the whole column through DoRefresh, which stays silent between
 * BeginInit and EndInit. The column can join a KStyleManager, leaving the old one first and
 * leaving it on dispose.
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
    /// A column whose cells show their value, 0 to 100, as a progress bar.
    /// </summary>
    [ToolboxBitmap(typeof(RichDataGridViewProgressColumn), "RichDataGridViewProgressColumn.ico")]
    public class RichDataGridViewProgressColumn : DataGridViewColumn, IRefreshable, ISupportInitialize, IStyleManager
    {
        /// <summary>
        /// Each style is given this column as Parent in the constructor and again whenever it is
        /// replaced.
        /// </summary>
        protected Common.BorderStyle PProgressBorderStyle = new Common.BorderStyle();
        protected PaintStyle PProgressForegroundStyle = new PaintStyle();
        protected PaintStyle PProgressBackgroundStyle = new PaintStyle();
        protected bool PProgressTextVisible;
        protected bool PControlFirstCreation = true;
        /// <summary>
        /// This is true between BeginInit and EndInit. DoRefresh does nothing in that time, and
        /// EndInit repaints once.
        /// </summary>
        protected bool Initializing;
        private KStyleManager PStyleManager;

        public RichDataGridViewProgressColumn()
            : base(new RichDataGridViewProgressCell())
        {
            PProgressBorderStyle.Parent = this;
            PProgressForegroundStyle.Parent = this;
            PProgressBackgroundStyle.Parent = this;
            ValueType = typeof(int);
        }

        public void DoRefresh()
        {
            // Without a grid there is nothing to invalidate, as for a column built by Clone.
            if (DataGridView != null && !Initializing) DataGridView.InvalidateColumn(Index);
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // The rectangle is ignored and the whole column is repainted.
            DoRefresh();
        }

        public void BeginInit()
        {
            Initializing = true;
        }

        public void EndInit()
        {
            Initializing = false;
            DoRefresh();
        }

        [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this control/component."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                // Leaving the old manager before joining the new one keeps the column in at most
                // one manager. Setting the same manager again excludes it and then re-includes it.
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ControlFirstCreation
        {
            get { return PControlFirstCreation; }
            set { PControlFirstCreation = value; }
        }

        [Category("Appearance"), Description("Indicates the BorderStyle of the progress bars."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle ProgressBorderStyle
        {
            get { return PProgressBorderStyle; }
            // Replacing the object re-parents the new one to this column before repainting.
            set { PProgressBorderStyle = value; PProgressBorderStyle.Parent = this; DoRefresh(); }
        }
        /// <summary>
        /// The designer writes the border only when it differs from its defaults.
        /// </summary>
        public bool ShouldSerializeProgressBorderStyle() { return !PProgressBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Style of the filled part of the progress bars."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle ProgressForegroundStyle
        {
            get { return PProgressForegroundStyle; }
            set { PProgressForegroundStyle = value; PProgressForegroundStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeProgressForegroundStyle() { return !PProgressForegroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Style of the empty part of the progress bars."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle ProgressBackgroundStyle
        {
            get { return PProgressBackgroundStyle; }
            set { PProgressBackgroundStyle = value; PProgressBackgroundStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeProgressBackgroundStyle() { return !PProgressBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates whether the percentage is written on the progress bars."), DefaultValue(false)]
        public bool ProgressTextVisible
        {
            get { return PProgressTextVisible; }
            set { PProgressTextVisible = value; DoRefresh(); }
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // Null is let through, and any other cell type is rejected, so every cell can draw
                // with this column's styles.
                if (value != null && !(value is RichDataGridViewProgressCell)) throw new InvalidCastException("Must be a RichDataGridViewProgressCell.");
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            RichDataGridViewProgressColumn Result = (RichDataGridViewProgressColumn)base.Clone();
            Result.ControlFirstCreation = PControlFirstCreation;
            // The styles are cloned, not shared, and assigned through the setters so that each
            // copy's Parent becomes the new column.
            Result.ProgressBorderStyle = (Common.BorderStyle)PProgressBorderStyle.Clone();
            Result.ProgressForegroundStyle = (PaintStyle)PProgressForegroundStyle.Clone();
            Result.ProgressBackgroundStyle = (PaintStyle)PProgressBackgroundStyle.Clone();
            Result.ProgressTextVisible = PProgressTextVisible;
            // The clone joins the same style manager as the original.
            Result.StyleManager = PStyleManager;
            return Result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the manager through the property takes the column out of it before the
                // styles are disposed.
                StyleManager = null;
                PProgressBorderStyle.Dispose();
                PProgressForegroundStyle.Dispose();
                PProgressBackgroundStyle.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The cell of RichDataGridViewProgressColumn; its value is a percentage.
    /// </summary>
    public class RichDataGridViewProgressCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// There is no editing control, so the bar cannot be typed into.
        /// </summary>
        public override Type EditType
        {
            get { return null; }
        }

        /// <summary>
        /// The value as a percentage from 0 to 100; no value reads as 0.
        /// </summary>
        internal static int ToPercent(object Value)
        {
            // Null or DBNull reads as 0, and anything else is converted and clamped. So 150 gives
            // 100, -5 gives 0 and the string "42" gives 42, while a non-numeric string throws from
            // Convert.ToInt32.
            if (Value == null || Value is DBNull) return 0;
            return Math.Max(0, Math.Min(100, Convert.ToInt32(Value)));
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The converters are bypassed, so the text is always the clamped percentage, such as
            // "100%" for 150.
            return ToPercent(value) + "%";
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // The bar is inset 2 pixels at the left and top and 3 at the right and bottom.
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
                Draw(graphics, new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 5, cellBounds.Height - 5), ToPercent(value), cellStyle, true);
        }

        /// <summary>
        /// Draws the bar into the rectangle, with the percentage when asked and the column
        /// shows it.
        /// </summary>
        public void DrawCellForeground(Graphics graphics, Rectangle bounds, bool drawText)
        {
            // This uses the cell's stored Value and inherited style instead of paint arguments.
            Draw(graphics, bounds, ToPercent(Value), InheritedStyle, drawText);
        }

        private void Draw(Graphics G, Rectangle Bounds, int Percent, DataGridViewCellStyle Style, bool DrawText)
        {
            RichDataGridViewProgressColumn MyColumn = OwningColumn as RichDataGridViewProgressColumn;
            // Nothing is drawn when there is no column or the rectangle is empty.
            if (MyColumn == null || Bounds.Width <= 0 || Bounds.Height <= 0) return;
            using (GraphicsPath Path = MyColumn.ProgressBorderStyle.GetGraphicsPath(Bounds))
            {
                MyColumn.ProgressBackgroundStyle.PaintPath(G, Path, Bounds, false);
                // Integer division truncates the fill: 40% of a 101-pixel bar is 40 pixels, and 0%
                // skips the foreground.
                Rectangle Filled = new Rectangle(Bounds.X, Bounds.Y, Bounds.Width * Percent / 100, Bounds.Height);
                if (Filled.Width > 0)
                {
                    Region Old = G.Clip;
                    // Clipping to the filled part and painting the foreground along the full
                    // border path gives the fill the border's outline instead of a plain
                    // rectangle. The previous clip is restored afterwards.
                    G.SetClip(Filled, CombineMode.Intersect);
                    MyColumn.ProgressForegroundStyle.PaintPath(G, Path, Bounds, false);
                    G.Clip = Old;
                }
            }
            // The border is painted last so it lies over both fills.
            MyColumn.ProgressBorderStyle.Paint(G, Bounds);
            // Text needs both the caller's flag and the column's ProgressTextVisible, and it is
            // centered in the bar.
            if (DrawText && MyColumn.ProgressTextVisible)
                TextRenderer.DrawText(G, Percent + "%", Style.Font, Bounds, Style.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }
    }
}
