/*
 * A line centred across the control is painted with a one-pixel highlight beside it, except in the
 * Custom style, which paints the line alone. GetLineColors picks both colours from the visual
 * style and scheme, OnPaint works out where each one-pixel strip goes, and PaintLine fills each
 * strip with a gradient whose ends fade according to FadeStyle. Every appearance setter calls
 * DoRefresh, so a change repaints the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A separating line across the middle of the control, horizontal or vertical, whose ends can
    /// fade out. Custom draws LineColor; Office2007 the scheme's separator colour; the other
    /// styles the system's etched line.
    /// </summary>
    [ToolboxItem(true)]
    public class ELDivider : KControlBase, IStyleManager
    {
        protected Color PLineColor = SystemColors.ControlDark;
        protected DividerFadeStyles PFadeStyle = DividerFadeStyles.None;
        protected DividerOrientations POrientation = DividerOrientations.Horizontal;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        private KStyleManager PStyleManager;

        public ELDivider()
        {
            // The control can't take the focus, so tabbing and clicks pass over it.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            // A transparent background lets the parent show around the thin line.
            BackColor = Color.Transparent;
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the colour of the line when VisualStyle is Custom.")]
        public Color LineColor
        {
            get { return PLineColor; }
            set { PLineColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeLineColor() { return PLineColor != SystemColors.ControlDark; }

        [Category("Appearance"), Description("Indicates which ends of the line fade out."), DefaultValue(DividerFadeStyles.None)]
        public DividerFadeStyles FadeStyle
        {
            get { return PFadeStyle; }
            set { PFadeStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the direction of the line."), DefaultValue(DividerOrientations.Horizontal)]
        public DividerOrientations Orientation
        {
            get { return POrientation; }
            set { POrientation = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the visual style of the line."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office 2007 colour scheme used when VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the KStyleManager who manages the style of this control."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }
        #endregion

        /// <summary>
        /// Colours of the line and of the light line beside it (Color.Empty for none).
        /// </summary>
        private void GetLineColors(out Color Line, out Color Highlight)
        {
            switch (PVisualStyle)
            {
                case ControlVisualStyles.Custom:
                    Line = PLineColor;
                    // An empty highlight tells OnPaint to draw a single one-pixel line.
                    Highlight = Color.Empty;
                    break;
                case ControlVisualStyles.Office2007:
                    // The Black and Silver schemes each have their own line colour, and any other
                    // scheme gets the third colour; the highlight is white for all of them.
                    Line = POffice2007Scheme == Office2007Schemes.Black ? Color.FromArgb(145, 145, 145) :
                        POffice2007Scheme == Office2007Schemes.Silver ? Color.FromArgb(165, 172, 181) : Color.FromArgb(154, 198, 255);
                    Highlight = Color.White;
                    break;
                default:
                    Line = SystemColors.ControlDark;
                    Highlight = SystemColors.ControlLightLight;
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color MyLine, MyHighlight;
            GetLineColors(out MyLine, out MyHighlight);
            bool MyVertical = POrientation == DividerOrientations.Vertical;
            // Two pixels are centred when a highlight follows the line. Example: Width 10 with a
            // highlight gives X (10 - 2) / 2 = 4, so the line is at 4 and the highlight at 5.
            int MyThickness = MyHighlight.IsEmpty ? 1 : 2;
            Rectangle MyLineRectangle = MyVertical
                ? new Rectangle((Width - MyThickness) / 2, 0, 1, Height)
                : new Rectangle(0, (Height - MyThickness) / 2, Width, 1);
            PaintLine(e.Graphics, MyLineRectangle, MyLine, MyVertical);
            if (!MyHighlight.IsEmpty)
            {
                // The highlight goes one pixel below a horizontal line or one pixel right of a
                // vertical one.
                MyLineRectangle.Offset(MyVertical ? 1 : 0, MyVertical ? 0 : 1);
                PaintLine(e.Graphics, MyLineRectangle, MyHighlight, MyVertical);
            }
            // Base runs last, so Paint event handlers draw over the line.
            base.OnPaint(e);
        }

        /// <summary>
        /// A fading end runs from transparent to the full colour over a quarter of the length.
        /// </summary>
        private void PaintLine(Graphics MyGraphics, Rectangle LineRectangle, Color LineColor, bool Vertical)
        {
            // A zero-size strip can't seed a LinearGradientBrush, so a control that is too small
            // draws nothing.
            if (LineRectangle.Width <= 0 || LineRectangle.Height <= 0) return;
            bool MyFadeStart = PFadeStyle == DividerFadeStyles.Start || PFadeStyle == DividerFadeStyles.Both;
            bool MyFadeEnd = PFadeStyle == DividerFadeStyles.End || PFadeStyle == DividerFadeStyles.Both;
            // For a horizontal right-to-left line, Start means the right end, so the two flags
            // swap; vertical lines are not mirrored.
            if (!Vertical && RightToLeft == RightToLeft.Yes)
            {
                bool MySwap = MyFadeStart;
                MyFadeStart = MyFadeEnd;
                MyFadeEnd = MySwap;
            }
            Rectangle MyBrushRectangle = LineRectangle;
            // The brush is one pixel longer than the strip, so the last pixel falls inside the
            // gradient rather than on its edge, where GDI+ can wrap back to the first colour.
            if (Vertical) MyBrushRectangle.Height += 1; else MyBrushRectangle.Width += 1;
            // An angle of 90 runs the gradient top to bottom, and 0 runs it left to right.
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(MyBrushRectangle, LineColor, LineColor, Vertical ? 90F : 0F))
            {
                ColorBlend MyBlend = new ColorBlend(4);
                MyBlend.Colors = new Color[] { MyFadeStart ? Color.FromArgb(0, LineColor) : LineColor, LineColor, LineColor, MyFadeEnd ? Color.FromArgb(0, LineColor) : LineColor };
                // Each fading end covers a quarter of the length. Example: a 200-pixel line with
                // Both rises from transparent over pixels 0 to 50, stays at full colour to 150,
                // then fades out by 200.
                MyBlend.Positions = new float[] { 0F, 0.25F, 0.75F, 1F };
                MyBrush.InterpolationColors = MyBlend;
                MyGraphics.FillRectangle(MyBrush, LineRectangle);
            }
        }
    }
}
