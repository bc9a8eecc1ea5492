/*
 * Describes and paints the fill of an area. A PaintStyle holds a paint type, colours, an angle and
 * a blend, builds a Brush from them, and fills rectangles or paths with it, optionally adding a
 * white sheen over the upper half. The Office 2003 and 2007 methods ignore the style's colours and
 * take them from the scheme tables for a state, using the paint type only to choose a solid,
 * glossy or gradient fill. The public painting methods draw nothing when the paint type fills
 * nothing or the rectangle has no area. Property setters store the value and then pass a refresh
 * up through Parent, so the owner repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// How an area is filled: a linear gradient from GradientStartColor to GradientEndColor at
    /// GradientAngle (degrees clockwise from the x axis) shaped by GradientBlend, a SolidColor, or
    /// nothing; or in the colours of an Office 2003 or 2007 scheme.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class PaintStyle : IRefreshable, IDefault, IDisposable, ICloneable
    {
        /// <summary>
        /// These three values are both the starting field values and what IsDefault compares
        /// against; the DefaultValue attributes on the properties hold their own copies of the same
        /// colours.
        /// </summary>
        private static readonly Color DefaultSolidColor = Color.White;
        private static readonly Color DefaultGradientStartColor = Color.White;
        private static readonly Color DefaultGradientEndColor = Color.Gainsboro;

        private PaintTypes PPaintType = PaintTypes.LinearGradient;
        private Color PSolidColor = DefaultSolidColor;
        private Color PGradientStartColor = DefaultGradientStartColor;
        private Color PGradientEndColor = DefaultGradientEndColor;
        /// <summary>
        /// 90 degrees clockwise from the x axis points down, so by default the gradient runs from
        /// the start colour at the top to the end colour at the bottom.
        /// </summary>
        private float PGradientAngle = 90f;
        private GradientBlendCollection PGradientBlend = new GradientBlendCollection();

        /// <summary>
        /// Not serialized, so a deserialized style has no parent, and its refreshes go nowhere
        /// until the owner sets Parent again.
        /// </summary>
        [NonSerialized]
        private IRefreshable PParent;

        public PaintStyle()
        {
            // The blend collection reports its changes through this style, which passes them on to
            // its own parent.
            PGradientBlend.Parent = this;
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
            // With no parent the refresh is dropped, so changing a detached style only stores the
            // value.
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates whether the area is filled with a gradient, a solid colour or not at all."), DefaultValue(PaintTypes.LinearGradient)]
        public PaintTypes PaintType
        {
            get { return PPaintType; }
            // Like every setter here, the value is stored first and a repaint is requested
            // afterwards, so the owner redraws with the new value.
            set { PPaintType = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the colour of a solid fill."), DefaultValue(typeof(Color), "White")]
        public Color SolidColor
        {
            get { return PSolidColor; }
            set { PSolidColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the start colour of the gradient."), DefaultValue(typeof(Color), "White")]
        public Color GradientStartColor
        {
            get { return PGradientStartColor; }
            set { PGradientStartColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the end colour of the gradient."), DefaultValue(typeof(Color), "Gainsboro")]
        public Color GradientEndColor
        {
            get { return PGradientEndColor; }
            set { PGradientEndColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the angle of the gradient in degrees, clockwise from the x axis."), DefaultValue(90f)]
        [Editor(typeof(GradientAngleUITypeEditor), typeof(UITypeEditor))]
        public float GradientAngle
        {
            get { return PGradientAngle; }
            set { PGradientAngle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the blend factors and positions of the gradient.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBlendCollection GradientBlend
        {
            get { return PGradientBlend; }
            set
            {
                // A null assignment becomes an empty collection, keeping PGradientBlend non-null
                // for IsDefault, ShouldSerializeGradientBlend, GetPaintBrush and Clone, which all
                // read it without checking.
                PGradientBlend = value ?? new GradientBlendCollection();
                PGradientBlend.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeGradientBlend()
        {
            // The designer writes the blend only when it has entries; an empty blend is the
            // default.
            return PGradientBlend.Count > 0;
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Each test mirrors a field initializer, so a freshly constructed style is
                // default, and owning styles use this to skip writing it.
                return PPaintType == PaintTypes.LinearGradient && PSolidColor == DefaultSolidColor &&
                    PGradientStartColor == DefaultGradientStartColor && PGradientEndColor == DefaultGradientEndColor &&
                    PGradientAngle == 90f && PGradientBlend.Count == 0;
            }
        }
        #endregion

        #region Paint
        /// <summary>
        /// Whether the paint type fills anything.
        /// </summary>
        private bool Fills
        {
            // Only these four types fill nothing; every other paint type, including Solid,
            // FlashColor, LinearGradient and Full, fills.
            get { return PPaintType != PaintTypes.None && PPaintType != PaintTypes.Transparent && PPaintType != PaintTypes.Parent && PPaintType != PaintTypes.Image; }
        }

        /// <summary>
        /// The brush of this style over the rectangle: a solid brush for the solid types, a linear
        /// gradient brush otherwise (transparent when nothing is filled). The caller disposes it.
        /// </summary>
        public Brush GetPaintBrush(Rectangle MyRectangle)
        {
            // A transparent brush rather than null lets callers always fill with the result and
            // dispose it.
            if (!Fills) return new SolidBrush(Color.Transparent);
            // Solid and FlashColor use SolidColor; a rectangle with no width or height also falls
            // back to SolidColor instead of building a gradient over no area.
            if (PPaintType == PaintTypes.Solid || PPaintType == PaintTypes.FlashColor || MyRectangle.Width <= 0 || MyRectangle.Height <= 0)
                return new SolidBrush(PSolidColor);
            LinearGradientBrush MyBrush = new LinearGradientBrush(MyRectangle, PGradientStartColor, PGradientEndColor, PGradientAngle);
            Blend MyBlend = PGradientBlend.ToBlend();
            // When ToBlend gives no Blend, Full gets the glass blend, and every other gradient
            // type keeps the brush's own plain fade.
            if (MyBlend == null && PPaintType == PaintTypes.Full)
            {
                // Glass: the start colour fades to the end colour by the middle, which then fills
                // the rest.
                MyBlend = new Blend(3);
                // Factor 0 is all start colour and 1 all end colour: for a 100-pixel-tall
                // rectangle at 90 degrees the top row is the start colour, row 50 is fully the end
                // colour, and rows 50 to 100 stay the end colour.
                MyBlend.Factors = new float[] { 0f, 1f, 1f };
                MyBlend.Positions = new float[] { 0f, 0.5f, 1f };
            }
            // A blend from the collection replaces the brush's own blend for any gradient type,
            // Full included.
            if (MyBlend != null) MyBrush.Blend = MyBlend;
            return MyBrush;
        }

        public void Paint(Graphics MyGraphics, Rectangle MyRectangle)
        {
            // Checked here as well as in GetPaintBrush, so a non-filling style draws nothing at
            // all instead of filling with a transparent brush.
            if (!Fills || MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            using (Brush MyBrush = GetPaintBrush(MyRectangle))
                MyGraphics.FillRectangle(MyBrush, MyRectangle);
        }

        /// <summary>
        /// Fills the path, with the brush laid over the rectangle. IsRaised adds a light sheen over
        /// the upper half.
        /// </summary>
        public void PaintPath(Graphics MyGraphics, GraphicsPath MyPath, Rectangle MyRectangle, bool IsRaised)
        {
            if (!Fills || MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            // The brush is sized to the rectangle, not to the path's bounds, so the gradient spans
            // the given rectangle whatever the path's shape.
            using (Brush MyBrush = GetPaintBrush(MyRectangle))
                MyGraphics.FillPath(MyBrush, MyPath);
            // The sheen is drawn after the fill so that it lies on top.
            if (IsRaised) PaintSheen(MyGraphics, MyPath, MyRectangle);
        }

        /// <summary>
        /// Fills the rectangle in the Office 2007 colours of the scheme for the element and state.
        /// A solid paint type fills with the scheme's middle colour; None and Transparent fill
        /// nothing.
        /// </summary>
        public void PaintOffice2007Background(Graphics MyGraphics, Rectangle MyRectangle, Office2007Schemes MyScheme, Office2007BackgroundItem MyItem, ControlStates MyState)
        {
            using (GraphicsPath MyPath = new GraphicsPath())
            {
                MyPath.AddRectangle(MyRectangle);
                // A plain rectangle path that is never raised; the Path method is the one for
                // other shapes or a sheen.
                PaintOffice2007BackgroundPath(MyGraphics, MyRectangle, MyPath, MyScheme, MyItem, MyState, false);
            }
        }

        public void PaintOffice2007BackgroundPath(Graphics MyGraphics, Rectangle MyRectangle, GraphicsPath MyPath, Office2007Schemes MyScheme, Office2007BackgroundItem MyItem, ControlStates MyState, bool IsRaised)
        {
            if (!Fills || MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            // The table's colours for the item and state; the solid branch reads the third and
            // FillGlossy reads four, so the array has to hold at least four.
            Color[] MyColors = Office2007ColorTable.FromScheme(MyScheme).GetBackgroundColors(MyItem, MyState);
            if (PPaintType == PaintTypes.Solid || PPaintType == PaintTypes.FlashColor)
            {
                using (SolidBrush MyBrush = new SolidBrush(MyColors[2]))
                    MyGraphics.FillPath(MyBrush, MyPath);
            }
            else
                FillGlossy(MyGraphics, MyPath, MyRectangle, MyColors);
            if (IsRaised) PaintSheen(MyGraphics, MyPath, MyRectangle);
        }

        /// <summary>
        /// Fills the rectangle in the Office 2003 gradient of the scheme for the state, top to
        /// bottom (solid in its end colour for a solid paint type).
        /// </summary>
        public void PaintOffice2003(Graphics MyGraphics, Rectangle MyRectangle, Office2003Schemes MyScheme, ControlStates MyState)
        {
            using (GraphicsPath MyPath = new GraphicsPath())
            {
                MyPath.AddRectangle(MyRectangle);
                PaintOffice2003Path(MyGraphics, MyRectangle, MyPath, MyScheme, MyState, false);
            }
        }

        public void PaintOffice2003Path(Graphics MyGraphics, Rectangle MyRectangle, GraphicsPath MyPath, Office2003Schemes MyScheme, ControlStates MyState, bool IsRaised)
        {
            if (!Fills || MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            // The scheme's colours for the state: the first is the top of the 90-degree gradient,
            // and the second is its bottom and also the solid colour.
            Color[] MyColors = Office2003Colors.GetBackgroundColors(MyScheme, MyState);
            using (Brush MyBrush = (PPaintType == PaintTypes.Solid || PPaintType == PaintTypes.FlashColor) ? (Brush)new SolidBrush(MyColors[1]) :
                new LinearGradientBrush(MyRectangle, MyColors[0], MyColors[1], 90f))
                MyGraphics.FillPath(MyBrush, MyPath);
            if (IsRaised) PaintSheen(MyGraphics, MyPath, MyRectangle);
        }

        /// <summary>
        /// The Office 2007 two-part fill: the upper 40% shades from the first colour to the
        /// second, the rest from the third to the fourth.
        /// </summary>
        internal static void FillGlossy(Graphics MyGraphics, GraphicsPath MyPath, Rectangle MyRectangle, Color[] MyColors)
        {
            // Integer two fifths, at least one pixel: a 25-pixel-tall rectangle gives a 10-pixel
            // top band and a 15-pixel bottom band starting 10 pixels down.
            int MyTopHeight = Math.Max(1, MyRectangle.Height * 2 / 5);
            Rectangle MyTop = new Rectangle(MyRectangle.X, MyRectangle.Y, MyRectangle.Width, MyTopHeight);
            // For a 1-pixel rectangle both bands are one pixel tall, so the bottom band reaches
            // past the rectangle; only the part inside the path clip is drawn.
            Rectangle MyBottom = new Rectangle(MyRectangle.X, MyTop.Bottom, MyRectangle.Width, Math.Max(1, MyRectangle.Height - MyTopHeight));
            // The current clip is saved and then narrowed to the path, so the two straight fills
            // take the path's shape; it is put back after both fills.
            Region MyOldClip = MyGraphics.Clip;
            MyGraphics.SetClip(MyPath, CombineMode.Intersect);
            // Each brush starts one pixel above its band and is one pixel taller, so the band's
            // first row lies inside the gradient rather than on its starting edge.
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(new Rectangle(MyTop.X, MyTop.Y - 1, MyTop.Width, MyTop.Height + 1), MyColors[0], MyColors[1], 90f))
                MyGraphics.FillRectangle(MyBrush, MyTop);
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(new Rectangle(MyBottom.X, MyBottom.Y - 1, MyBottom.Width, MyBottom.Height + 1), MyColors[2], MyColors[3], 90f))
                MyGraphics.FillRectangle(MyBrush, MyBottom);
            MyGraphics.Clip = MyOldClip;
        }

        /// <summary>
        /// A translucent white shine over the upper half of the path.
        /// </summary>
        private static void PaintSheen(Graphics MyGraphics, GraphicsPath MyPath, Rectangle MyRectangle)
        {
            // Half the height, at least one pixel: a 30-pixel rectangle gets a 15-pixel sheen.
            Rectangle MyUpper = new Rectangle(MyRectangle.X, MyRectangle.Y, MyRectangle.Width, Math.Max(1, MyRectangle.Height / 2));
            Region MyOldClip = MyGraphics.Clip;
            MyGraphics.SetClip(MyPath, CombineMode.Intersect);
            // The white fades from alpha 150 at the top to 30 at the bottom of the half, so the
            // sheen is strongest along the upper edge.
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(new Rectangle(MyUpper.X, MyUpper.Y - 1, MyUpper.Width, MyUpper.Height + 1), Color.FromArgb(150, Color.White), Color.FromArgb(30, Color.White), 90f))
                MyGraphics.FillRectangle(MyBrush, MyUpper);
            MyGraphics.Clip = MyOldClip;
        }
        #endregion

        public object Clone()
        {
            // Fields are written directly, so the copy raises no refreshes; Parent is not copied,
            // so the copy starts detached.
            PaintStyle MyCopy = new PaintStyle();
            MyCopy.PPaintType = PPaintType;
            MyCopy.PSolidColor = PSolidColor;
            MyCopy.PGradientStartColor = PGradientStartColor;
            MyCopy.PGradientEndColor = PGradientEndColor;
            MyCopy.PGradientAngle = PGradientAngle;
            // Assigned through the property so that the copied blend collection reports to the
            // copy and not to this style.
            MyCopy.GradientBlend = PGradientBlend.Copy();
            return MyCopy;
        }

        public void Dispose()
        {
        }
    }
}
