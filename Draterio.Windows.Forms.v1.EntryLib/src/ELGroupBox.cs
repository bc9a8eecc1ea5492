using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A frame around other controls with a caption box on its top edge. The caption's Align
    /// places it: Left, Center or Right along the edge; Top inside the frame, Middle across the
    /// frame's top line, Bottom standing on the frame like a tab. PositionIndent moves it further.
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(ParentControlDesigner))]
    public class ELGroupBox : KControlBase
    {
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        protected ELGroupBoxCaptionStyle PCaptionStyle = new ELGroupBoxCaptionStyle();
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;

        private Timer MyFlashTimer;
        private int MyFlashCounter;
        private bool MyFlashState;

        public ELGroupBox()
        {
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PBorderStyle.Parent = this;
            PCaptionStyle.Parent = this;
            SetStyle(ControlStyles.ContainerControl, true);
            // OnPaint leaves the strip above FrameRectangle unpainted, and the transparent
            // BackColor lets what is behind show there.
            BackColor = Color.Transparent;
        }

        protected override void Dispose(bool disposing)
        {
            // The timer exists only after the first Flash call.
            if (disposing && MyFlashTimer != null)
            {
                MyFlashTimer.Dispose();
                MyFlashTimer = null;
            }
            base.Dispose(disposing);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the BackgroundStyle inside the frame.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image drawn inside the frame.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BorderStyle of the frame.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
        }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the caption box and its text.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELGroupBoxCaptionStyle CaptionStyle
        {
            get { return PCaptionStyle; }
        }

        [Category("Appearance"), Description("Indicates the visual style of the frame."), DefaultValue(ControlVisualStyles.Office2007)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            // The text lives in the caption's TextStyle and is hidden from serialization here, so
            // it is written once, through CaptionStyle.
            get { return PCaptionStyle.TextStyle.Text; }
            set { PCaptionStyle.TextStyle.Text = value; }
        }
        #endregion

        /// <summary>
        /// Docked children fill the client area less Padding.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                // Only Padding is removed, not the caption or border, so docked children cover
                // those unless Padding leaves room. For 200 x 150 and Padding (3, 27, 3, 3), the
                // result is (3, 27, 194, 120). Math.Max keeps the size at 0 when Padding exceeds
                // it.
                Rectangle MyClient = ClientRectangle;
                return new Rectangle(MyClient.X + Padding.Left, MyClient.Y + Padding.Top,
                    Math.Max(0, MyClient.Width - Padding.Horizontal), Math.Max(0, MyClient.Height - Padding.Vertical));
            }
        }

        /// <summary>
        /// Shows the caption's FlashStyle five times.
        /// </summary>
        public void Flash()
        {
            if (MyFlashTimer == null)
            {
                MyFlashTimer = new Timer();
                MyFlashTimer.Interval = 150;
                MyFlashTimer.Tick += delegate
                {
                    // Stops only on an off phase once five on phases have been counted, so the
                    // caption always ends in its normal look. The sequence is on and off five
                    // times, then one stopping tick: 11 ticks at 150 ms, about 1.65 s.
                    if (!MyFlashState && MyFlashCounter >= 5) { MyFlashTimer.Stop(); return; }
                    MyFlashState = !MyFlashState;
                    // The counter rises on each switch to the flash look, so it counts on phases,
                    // not ticks.
                    if (MyFlashState) MyFlashCounter++;
                    // Only the caption is repainted; OnPaint passes MyFlashState on to choose
                    // FlashStyle.
                    Invalidate(CaptionRectangle);
                };
            }
            // Calling Flash while flashing restarts the count. The one timer and its handler are
            // reused, so the handler is attached only once.
            MyFlashCounter = 0;
            MyFlashState = false;
            MyFlashTimer.Start();
        }

        #region Layout
        /// <summary>
        /// Bounds of the caption box, mirrored for right to left.
        /// </summary>
        [Browsable(false)]
        public Rectangle CaptionRectangle
        {
            get
            {
                Size MySize = PCaptionStyle.Size;
                ContentAlignment MyAlign = PCaptionStyle.Align;
                int MyX;
                // ContentAlignment values are single bit flags, so masking with the three Center
                // values picks the column whatever the row. For Width 200 and a 100 x 24 caption,
                // Center gives 50, Right gives 100 and Left gives 0.
                if ((MyAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                    MyX = (Width - MySize.Width) / 2;
                else if ((MyAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                    MyX = Width - MySize.Width;
                else
                    MyX = 0;
                MyX += PCaptionStyle.PositionIndent.X;
                // Mirroring comes after PositionIndent.X is added, so in right-to-left a positive
                // indent moves the caption left. With Center and indent (10, 5), x becomes 60,
                // then 200 - 60 - 100 = 40 when mirrored.
                if (RightToLeft == RightToLeft.Yes) MyX = Width - MyX - MySize.Width;
                // The row of Align never moves the caption itself, whose top is always
                // PositionIndent.Y. The row only decides where FrameRectangle starts.
                return new Rectangle(MyX, PCaptionStyle.PositionIndent.Y, MySize.Width, MySize.Height);
            }
        }

        /// <summary>
        /// Bounds of the frame: the whole control less what stands above the frame's top line.
        /// </summary>
        [Browsable(false)]
        public Rectangle FrameRectangle
        {
            get
            {
                ContentAlignment MyAlign = PCaptionStyle.Align;
                int MyTop = 0;
                // A hidden caption leaves the frame the whole control.
                if (PCaptionStyle.Visible)
                {
                    Rectangle MyCaption = CaptionRectangle;
                    // For a 24 high caption at Y 0, Bottom starts the frame at 24 and Middle at
                    // 12. Top leaves it at 0, so the caption sits inside the frame.
                    if ((MyAlign & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                        MyTop = MyCaption.Bottom;
                    else if ((MyAlign & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                        MyTop = MyCaption.Top + MyCaption.Height / 2;
                }
                // Keeps the top between 0 and Height - 1, so a control with any height keeps at
                // least one pixel of frame. Height 20 under a Bottom caption ending at 24 gives
                // top 19. At Height 0, the Max gives top 0 and frame height 0.
                MyTop = Math.Max(0, Math.Min(MyTop, Height - 1));
                return new Rectangle(0, MyTop, Width, Height - MyTop);
            }
        }
        #endregion

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            // CaptionRectangle and both painters depend on RightToLeft, so the whole control is
            // redrawn.
            Invalidate();
            base.OnRightToLeftChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Frame first, caption second, so a Middle or Top caption covers the frame line
            // beneath it.
            ELPanelPainter.Paint(e.Graphics, FrameRectangle, PBackgroundStyle, PBackgroundImageStyle, PBorderStyle,
                PVisualStyle == ControlVisualStyles.Office2007, POffice2007Scheme, Office2007BackgroundItem.Panel, RightToLeft, e.ClipRectangle, null);
            if (PCaptionStyle.Visible)
                PCaptionStyle.PaintCaption(e.Graphics, CaptionRectangle, RightToLeft, MyFlashState);
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// The caption box of an ELGroupBox.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELGroupBoxCaptionStyle : IRefreshable, IDefault
    {
        internal IRefreshable Parent;

        private PaintStyle PBackgroundStyle = new PaintStyle();
        private Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        private PaintStyle PFlashStyle = new PaintStyle();
        private ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();
        private TextStyle PTextStyle = new TextStyle();
        private ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        private Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        private ContentAlignment PAlign = ContentAlignment.BottomLeft;
        private Point PPositionIndent = Point.Empty;
        private Size PSize = new Size(100, 24);
        private bool PVisible = true;

        public ELGroupBoxCaptionStyle()
        {
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PFlashStyle.Parent = this;
            PForegroundImageStyle.Parent = this;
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
            get
            {
                // Mirrors the field initialisers; if one default changes, this test changes with
                // it.
                return PBackgroundStyle.IsDefault && PBorderStyle.IsDefault && PFlashStyle.IsDefault && PForegroundImageStyle.IsDefault &&
                    PTextStyle.IsDefault && PVisualStyle == ControlVisualStyles.Office2007 && POffice2007Scheme == Office2007Schemes.Blue &&
                    PAlign == ContentAlignment.BottomLeft && PPositionIndent == Point.Empty && PSize == new Size(100, 24) && PVisible;
            }
        }

        #region Properties
        [Description("Indicates the background of the caption box.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates the border of the caption box.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle { get { return PBorderStyle; } }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Description("Indicates the background of the caption box while it flashes.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle FlashStyle { get { return PFlashStyle; } }
        public bool ShouldSerializeFlashStyle() { return !PFlashStyle.IsDefault; }

        [Description("Indicates the image of the caption.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ForegroundImageStyle { get { return PForegroundImageStyle; } }
        public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

        [Description("Indicates the text of the caption.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle { get { return PTextStyle; } }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Description("Indicates the visual style of the caption box."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Description("Indicates the Office 2007 colour scheme of the caption box."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Description("Indicates where the caption box stands on the frame's top edge.")]
        public ContentAlignment Align
        {
            get { return PAlign; }
            set { PAlign = value; DoRefresh(); }
        }

        [Description("Indicates how far the caption box is moved from its aligned place.")]
        public Point PositionIndent
        {
            get { return PPositionIndent; }
            set { PPositionIndent = value; DoRefresh(); }
        }

        [Description("Indicates the size of the caption box.")]
        public Size Size
        {
            get { return PSize; }
            set { PSize = value; DoRefresh(); }
        }

        [Description("Indicates whether the caption box is shown."), DefaultValue(true)]
        public bool Visible
        {
            get { return PVisible; }
            set { PVisible = value; DoRefresh(); }
        }
        #endregion

        internal void PaintCaption(Graphics MyGraphics, Rectangle Bounds, RightToLeft RightToLeft, bool Flashing)
        {
            // A caption sized to zero or less in either direction draws nothing.
            if (Bounds.Width <= 0 || Bounds.Height <= 0) return;
            bool MyOffice2007 = PVisualStyle == ControlVisualStyles.Office2007;
            bool MyRaised = PBorderStyle.BorderType == BorderTypes.Raised;
            using (GraphicsPath MyPath = PBorderStyle.GetGraphicsPath(Bounds))
            {
                // While flashing, FlashStyle wins over both the Office 2007 and the custom
                // background. A Transparent BackgroundStyle falls through to PaintPath even in
                // Office 2007.
                if (Flashing)
                    PFlashStyle.PaintPath(MyGraphics, MyPath, Bounds, MyRaised);
                else if (MyOffice2007 && PBackgroundStyle.PaintType != PaintTypes.Transparent)
                    PBackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, Bounds, MyPath, POffice2007Scheme, Office2007BackgroundItem.PanelLabel, ControlStates.Normal, MyRaised);
                else
                    PBackgroundStyle.PaintPath(MyGraphics, MyPath, Bounds, MyRaised);

                // Text and image are laid out inside the border, and the border is painted last so
                // it lies over the fill.
                Rectangle MyInner = PBorderStyle.GetInnerRectangle(Bounds);
                RelationItemsRectangles MyRectangles = PTextStyle.CalculateTextImageItemRectangle(MyGraphics, PTextStyle.Text,
                    PForegroundImageStyle.RealImageSize, MyInner, RightToLeft, PForegroundImageStyle.ImageAlign);
                if (!PForegroundImageStyle.IsEmpty())
                    PForegroundImageStyle.Paint(MyGraphics, MyRectangles.ImageRectangle, RightToLeft);
                PTextStyle.Paint(MyGraphics, MyRectangles.TextRectangle, RightToLeft);

                if (MyOffice2007)
                    PBorderStyle.PaintOffice2007WithGraphicsPath(MyGraphics, MyPath, POffice2007Scheme, ControlStates.Normal);
                else
                    PBorderStyle.Paint(MyGraphics, Bounds);
            }
        }
    }
}
