/*
 * Header buttons that draw themselves by state and pass every change up a chain of Parent links: a
 * blend collection refreshes its state style, the style refreshes HeaderButtonStateStyles, that
 * refreshes the button, and the button refreshes whatever IRefreshable its HeaderButtonCollection
 * gave it. Paint first draws a background picked by VisualStyle, with the hot or pressed state's
 * values put onto a clone of the background, then restores the smoothing mode and draws the
 * content. The content is, in order of preference, image plus text, text alone, or a glyph drawn
 * from ButtonType. The collection sets a button's Parent when it is added and clears it when it is
 * removed.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// A button in a panel's header. The panel lays it out and raises HeaderButtonClick for it;
    /// the button draws itself in a state from its styles. Without an image it shows the glyph
    /// of its ButtonType.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class HeaderButton : Component, IRefreshable, IStyleManager
    {
        private string PName = "";
        private bool PEnabled = true;
        private Cursor PCursor = null;
        private Color PBorderColor = SystemColors.ControlDark;
        private Color PForeColor = SystemColors.ControlText;
        private EditorButtonVisualStyles PVisualStyle = EditorButtonVisualStyles.Office2007;
        private HeaderButtonTypes PButtonType = HeaderButtonTypes.Up;
        private KStyleManager PStyleManager = null;
        private PaintStyle PBackgroundStyle;
        private ForegroundImageStyle PForegroundImageStyle;
        private TextStyle PTextStyle;
        private HeaderButtonStateStyles PStateStyles;
        private IRefreshable PParent;

        public HeaderButton()
        {
            // The property setters are used rather than the fields so that each new style gets its
            // Parent set to this button.
            BackgroundStyle = new PaintStyle();
            ForegroundImageStyle = new ForegroundImageStyle();
            TextStyle = new TextStyle();
            // Set after TextStyle is assigned, because PTextStyle is null until then.
            PTextStyle.TextAlign = ContentAlignment.MiddleCenter;
            // StateStyles has no setter, so its Parent is linked here by hand.
            PStateStyles = new HeaderButtonStateStyles();
            PStateStyles.Parent = this;
        }

        #region IRefreshable
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        public void DoRefresh()
        {
            // A button that is in no collection has no Parent, and then a change repaints nothing.
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }
        #endregion

        #region Properties
        [Description("Indicates the name of the button."), DefaultValue("")]
        public string Name
        {
            get { return PName; }
            // Null is stored as "", so Name is never null.
            set { PName = value ?? ""; }
        }

        [Category("Appearance"), Description("Indicates the caption of the button (its TextStyle's text)."), DefaultValue("")]
        public string Text
        {
            // The caption lives in PTextStyle, so a later TextStyle assignment replaces the
            // caption as well.
            get { return PTextStyle.Text; }
            set { PTextStyle.Text = value; }
        }

        [Category("Behavior"), Description("Indicates whether the button can be clicked."), DefaultValue(true)]
        public bool Enabled
        {
            get { return PEnabled; }
            // Paint takes its state from the caller and does not read this flag; the refresh only
            // prompts the owner to repaint.
            set { PEnabled = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the cursor shown over the button."), DefaultValue(null)]
        public Cursor Cursor
        {
            get { return PCursor; }
            // Unlike the other appearance setters, this one does not call DoRefresh.
            set { PCursor = value; }
        }

        [Category("Appearance"), Description("Indicates the colour of the border."), DefaultValue(typeof(Color), "ControlDark")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            set { PBorderColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the colour of the glyph."), DefaultValue(typeof(Color), "ControlText")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates how the button is drawn."), DefaultValue(EditorButtonVisualStyles.Office2007)]
        public EditorButtonVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Behavior"), Description("Indicates what the button does and which glyph it shows."), DefaultValue(HeaderButtonTypes.Up)]
        public HeaderButtonTypes ButtonType
        {
            get { return PButtonType; }
            set { PButtonType = value; DoRefresh(); }
        }

        [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this button."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                // The old manager is told to drop the button before the field changes, so no
                // manager stays registered once it is replaced. Assigning the same manager again
                // excludes the button and then includes it again.
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }

        [Category("Appearance"), Description("Indicates the background of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // Null is replaced by a fresh default style, so Paint never meets a null background;
            // the new style's Parent is set so its edits repaint the button.
            set { PBackgroundStyle = value ?? new PaintStyle(); PBackgroundStyle.Parent = this; DoRefresh(); }
        }

        /// <summary>
        /// The designer writes BackgroundStyle only when it differs from its defaults.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ForegroundImageStyle
        {
            get { return PForegroundImageStyle; }
            set { PForegroundImageStyle = value ?? new ForegroundImageStyle(); PForegroundImageStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the text of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
            set { PTextStyle = value ?? new TextStyle(); PTextStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates how the button changes when hot and pressed."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderButtonStateStyles StateStyles
        {
            // The property is read-only, so the designer fills in its contents (HoverStyle,
            // PressedStyle) rather than assigning a new object.
            get { return PStateStyles; }
        }
        #endregion

        #region Paint
        /// <summary>
        /// Draws the button in the rectangle in the state: Office 2007 and Vista buttons show
        /// the ribbon look when hot or pressed, Imaged buttons only their image, the others their
        /// background (with the state's changes) and border in the button's shape.
        /// </summary>
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, ControlStates MyState, RightToLeft MyRightToLeft)
        {
            // A rectangle with no area draws nothing and leaves the smoothing mode untouched.
            if (MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            // The caller's smoothing mode is restored after the background, so antialiasing
            // applies only to the shapes.
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Width and height are cut by one so the pen's right and bottom edges stay inside the
            // rectangle: a 16x16 rectangle at 0,0 gives an outline of 0,0,15,15.
            Rectangle MyOutline = new Rectangle(MyRectangle.X, MyRectangle.Y, MyRectangle.Width - 1, MyRectangle.Height - 1);
            // Only Hover and Pressed count as active; Normal and Disabled take the same path as
            // each other.
            bool MyActive = MyState == ControlStates.Hover || MyState == ControlStates.Pressed;
            switch (PVisualStyle)
            {
                case EditorButtonVisualStyles.Office2007:
                case EditorButtonVisualStyles.WindowsVista:
                case EditorButtonVisualStyles.Professional:
                    // These styles draw nothing when idle or disabled, so the header shows through
                    // until the mouse is over the button.
                    if (MyActive)
                        new Office2007Painter().DrawRibbonButton(MyGraphics, MyOutline, MyState == ControlStates.Pressed ? RibbonButtonState.Pressed : RibbonButtonState.Hover, 2);
                    break;
                // Imaged buttons get no background or border at all; only the content step below
                // draws them.
                case EditorButtonVisualStyles.Imaged:
                    break;
                default:
                    // The state's values are applied to this clone rather than to the
                    // PBackgroundStyle field; the using statement disposes the clone after
                    // drawing.
                    using (PaintStyle MyBackground = (PaintStyle)PBackgroundStyle.Clone())
                    using (GraphicsPath MyPath = new GraphicsPath())
                    {
                        Color MyBorder = PBorderColor;
                        // Hover selects HoverStyle, Pressed selects PressedStyle, and any other
                        // state gets null, which keeps the plain background and BorderColor.
                        HeaderButtonStateStyle MyStateStyle = MyState == ControlStates.Hover ? PStateStyles.HoverStyle : MyState == ControlStates.Pressed ? PStateStyles.PressedStyle : null;
                        // Apply returns the state's border colour, or MyBorder unchanged when the
                        // state leaves it empty.
                        if (MyStateStyle != null) MyBorder = MyStateStyle.Apply(MyBackground, MyBorder);
                        // Ellipse and Rectangular get their own shapes; every other style that
                        // reaches this branch gets the path from ShapePath.RoundRectangle.
                        if (PVisualStyle == EditorButtonVisualStyles.Ellipse) MyPath.AddEllipse(MyOutline);
                        else if (PVisualStyle == EditorButtonVisualStyles.Rectangular) MyPath.AddRectangle(MyOutline);
                        else MyPath.AddPath(ShapePath.RoundRectangle(MyOutline, 2), false);
                        // The full rectangle is passed alongside the path, while the path itself
                        // uses the one-pixel-smaller outline.
                        MyBackground.PaintPath(MyGraphics, MyPath, MyRectangle, false);
                        // The border is drawn after the fill so that it stays on top of it.
                        using (Pen MyPen = new Pen(MyBorder)) MyGraphics.DrawPath(MyPen, MyPath);
                    }
                    break;
            }
            MyGraphics.SmoothingMode = MyOldMode;

            // The content is inset 2 pixels on every side: a 20x20 rectangle at 0,0 gives 16x16 at
            // 2,2. When pressed, it moves to 3,3, so the content looks pushed in.
            Rectangle MyContent = Rectangle.Inflate(MyRectangle, -2, -2);
            if (MyState == ControlStates.Pressed) MyContent.Offset(1, 1);
            // With an image, the content area is split between the image and the caption according
            // to ImageAlign and the reading direction.
            if (!PForegroundImageStyle.IsEmpty())
            {
                Size MyImageSize = PForegroundImageStyle.RealImageSize;
                RelationItemsRectangles MyParts = PTextStyle.CalculateTextImageItemRectangle(MyGraphics, PTextStyle.Text, MyImageSize, MyContent, MyRightToLeft, PForegroundImageStyle.ImageAlign);
                // When disabled, the image is drawn greyed at the top-left of its part, using
                // ControlPaint's own sizing rather than RealImageSize.
                if (MyState == ControlStates.Disabled)
                    ControlPaint.DrawImageDisabled(MyGraphics, PForegroundImageStyle.Image, MyParts.ImageRectangle.X, MyParts.ImageRectangle.Y, Color.Transparent);
                else
                    PForegroundImageStyle.Paint(MyGraphics, MyParts.ImageRectangle, MyRightToLeft);
                PTextStyle.Paint(MyGraphics, MyParts.TextRectangle, MyRightToLeft);
            }
            else if (PTextStyle.Text.Length > 0)
                PTextStyle.Paint(MyGraphics, MyContent, MyRightToLeft);
            else
                DrawGlyph(MyGraphics, MyContent, MyState == ControlStates.Disabled ? SystemColors.GrayText : PForeColor);
        }

        /// <summary>
        /// The glyph of the button type: a cross for Close, a chevron for ExpandCollapse and an
        /// arrow for Up, centred in a square of half the shorter side.
        /// </summary>
        private void DrawGlyph(Graphics MyGraphics, Rectangle MyRectangle, Color MyColor)
        {
            // The glyph square is half the shorter side and at least 4 pixels. A 16x12 content
            // area gives s = 12 / 2 = 6, and a 6x6 area gives 3, which is raised to 4.
            int s = Math.Max(4, Math.Min(MyRectangle.Width, MyRectangle.Height) / 2);
            // The square is centred with integer halves. For 16x12 at 0,0 and s = 6, it sits at
            // 5,3 with size 6x6.
            Rectangle g = new Rectangle(MyRectangle.X + (MyRectangle.Width - s) / 2, MyRectangle.Y + (MyRectangle.Height - s) / 2, s, s);
            // The pen draws the line glyphs 2 pixels wide; the brush fills only the triangle.
            using (Pen MyPen = new Pen(MyColor, 2f))
            using (SolidBrush MyBrush = new SolidBrush(MyColor))
            {
                switch (PButtonType)
                {
                    case HeaderButtonTypes.Close:
                        // Close draws two diagonals from corner to corner of the square.
                        MyGraphics.DrawLine(MyPen, g.Left, g.Top, g.Right, g.Bottom);
                        MyGraphics.DrawLine(MyPen, g.Right, g.Top, g.Left, g.Bottom);
                        break;
                    case HeaderButtonTypes.ExpandCollapse:
                        // Two stacked chevrons that point up. For s = 6 the first runs (L,T+3) to
                        // (L+3,T) to (R,T+3), and the second runs (L,B) to (L+3,T+3) to (R,B).
                        MyGraphics.DrawLines(MyPen, new Point[] { new Point(g.Left, g.Top + s / 2), new Point(g.Left + s / 2, g.Top), new Point(g.Right, g.Top + s / 2) });
                        MyGraphics.DrawLines(MyPen, new Point[] { new Point(g.Left, g.Bottom), new Point(g.Left + s / 2, g.Top + s / 2), new Point(g.Right, g.Bottom) });
                        break;
                    // Up, and any type not listed above, is a filled triangle pointing up, a
                    // quarter of s in from the top and bottom. For s = 8 its points are (L,B-2),
                    // (L+4,T+2) and (R,B-2).
                    default:
                        MyGraphics.FillPolygon(MyBrush, new Point[] { new Point(g.Left, g.Bottom - s / 4), new Point(g.Left + s / 2, g.Top + s / 4), new Point(g.Right, g.Bottom - s / 4) });
                        break;
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Going through the setter makes the current manager exclude the button before the
                // styles are disposed.
                StyleManager = null;
                PBackgroundStyle.Dispose();
                PForegroundImageStyle.Dispose();
                PTextStyle.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The buttons of a header; adding or removing one repaints the header.
    /// </summary>
    public class HeaderButtonCollection : Collection<HeaderButton>
    {
        /// <summary>
        /// Every button added to the collection takes this parent as its own.
        /// </summary>
        private IRefreshable PParent;

        internal IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        protected override void InsertItem(int index, HeaderButton item)
        {
            base.InsertItem(index, item);
            // The parent is assigned after the insert, so a replaced or inserted button repaints
            // the same header as the others.
            item.Parent = PParent;
            DoRefresh();
        }

        protected override void SetItem(int index, HeaderButton item)
        {
            base.SetItem(index, item);
            item.Parent = PParent;
            DoRefresh();
        }

        protected override void RemoveItem(int index)
        {
            // The parent is cleared while the item can still be reached by index, so a removed
            // button stops refreshing the header.
            this[index].Parent = null;
            base.RemoveItem(index);
            DoRefresh();
        }

        protected override void ClearItems()
        {
            // The parents are cleared before base.ClearItems empties the list, because afterwards
            // there is nothing left to walk.
            foreach (HeaderButton MyButton in this) MyButton.Parent = null;
            base.ClearItems();
            DoRefresh();
        }

        private void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }
    }

    /// <summary>
    /// The changes of a header button when hot and when pressed.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class HeaderButtonStateStyles : IRefreshable, IDefault
    {
        /// <summary>
        /// Both state styles are created here and have no setters, so they stay the same objects
        /// for the life of the collection.
        /// </summary>
        private HeaderButtonStateStyle PHoverStyle = new HeaderButtonStateStyle();
        private HeaderButtonStateStyle PPressedStyle = new HeaderButtonStateStyle();

        [NonSerialized]
        private IRefreshable PParent;

        public HeaderButtonStateStyles()
        {
            // Linking both children lets an edit in either one reach the button.
            PHoverStyle.Parent = this;
            PPressedStyle.Parent = this;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        public void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }

        [Description("Indicates how the button changes while the mouse is over it."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderButtonStateStyle HoverStyle
        {
            get { return PHoverStyle; }
        }

        [Description("Indicates how the button changes while it is pressed."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderButtonStateStyle PressedStyle
        {
            get { return PPressedStyle; }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // This is true only when both states set nothing, which
            // ShouldSerializeStateStyles-style checks can use to skip writing.
            get { return PHoverStyle.IsDefault && PPressedStyle.IsDefault; }
        }
    }

    /// <summary>
    /// Changes of a header button in one state; an empty colour or blend keeps the button's own.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class HeaderButtonStateStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Color.Empty marks a value the state leaves unset; Apply and the ShouldSerialize methods
        /// test IsEmpty.
        /// </summary>
        private Color PBackgroundGradientStartColor = Color.Empty;
        private Color PBackgroundGradientEndColor = Color.Empty;
        private GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
        private Color PBorderBorderColor = Color.Empty;

        [NonSerialized]
        private IRefreshable PParent;

        public HeaderButtonStateStyle()
        {
            // Parenting the blend collection makes adding or removing a blend point repaint the
            // button.
            PBackgroundGradientBlend.Parent = this;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        public void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }

        [Description("Indicates the start colour of the background gradient in this state.")]
        public Color BackgroundGradientStartColor
        {
            get { return PBackgroundGradientStartColor; }
            set { PBackgroundGradientStartColor = value; DoRefresh(); }
        }

        /// <summary>
        /// A colour is written to designer code only when the state sets it.
        /// </summary>
        public bool ShouldSerializeBackgroundGradientStartColor() { return !PBackgroundGradientStartColor.IsEmpty; }

        [Description("Indicates the end colour of the background gradient in this state.")]
        public Color BackgroundGradientEndColor
        {
            get { return PBackgroundGradientEndColor; }
            set { PBackgroundGradientEndColor = value; DoRefresh(); }
        }

        public bool ShouldSerializeBackgroundGradientEndColor() { return !PBackgroundGradientEndColor.IsEmpty; }

        [Description("Indicates the blend of the background gradient in this state."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBlendCollection BackgroundGradientBlend
        {
            get { return PBackgroundGradientBlend; }
        }

        /// <summary>
        /// An empty blend collection means the state keeps the background's own blend.
        /// </summary>
        public bool ShouldSerializeBackgroundGradientBlend() { return PBackgroundGradientBlend.Count > 0; }

        [Description("Indicates the colour of the border in this state.")]
        public Color BorderBorderColor
        {
            get { return PBorderBorderColor; }
            set { PBorderBorderColor = value; DoRefresh(); }
        }

        public bool ShouldSerializeBorderBorderColor() { return !PBorderBorderColor.IsEmpty; }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // The blend counts as default only when it holds no points; a single point already
                // makes the state non-default.
                return PBackgroundGradientStartColor.IsEmpty && PBackgroundGradientEndColor.IsEmpty &&
                    PBackgroundGradientBlend.Count == 0 && PBorderBorderColor.IsEmpty;
            }
        }

        /// <summary>
        /// Puts the values this state sets into the background; returns the border colour of the
        /// state (the given one when unset).
        /// </summary>
        internal Color Apply(PaintStyle MyBackground, Color MyBorderColor)
        {
            // Only the colours the state sets overwrite the background; an empty colour keeps the
            // background's own value.
            if (!PBackgroundGradientStartColor.IsEmpty) MyBackground.GradientStartColor = PBackgroundGradientStartColor;
            if (!PBackgroundGradientEndColor.IsEmpty) MyBackground.GradientEndColor = PBackgroundGradientEndColor;
            // Copy makes new blend points, so the background gets a collection of its own and
            // later edits to it do not touch this state's points.
            if (PBackgroundGradientBlend.Count > 0) MyBackground.GradientBlend = PBackgroundGradientBlend.Copy();
            // For example, an empty BorderBorderColor with ControlDark passed in returns
            // ControlDark.
            return PBorderBorderColor.IsEmpty ? MyBorderColor : PBorderBorderColor;
        }
    }

    /// <summary>
    /// The data of a panel's HeaderButtonClick event: the button clicked.
    /// </summary>
    public class HeaderButtonClickEventArgs : EventArgs
    {
        private HeaderButton PHeaderButton;

        public HeaderButtonClickEventArgs(HeaderButton HeaderButton)
        {
            // The button is stored as given, including null.
            PHeaderButton = HeaderButton;
        }

        public HeaderButton HeaderButton
        {
            get { return PHeaderButton; }
        }
    }
}
