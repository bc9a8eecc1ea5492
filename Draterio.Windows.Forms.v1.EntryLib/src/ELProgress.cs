/*
 * Draws a progress indicator either as a bordered bar or as a ring of twelve spokes, choosing
 * between them on each paint by ProgressStyle. Value and Maximum set how much of the bar is filled
 * or how many spokes are lit. When Animate is on, a Windows Forms timer advances MyAnimationStep
 * every 60 ms and repaints, and both drawings then follow that step instead of Value.
 * ELProgressBarStyle and ELProgressCircleStyle hold the look and point back to the control through
 * Parent, so changing one of their settings repaints it. The bar style's TextVisible and TextStyle
 * also control the percentage written over the ring.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Shows Value out of Maximum as a bar (BarStyle) or a ring of spokes (CircleStyle), with the
    /// percentage written over it when BarStyle.TextVisible is on. While Animate is on the control
    /// shows that work is going on without a known end: a block runs along the bar, or the lit
    /// spokes turn around the ring.
    /// </summary>
    [ToolboxItem(true)]
    public class ELProgress : KControlBase
    {
        /// <summary>
        /// Number of spokes in the ring. It also sets the angle between spokes (360 / 12 = 30
        /// degrees) and the range of the ring's animation step (0 to 11).
        /// </summary>
        private const int SpokeCount = 12;

        /// <summary>
        /// Created once and reachable only through the read-only BarStyle and CircleStyle
        /// properties, so the designer writes their contents instead of replacing the objects.
        /// </summary>
        protected ELProgressBarStyle PBarStyle = new ELProgressBarStyle();
        protected ELProgressCircleStyle PCircleStyle = new ELProgressCircleStyle();
        protected ProgressStyle PProgressStyle = ProgressStyle.Bar;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        /// <summary>
        /// Kept within 0 to PMaximum by the Value and Maximum setters.
        /// </summary>
        protected float PValue = 0F;
        protected float PMaximum = 100F;
        protected bool PAnimate = false;

        /// <summary>
        /// Created by Animate the first time it is turned on, reused after that, and disposed with
        /// the control.
        /// </summary>
        private Timer MyAnimationTimer;
        /// <summary>
        /// Position of the running block (0-99 percent of the bar) or of the leading spoke.
        /// </summary>
        private int MyAnimationStep;

        /// <summary>
        /// The Parent links let the style objects pass their changes to this control's DoRefresh.
        /// The control is neither selectable nor a tab stop, so it never takes focus, and it starts
        /// with a transparent background.
        /// </summary>
        public ELProgress()
        {
            PBarStyle.Parent = this;
            PCircleStyle.Parent = this;
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            BackColor = Color.Transparent;
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is released only on an explicit Dispose, and it is null if Animate was
            // never turned on.
            if (disposing && MyAnimationTimer != null)
            {
                MyAnimationTimer.Dispose();
                MyAnimationTimer = null;
            }
            base.Dispose(disposing);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the look of the bar and of the percentage text.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELProgressBarStyle BarStyle
        {
            get { return PBarStyle; }
        }

        [Category("Appearance"), Description("Indicates the look of the ring of spokes.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELProgressCircleStyle CircleStyle
        {
            get { return PCircleStyle; }
        }

        [Category("Appearance"), Description("Indicates whether the progress is a bar or a ring."), DefaultValue(ProgressStyle.Bar)]
        public ProgressStyle ProgressStyle
        {
            get { return PProgressStyle; }
            set { PProgressStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the visual style of the bar."), DefaultValue(ControlVisualStyles.Office2007)]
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

        /// <summary>
        /// The progress, kept between 0 and Maximum.
        /// </summary>
        [Category("Behavior"), Description("Indicates the progress, from 0 to Maximum."), DefaultValue(0F)]
        public float Value
        {
            get { return PValue; }
            set
            {
                // Clamps to 0..PMaximum: with Maximum 100, a value of 150 is stored as 100 and -5
                // as 0. An unchanged result skips the repaint.
                float MyValue = Math.Max(0F, Math.Min(PMaximum, value));
                if (MyValue == PValue) return;
                PValue = MyValue;
                Invalidate();
            }
        }

        /// <summary>
        /// The value of a full bar; a smaller maximum lowers Value to it.
        /// </summary>
        [Category("Behavior"), Description("Indicates the value of a complete progress."), DefaultValue(100F)]
        public float Maximum
        {
            get { return PMaximum; }
            set
            {
                // A negative maximum is stored as 0, after which Value can only be 0 and the bar
                // is drawn empty.
                PMaximum = Math.Max(0F, value);
                // Value is lowered directly here, so its setter's clamping and change check do not
                // run.
                if (PValue > PMaximum) PValue = PMaximum;
                Invalidate();
            }
        }

        [Category("Behavior"), Description("Indicates whether the control shows running work instead of Value."), DefaultValue(false)]
        public bool Animate
        {
            get { return PAnimate; }
            set
            {
                // Setting the same value again does nothing, so a running animation keeps its
                // step.
                if (PAnimate == value) return;
                PAnimate = value;
                if (value)
                {
                    if (MyAnimationTimer == null)
                    {
                        MyAnimationTimer = new Timer();
                        // Ticks come 60 ms apart. On the bar each tick moves 3 of 130 steps, so
                        // one pass takes about 43 ticks, roughly 2.6 seconds. On the ring one turn
                        // takes 12 ticks, 720 ms.
                        MyAnimationTimer.Interval = 60;
                        MyAnimationTimer.Tick += MyAnimationTimer_Tick;
                    }
                    // Each start runs from the beginning: the block enters from the left edge, or
                    // spoke 0 leads.
                    MyAnimationStep = 0;
                    MyAnimationTimer.Start();
                }
                else if (MyAnimationTimer != null)
                    MyAnimationTimer.Stop();
                Invalidate();
            }
        }

        /// <summary>
        /// Value as a whole percentage of Maximum (0 when Maximum is 0).
        /// </summary>
        private int Percent
        {
            // Math.Round rounds halves to even, so Value 12.5 of 100 shows 12, while 33.3 shows
            // 33.
            get { return PMaximum <= 0F ? 0 : (int)Math.Round(PValue * 100F / PMaximum); }
        }
        #endregion

        private void MyAnimationTimer_Tick(object sender, EventArgs e)
        {
            // The bar steps by 3 through 0..129 and the ring by 1 through 0..11, wrapping with the
            // modulo. The step is kept when ProgressStyle changes, and the next tick's modulo
            // brings it into the new range; for example, 129 becomes (129 + 1) % 12 = 10.
            MyAnimationStep = PProgressStyle == ProgressStyle.Bar ? (MyAnimationStep + 3) % 130 : (MyAnimationStep + 1) % SpokeCount;
            Invalidate();
        }

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            if (PProgressStyle == ProgressStyle.Circle) PaintCircle(e.Graphics);
            else PaintBar(e.Graphics);
            base.OnPaint(e);
        }

        private void PaintBar(Graphics MyGraphics)
        {
            Rectangle MyBounds = new Rectangle(0, 0, Width, Height);
            Common.BorderStyle MyBorder = PBarStyle.BorderStyle;
            bool MyOffice2007 = PVisualStyle == ControlVisualStyles.Office2007;
            // Default, Normal and FlatStyle take their colours from SystemColors instead of the
            // bar style, though the border style still gives the outline shape and the inner
            // rectangle. Any style other than these and Office2007 uses the bar style's own
            // PaintStyle and BorderStyle.
            bool MySystem = PVisualStyle == ControlVisualStyles.Default || PVisualStyle == ControlVisualStyles.Normal || PVisualStyle == ControlVisualStyles.FlatStyle;
            using (GraphicsPath MyPath = MyBorder.GetGraphicsPath(MyBounds))
            {
                if (MyOffice2007)
                    PBarStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MyBounds, MyPath, POffice2007Scheme, Office2007BackgroundItem.Container, ControlStates.Normal, false);
                else if (MySystem)
                    using (SolidBrush MyBrush = new SolidBrush(SystemColors.Control)) MyGraphics.FillPath(MyBrush, MyPath);
                else
                    PBarStyle.BackgroundStyle.PaintPath(MyGraphics, MyPath, MyBounds, false);

                // The fill and the text are placed in the area inside the border.
                Rectangle MyInner = MyBorder.GetInnerRectangle(MyBounds);
                Rectangle MyFilled = MyInner;
                if (PAnimate)
                {
                    // A block a third of the bar wide runs in from the left and out at the right.
                    int MyBlock = Math.Max(1, MyInner.Width / 3);
                    // Integer math over steps 0..129. With an inner width of 90, the block is 30
                    // wide. Its left edge moves from Left - 30 at step 0, through Left + 30 at
                    // step 65, to Left + 89 at step 129, so it slides in at one end and out at the
                    // other. The clip below cuts off whatever lies outside the bar.
                    MyFilled.X = MyInner.Left - MyBlock + (MyInner.Width + MyBlock) * MyAnimationStep / 130;
                    MyFilled.Width = MyBlock;
                }
                else
                    MyFilled.Width = PMaximum <= 0F ? 0 : (int)(MyInner.Width * PValue / PMaximum);
                // Mirrors the fill about the inner rectangle. With inner Left 2 and Right 102, a
                // fill from 2 to 42 moves to 62..102, so it grows from the right. The running
                // block is mirrored too and so runs right to left.
                if (RightToLeft == RightToLeft.Yes) MyFilled.X = MyInner.Left + MyInner.Right - MyFilled.Right;

                // An empty fill, such as Value 0 or a bar with no inner height, skips the clip and
                // the foreground paint.
                if (MyFilled.Width > 0 && MyFilled.Height > 0)
                {
                    Region MyOldClip = MyGraphics.Clip;
                    // Clipping to both the border path and the inner rectangle keeps the fill off
                    // the border and inside rounded corners. The old clip is put back afterwards
                    // so the text and border are not cut.
                    MyGraphics.SetClip(MyPath, CombineMode.Intersect);
                    MyGraphics.SetClip(MyInner, CombineMode.Intersect);
                    // Office2007 fills with the scheme's colours for a pressed button, the system
                    // styles with the highlight colour, and other styles with ForegroundStyle.
                    if (MyOffice2007)
                        PBarStyle.ForegroundStyle.PaintOffice2007Background(MyGraphics, MyFilled, POffice2007Scheme, Office2007BackgroundItem.Button, ControlStates.Pressed);
                    else if (MySystem)
                        using (SolidBrush MyBrush = new SolidBrush(SystemColors.Highlight)) MyGraphics.FillRectangle(MyBrush, MyFilled);
                    else
                        PBarStyle.ForegroundStyle.Paint(MyGraphics, MyFilled);
                    MyGraphics.Clip = MyOldClip;
                }

                // No percentage is written while animating, since the bar is not showing Value
                // then.
                if (PBarStyle.TextVisible && !PAnimate)
                    PBarStyle.TextStyle.PaintWithText(MyGraphics, MyInner, RightToLeft, Percent.ToString(CultureInfo.CurrentCulture) + "%");

                // The border is drawn last so it covers the edges of the background and the fill.
                // The system outline uses Width - 1 and Height - 1 because DrawRectangle extends
                // one pixel past the right and bottom of the given size.
                if (MyOffice2007)
                    MyBorder.PaintOffice2007WithGraphicsPath(MyGraphics, MyPath, POffice2007Scheme, ControlStates.Normal);
                else if (MySystem)
                    using (Pen MyPen = new Pen(SystemColors.ControlDark)) MyGraphics.DrawRectangle(MyPen, 0, 0, Width - 1, Height - 1);
                else
                    MyBorder.Paint(MyGraphics, MyBounds);
            }
        }

        /// <summary>
        /// Spokes up to the share of Value are lit; while animating, the lit spokes fade behind a
        /// leading spoke that goes round.
        /// </summary>
        private void PaintCircle(Graphics MyGraphics)
        {
            // The radius leaves 2 pixels of room. A control whose smaller side is 8 pixels or less
            // gets a radius of 2 or less and draws nothing, not even the percentage.
            float MyRadius = Math.Min(Width, Height) / 2F - 2F;
            if (MyRadius <= 2F) return;
            PointF MyCenter = new PointF(Width / 2F, Height / 2F);
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The lit spokes are the rounded share of 12: Value 50 of 100 lights 6, while Value 4
            // of 100 gives 0.48 and lights none.
            int MyLit = PMaximum <= 0F ? 0 : (int)Math.Round(SpokeCount * PValue / PMaximum);
            // Spokes are a sixth of the radius thick but at least 1.5 pixels; a radius of 30 gives
            // 5.
            float MyWidth = Math.Max(1.5F, MyRadius / 6F);
            for (int i = 0; i < SpokeCount; i++)
            {
                int MyAlpha;
                // While animating, each spoke's alpha falls with how far it trails the leading
                // spoke MyAnimationStep, counting back around the ring at 200 / 12 per place in
                // integer math. The leader gets 255, the spoke behind it gets 255 - 16 = 239, and
                // the spoke just ahead, 11 places behind, gets 255 - 183 = 72. When not animating,
                // the first MyLit spokes are opaque and the rest are drawn at alpha 60.
                if (PAnimate)
                    MyAlpha = 255 - ((MyAnimationStep - i + SpokeCount) % SpokeCount) * 200 / SpokeCount;
                else
                    MyAlpha = i < MyLit ? 255 : 60;
                // Spoke 0 points straight up (-90 degrees, with y growing downward), and each
                // following spoke is 30 degrees further clockwise, so both the lit spokes and the
                // animation run clockwise. Right to left reflects each angle about the vertical
                // axis, which gives counterclockwise order.
                double MyAngle = (i * 360.0 / SpokeCount - 90.0) * Math.PI / 180.0;
                if (RightToLeft == RightToLeft.Yes) MyAngle = Math.PI - MyAngle;
                // Each spoke runs from half the radius out to the full radius, leaving the middle
                // of the ring empty.
                PointF MyInnerPoint = new PointF(MyCenter.X + (float)(Math.Cos(MyAngle) * MyRadius * 0.5), MyCenter.Y + (float)(Math.Sin(MyAngle) * MyRadius * 0.5));
                PointF MyOuterPoint = new PointF(MyCenter.X + (float)(Math.Cos(MyAngle) * MyRadius), MyCenter.Y + (float)(Math.Sin(MyAngle) * MyRadius));
                using (Pen MyPen = new Pen(Color.FromArgb(MyAlpha, PCircleStyle.LineColor), MyWidth))
                {
                    MyPen.StartCap = LineCap.Round;
                    MyPen.EndCap = LineCap.Round;
                    MyGraphics.DrawLine(MyPen, MyInnerPoint, MyOuterPoint);
                }
            }
            // Smoothing is restored before the text, which is centred in the whole control rather
            // than the ring.
            MyGraphics.SmoothingMode = MyOldMode;
            if (PBarStyle.TextVisible && !PAnimate)
                PBarStyle.TextStyle.PaintWithText(MyGraphics, new Rectangle(0, 0, Width, Height), RightToLeft, Percent.ToString(CultureInfo.CurrentCulture) + "%");
        }
        #endregion
    }

    /// <summary>
    /// Look of an ELProgress bar: its background, border, the filled part (ForegroundStyle) and
    /// the percentage text.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELProgressBarStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Set by the owning ELProgress. While it is null, DoRefresh calls go nowhere.
        /// </summary>
        internal IRefreshable Parent;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private PaintStyle PForegroundStyle = new PaintStyle();
        private Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        private TextStyle PTextStyle = new TextStyle();
        private bool PTextVisible = false;

        /// <summary>
        /// Each sub-style's Parent is this object, so their changes pass through DoRefresh here up
        /// to the control.
        /// </summary>
        public ELProgressBarStyle()
        {
            PBackgroundStyle.Parent = this;
            PForegroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PTextStyle.Parent = this;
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
            // True only when every sub-style is at its default and the text is off, which tells a
            // caller that nothing in the bar style was changed.
            get { return PBackgroundStyle.IsDefault && PForegroundStyle.IsDefault && PBorderStyle.IsDefault && PTextStyle.IsDefault && !PTextVisible; }
        }

        [Description("Indicates the background of the bar.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }
        /// <summary>
        /// The ShouldSerialize methods tell the designer to write a sub-style only when it differs
        /// from its default.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates the filled part of the bar.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle ForegroundStyle { get { return PForegroundStyle; } }
        public bool ShouldSerializeForegroundStyle() { return !PForegroundStyle.IsDefault; }

        [Description("Indicates the border of the bar.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle { get { return PBorderStyle; } }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Description("Indicates how the percentage is written.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle { get { return PTextStyle; } }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Description("Indicates whether the percentage is written."), DefaultValue(false)]
        public bool TextVisible
        {
            get { return PTextVisible; }
            set { PTextVisible = value; DoRefresh(); }
        }
    }

    /// <summary>
    /// Look of an ELProgress ring.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELProgressCircleStyle : IDefault
    {
        /// <summary>
        /// Set by the owning ELProgress. A LineColor change repaints the control through it.
        /// </summary>
        internal IRefreshable Parent;
        private Color PLineColor = SystemColors.Highlight;

        [Browsable(false)]
        public bool IsDefault
        {
            // Default means the colour still equals the system highlight colour, the same test
            // ShouldSerializeLineColor uses.
            get { return PLineColor == SystemColors.Highlight; }
        }

        [Description("Indicates the colour of the spokes.")]
        public Color LineColor
        {
            get { return PLineColor; }
            set { PLineColor = value; if (Parent != null) Parent.DoRefresh(); }
        }
        public bool ShouldSerializeLineColor() { return PLineColor != SystemColors.Highlight; }
    }
}
