/*
 * Holds the look of a drop-down button (background paint style, arrow colour, Office 2007 scheme
 * and visual style) and paints it into a given rectangle. Every appearance setter, and any change
 * inside the background style, ends in DoRefresh, which passes the request up to Parent, so the
 * owner repaints as long as it has set itself as Parent. IsDefault and the ShouldSerialize methods
 * compare each value with its field initialiser, so the designer writes out only changed values.
 * LLComboBoxButton reuses the button under its own type name and converter, and LLCellPainter
 * gathers the static drawing helpers for arrows, check boxes and alignment conversion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CheckBoxState = System.Windows.Forms.VisualStyles.CheckBoxState;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The drop-down button of the combo columns' cells.
    /// </summary>
    [Serializable, TypeConverter(typeof(LLRichDataGridViewComboButtonConverter))]
    public class LLRichDataGridViewComboButton : IRefreshable, IDefault
    {
        /// <summary>
        /// Owner that receives refresh requests; while it is null, DoRefresh does nothing.
        /// </summary>
        internal IRefreshable Parent;
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected string PName = "";
        protected Color PForeColor = SystemColors.ControlText;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;

        public LLRichDataGridViewComboButton()
        {
            // Makes the background style report its own changes through this button's DoRefresh.
            PBackgroundStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // Each constant here must match its field initialiser, or the designer will judge an
            // untouched button as changed.
            get { return PBackgroundStyle.IsDefault && PName.Length == 0 && PForeColor == SystemColors.ControlText && POffice2007Scheme == Office2007Schemes.Blue && PVisualStyle == ControlVisualStyles.Office2007; }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // The replacement style is re-parented so later edits to it still reach the owner.
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates the name of the button."), DefaultValue("")]
        public string Name
        {
            get { return PName; }
            // Unlike the appearance setters, this one does not refresh; null is stored as empty so
            // IsDefault's length test never sees null.
            set { PName = value ?? ""; }
        }

        [Category("Appearance"), Description("Indicates the colour of the button's arrow.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        /// <summary>
        /// Color defaults cannot be given through DefaultValue here, so this method tells the
        /// designer to write ForeColor only when it differs from SystemColors.ControlText.
        /// </summary>
        public bool ShouldSerializeForeColor() { return PForeColor != SystemColors.ControlText; }

        [Category("Appearance"), Description("Indicates the Office2007 Color Scheme used if VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the VisualStyle of the button."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        internal void Paint(Graphics G, Rectangle Bounds, bool Pressed)
        {
            // Only the Office 2007 branch uses State; the plain PaintStyle branch paints the same
            // whether pressed or not.
            ControlStates State = Pressed ? ControlStates.Pressed : ControlStates.Normal;
            if (PVisualStyle == ControlVisualStyles.Office2007)
                PBackgroundStyle.PaintOffice2007Background(G, Bounds, POffice2007Scheme, Office2007BackgroundItem.Button, State);
            else
                PBackgroundStyle.Paint(G, Bounds);
            // The arrow is drawn after the background so it sits on top, and it always points
            // down.
            LLCellPainter.DrawArrow(G, Bounds, PForeColor, true);
        }
    }

    /// <summary>
    /// The drop-down button of LLComboBox and LLRichComboBox.
    /// </summary>
    [Serializable, TypeConverter(typeof(LLComboBoxButtonConverter))]
    public class LLComboBoxButton : LLRichDataGridViewComboButton
    {
    }

    /// <summary>
    /// Static drawing helpers for cells: a centred triangle arrow, a check box in three states, and
    /// the mapping from grid alignment to ContentAlignment.
    /// </summary>
    internal static class LLCellPainter
    {
        /// <summary>
        /// A small filled arrow in the middle of the rectangle, pointing down or up.
        /// </summary>
        internal static void DrawArrow(Graphics G, Rectangle R, Color Color, bool Down)
        {
            // H is kept between 2 and 3. For R = (0, 0, 17, 20): X = 8, Y = 10, H = min(3, 5) = 3,
            // so a down arrow has corners (4, 8), (12, 8) and (8, 12).
            int X = R.X + R.Width / 2, Y = R.Y + R.Height / 2, H = Math.Max(2, Math.Min(3, R.Height / 4));
            Point[] Arrow = Down
                ? new Point[] { new Point(X - H - 1, Y - H / 2 - 1), new Point(X + H + 1, Y - H / 2 - 1), new Point(X, Y + H / 2 + 1) }
                : new Point[] { new Point(X - H - 1, Y + H / 2 + 1), new Point(X + H + 1, Y + H / 2 + 1), new Point(X, Y - H / 2 - 1) };
            // The brush is disposed right after the fill.
            using (SolidBrush Brush = new SolidBrush(Color)) G.FillPolygon(Brush, Arrow);
        }

        /// <summary>
        /// A system check box in the box: through the visual styles when Themed and they are on,
        /// else flat.
        /// </summary>
        internal static void DrawCheckBox(Graphics G, Rectangle Box, CheckState State, bool Themed)
        {
            // The themed path draws at Box.Location in the renderer's own size and ignores Box's
            // size; the flat paths draw scaled into Box.
            if (Themed && Application.RenderWithVisualStyles)
                CheckBoxRenderer.DrawCheckBox(G, Box.Location, State == CheckState.Checked ? CheckBoxState.CheckedNormal : State == CheckState.Indeterminate ? CheckBoxState.MixedNormal : CheckBoxState.UncheckedNormal);
            else if (State == CheckState.Indeterminate)
                ControlPaint.DrawMixedCheckBox(G, Box, ButtonState.Checked | ButtonState.Flat);
            else
                ControlPaint.DrawCheckBox(G, Box, (State == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
        }

        /// <summary>
        /// The two alignment enums share their values; NotSet reads as MiddleLeft.
        /// </summary>
        internal static ContentAlignment ToContentAlignment(System.Windows.Forms.DataGridViewContentAlignment Alignment)
        {
            // NotSet maps to MiddleLeft; any other value keeps its number, so MiddleRight becomes
            // ContentAlignment.MiddleRight.
            return Alignment == System.Windows.Forms.DataGridViewContentAlignment.NotSet ? ContentAlignment.MiddleLeft : (ContentAlignment)(int)Alignment;
        }
    }
}
