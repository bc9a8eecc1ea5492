/*
 * Holds every setting of a border and draws it from them. Each setter calls DoRefresh, which is
 * forwarded to Parent; the BorderShape and GradientBlend children get this instance as their
 * Parent, so their changes travel up the same way. GetThickness gives the line width per side for
 * the BorderType, which GetInnerRectangle subtracts. GetGraphicsPath sizes the corners from
 * BorderShape and EdgeRadius and builds the outline with ShapePath.Create. The Paint methods apply
 * the smoothing setting, choose the colour, hand the BorderType to DrawBorder (side lines, dashed,
 * double or two-colour 3D outlines) and then restore the caller's smoothing mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The border of a control or part: its line (BorderType), colour (SolidColor, or a gradient
    /// when PaintType is Gradient), corner shapes with EdgeRadius, and smoothing. The outline of a
    /// rectangle is drawn on its last row and column, so it sits inside the rectangle; the inner
    /// rectangle is what the line leaves free.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class BorderStyle : IRefreshable, IDefault, IDisposable, ICloneable
    {
        /// <summary>
        /// Each default here must match its DefaultValue attribute and IsDefault; changing one
        /// means changing all three.
        /// </summary>
        private BorderTypes PBorderType = BorderTypes.Solid;
        private BorderShape PBorderShape = new BorderShape();
        private BorderPaintTypes PPaintType = BorderPaintTypes.Solid;
        private Color PSolidColor = SystemColors.ControlDark;
        private Color PGradientStartColor = SystemColors.ControlLight;
        private Color PGradientEndColor = SystemColors.ControlDark;
        private GradientBlendCollection PGradientBlend = new GradientBlendCollection();
        private float PGradientAngle = 90f;
        private int PEdgeRadius = 3;
        private SmoothingModes PSmoothingMode = SmoothingModes.Default;

        /// <summary>
        /// Not serialized, so after binary deserialization the owner must set Parent again for
        /// refreshes to reach it.
        /// </summary>
        [NonSerialized]
        private IRefreshable PParent;

        /// <summary>
        /// Wiring the children to this instance lets a change such as BorderShape.TopLeft reach
        /// DoRefresh here and then the owner.
        /// </summary>
        public BorderStyle()
        {
            PBorderShape.Parent = this;
            PGradientBlend.Parent = this;
        }

        #region IRefreshable
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        /// <summary>
        /// Children call this. Without a Parent the call does nothing.
        /// </summary>
        public void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates the kind of line of the border."), DefaultValue(BorderTypes.Solid)]
        public BorderTypes BorderType
        {
            get { return PBorderType; }
            // Every setter stores the value and then refreshes, without checking whether the value
            // changed.
            set { PBorderType = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the shape of each corner of the border.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderShape BorderShape
        {
            get { return PBorderShape; }
            set
            {
                // Null becomes a default shape, so the geometry code never sees a null
                // BorderShape. The new shape is attached to this instance.
                PBorderShape = value ?? new BorderShape();
                PBorderShape.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// Designer serialization calls this because the property has no DefaultValue. BorderShape
        /// is written only when some corner is not Square.
        /// </summary>
        public bool ShouldSerializeBorderShape()
        {
            return !PBorderShape.IsDefault;
        }

        [Category("Appearance"), Description("Indicates whether the line is drawn in SolidColor or as a gradient."), DefaultValue(BorderPaintTypes.Solid)]
        public BorderPaintTypes PaintType
        {
            get { return PPaintType; }
            set { PPaintType = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the colour of the border."), DefaultValue(typeof(Color), "ControlDark")]
        public Color SolidColor
        {
            get { return PSolidColor; }
            set { PSolidColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the start colour of a gradient border."), DefaultValue(typeof(Color), "ControlLight")]
        public Color GradientStartColor
        {
            get { return PGradientStartColor; }
            set { PGradientStartColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the end colour of a gradient border."), DefaultValue(typeof(Color), "ControlDark")]
        public Color GradientEndColor
        {
            get { return PGradientEndColor; }
            set { PGradientEndColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the blend factors and positions of a gradient border.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBlendCollection GradientBlend
        {
            get { return PGradientBlend; }
            set
            {
                // Null becomes an empty collection, attached to this instance like BorderShape.
                PGradientBlend = value ?? new GradientBlendCollection();
                PGradientBlend.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// The blend is written only when it has entries; an empty blend leaves the brush's own
        /// blend in CreatePen.
        /// </summary>
        public bool ShouldSerializeGradientBlend()
        {
            return PGradientBlend.Count > 0;
        }

        [Category("Appearance"), Description("Indicates the angle of a gradient border in degrees, clockwise from the x axis."), DefaultValue(90f)]
        [Editor(typeof(GradientAngleUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public float GradientAngle
        {
            get { return PGradientAngle; }
            set { PGradientAngle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the size in pixels of round and chamfered corners."), DefaultValue(3)]
        public int EdgeRadius
        {
            get { return PEdgeRadius; }
            // Negative values clamp to 0. With a value of -5, Round and Chamfer corners become
            // square.
            set { PEdgeRadius = Math.Max(0, value); DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates how smoothly the border is drawn."), DefaultValue(SmoothingModes.Default)]
        public SmoothingModes SmoothingMode
        {
            get { return PSmoothingMode; }
            set { PSmoothingMode = value; DoRefresh(); }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Every field is compared with its initial value; Parent is not part of the
                // comparison.
                return PBorderType == BorderTypes.Solid && PBorderShape.IsDefault && PPaintType == BorderPaintTypes.Solid &&
                    PSolidColor == SystemColors.ControlDark && PGradientStartColor == SystemColors.ControlLight &&
                    PGradientEndColor == SystemColors.ControlDark && PGradientBlend.Count == 0 && PGradientAngle == 90f &&
                    PEdgeRadius == 3 && PSmoothingMode == SmoothingModes.Default;
            }
        }
        #endregion

        #region Geometry
        /// <summary>
        /// The width of the line on each side: left, top, right, bottom.
        /// </summary>
        private int[] GetThickness()
        {
            // Only GetInnerRectangle reads these widths. Double reports 3 because DrawBorder draws
            // it at insets 0 and 2.
            switch (PBorderType)
            {
                case BorderTypes.Empty:
                case BorderTypes.None:
                case BorderTypes.Null:
                    return new int[] { 0, 0, 0, 0 };
                case BorderTypes.Top: return new int[] { 0, 1, 0, 0 };
                case BorderTypes.Buttom:
                case BorderTypes.ButtomCenter: return new int[] { 0, 0, 0, 1 };
                // For example, ButtomLeft on (0,0,100,50) gives an inner rectangle of (1,0,99,49).
                case BorderTypes.ButtomLeft: return new int[] { 1, 0, 0, 1 };
                case BorderTypes.ButtomRight: return new int[] { 0, 0, 1, 1 };
                case BorderTypes.Home: return new int[] { 1, 0, 0, 0 };
                case BorderTypes.End: return new int[] { 0, 0, 1, 0 };
                case BorderTypes.Double: return new int[] { 3, 3, 3, 3 };
            }
            // The two-line types are drawn at insets 0 and 1. Every other type with a line (Solid,
            // Rounded, Rectangle, Ellipse, the dash types, RaisedOuter and so on) draws a single
            // outline.
            int MyWidth = IsTwoLine ? 2 : 1;
            return new int[] { MyWidth, MyWidth, MyWidth, MyWidth };
        }

        private bool HasLine
        {
            // The path-painting methods use this to skip drawing the line altogether.
            get { return PBorderType != BorderTypes.Empty && PBorderType != BorderTypes.None && PBorderType != BorderTypes.Null; }
        }

        private bool IsTwoLine
        {
            get
            {
                // This list must match the types DrawBorder draws twice at insets 0 and 1, or the
                // inner rectangle overlaps or leaves a gap.
                switch (PBorderType)
                {
                    case BorderTypes.RectAllSides:
                    case BorderTypes.WindowsBorder:
                    case BorderTypes.DoubleDash:
                    case BorderTypes.DoubleDot:
                    case BorderTypes.Double3D:
                    case BorderTypes.Raised:
                    case BorderTypes.Sunken:
                    case BorderTypes.Etched:
                    case BorderTypes.Base3D:
                    case BorderTypes.Single3DGroup:
                    case BorderTypes.CanyonRaisedBright:
                    case BorderTypes.CanyonRaisedDark:
                    case BorderTypes.CanyonRaisedDarkAndBright:
                    case BorderTypes.CanyonSunken:
                    case BorderTypes.CanyonSunkenBright:
                    case BorderTypes.CanyonSunkenDark:
                    case BorderTypes.CanyonSunkenDarkAndBright:
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The area inside the border line.
        /// </summary>
        public Rectangle GetInnerRectangle(Rectangle MyRectangle)
        {
            // With no separate corner rectangle, the area itself sizes the corners.
            return GetInnerRectangle(MyRectangle, MyRectangle);
        }

        /// <summary>
        /// The area inside the border line; the corner rectangle does not change it, it is taken
        /// for the same arguments as GetGraphicsPath.
        /// </summary>
        public Rectangle GetInnerRectangle(Rectangle MyRectangle, Rectangle MyCornerRectangle)
        {
            int[] t = GetThickness();
            // A one-pixel type on (10,10,100,40) gives (11,11,98,38). Double on a rectangle 4
            // pixels wide gives 4-3-3 = -2, which clamps to 0.
            return new Rectangle(MyRectangle.X + t[0], MyRectangle.Y + t[1],
                Math.Max(0, MyRectangle.Width - t[0] - t[2]), Math.Max(0, MyRectangle.Height - t[1] - t[3]));
        }

        /// <summary>
        /// The outline of the border in the rectangle, with its corner shapes.
        /// </summary>
        public GraphicsPath GetGraphicsPath(Rectangle MyRectangle)
        {
            // The caller owns the returned path and must dispose it.
            return GetGraphicsPath(MyRectangle, MyRectangle);
        }

        /// <summary>
        /// The outline of the border in the rectangle. The corners are sized from the corner
        /// rectangle: none is larger than half its shorter side, so a Circle corner is a half
        /// circle across it.
        /// </summary>
        public GraphicsPath GetGraphicsPath(Rectangle MyRectangle, Rectangle MyCornerRectangle)
        {
            RectangleF r = OutlineRectangle(MyRectangle);
            // An ellipse ignores BorderShape and the corner rectangle; it fills the outline
            // rectangle.
            if (PBorderType == BorderTypes.Ellipse)
            {
                GraphicsPath MyEllipse = new GraphicsPath();
                MyEllipse.AddEllipse(r);
                return MyEllipse;
            }
            // A 30x20 corner rectangle caps corners at 10. Math.Max keeps a corner rectangle
            // shrunk below zero by an inset from giving a negative cap.
            float MyMax = Math.Max(0, Math.Min(MyCornerRectangle.Width, MyCornerRectangle.Height)) / 2f;
            // The corners are listed clockwise, the order ShapePath.Create expects.
            BorderShapes[] MyShapes = { PBorderShape.TopLeft, PBorderShape.TopRight, PBorderShape.BottomRight, PBorderShape.BottomLeft };
            float[] MySizes = new float[4];
            bool[] MyChamfer = new bool[4];
            for (int i = 0; i < 4; i++)
            {
                BorderShapes MyShape = MyShapes[i];
                // Rectangle and RectAllSides force square corners whatever BorderShape says.
                // Rounded turns only the Square corners into Round ones and keeps the other
                // shapes.
                if (PBorderType == BorderTypes.Rectangle || PBorderType == BorderTypes.RectAllSides) MyShape = BorderShapes.Square;
                else if (PBorderType == BorderTypes.Rounded && MyShape == BorderShapes.Square) MyShape = BorderShapes.Round;
                // Square, and any shape not listed, leaves the size at 0, so that corner stays
                // square.
                switch (MyShape)
                {
                    case BorderShapes.Round: MySizes[i] = PEdgeRadius; break;
                    case BorderShapes.Round4Pixels: MySizes[i] = 4; break;
                    case BorderShapes.Circle: MySizes[i] = MyMax; break;
                    case BorderShapes.Chamfer: MySizes[i] = PEdgeRadius; MyChamfer[i] = true; break;
                }
                // An EdgeRadius of 12 in a 30x20 corner rectangle becomes 10. Create clamps again
                // to half the outline rectangle itself.
                MySizes[i] = Math.Min(MySizes[i], MyMax);
            }
            return ShapePath.Create(r, MySizes, MyChamfer);
        }

        /// <summary>
        /// The rectangle an outline is drawn on: one pixel narrower and lower than the area so
        /// that its right and bottom lines are inside it, and moved half a pixel in when smoothing
        /// is Shrink so that anti-aliased lines stay sharp.
        /// </summary>
        private RectangleF OutlineRectangle(Rectangle MyRectangle)
        {
            // (0,0,100,40) becomes (0,0,99,39), so the lines land on column 99 and row 39, the
            // last ones inside the area.
            RectangleF r = new RectangleF(MyRectangle.X, MyRectangle.Y,
                Math.Max(0, MyRectangle.Width - 1), Math.Max(0, MyRectangle.Height - 1));
            // Shrink gives (0.5,0.5,98,38). The shift is skipped when the outline is under a
            // pixel, which keeps the sizes from going negative.
            if (PSmoothingMode == SmoothingModes.Shrink && r.Width >= 1 && r.Height >= 1)
                r = new RectangleF(r.X + 0.5f, r.Y + 0.5f, r.Width - 1, r.Height - 1);
            return r;
        }
        #endregion

        #region Paint
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle)
        {
            // IsOffice2003 is false, so the colour value is never read and the style's own colours
            // are used.
            Paint(MyGraphics, MyRectangle, MyRectangle, false, Office2003BorderColors.Custom);
        }

        /// <summary>
        /// IsOffice2003 draws the line in the Office 2003 default border colour.
        /// </summary>
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, bool IsOffice2003)
        {
            Paint(MyGraphics, MyRectangle, MyRectangle, IsOffice2003, Office2003BorderColors.Default);
        }

        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, bool IsOffice2003, Office2003BorderColors MyOffice2003Colors)
        {
            Paint(MyGraphics, MyRectangle, MyRectangle, IsOffice2003, MyOffice2003Colors);
        }

        /// <summary>
        /// Draws the border in the rectangle with corners sized from the corner rectangle. When
        /// IsOffice2003 is set the line takes the Office 2003 colour given (Custom keeps the
        /// style's colours, None draws nothing).
        /// </summary>
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, Rectangle MyCornerRectangle, bool IsOffice2003, Office2003BorderColors MyOffice2003Colors)
        {
            // An empty area draws nothing and leaves the Graphics untouched.
            if (MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            // An empty colour means "use SolidColor or the gradient" all the way down to CreatePen
            // and DrawBorder.
            Color MyColor = Color.Empty;
            if (IsOffice2003)
            {
                if (MyOffice2003Colors == Office2003BorderColors.None) return;
                // A colour set here replaces SolidColor as the base for every line type except
                // WindowsBorder, and it also turns off the gradient.
                MyColor = Office2003Colors.GetBorderColor(MyOffice2003Colors);
            }
            // The previous mode is returned so the caller's Graphics is left as it was found.
            SmoothingMode MyOldMode = ApplySmoothing(MyGraphics);
            DrawBorder(MyGraphics, MyRectangle, MyCornerRectangle, MyColor);
            MyGraphics.SmoothingMode = MyOldMode;
        }

        /// <summary>
        /// Fills the path with the brush and draws the border line along it.
        /// </summary>
        public void PaintWithGraphicsPath(Graphics MyGraphics, GraphicsPath MyPath, Brush MyBrush, bool IsOffice2003, Office2003BorderColors MyOffice2003Colors)
        {
            SmoothingMode MyOldMode = ApplySmoothing(MyGraphics);
            // The fill happens even when the border type has no line.
            if (MyBrush != null) MyGraphics.FillPath(MyBrush, MyPath);
            if (!(IsOffice2003 && MyOffice2003Colors == Office2003BorderColors.None) && HasLine)
            {
                Color MyColor = IsOffice2003 ? Office2003Colors.GetBorderColor(MyOffice2003Colors) : Color.Empty;
                // The gradient spans the path's bounds rounded to whole pixels.
                using (Pen MyPen = CreatePen(Rectangle.Round(MyPath.GetBounds()), MyColor))
                    MyGraphics.DrawPath(MyPen, MyPath);
            }
            MyGraphics.SmoothingMode = MyOldMode;
        }

        /// <summary>
        /// Draws the path in the Office 2007 border colour of the scheme for the state.
        /// </summary>
        public void PaintOffice2007WithGraphicsPath(Graphics MyGraphics, GraphicsPath MyPath, Office2007Schemes MyScheme, ControlStates MyState)
        {
            // The colour comes from the scheme's table for the state. SolidColor, the gradient and
            // the BorderType's dash pattern are not used.
            if (!HasLine) return;
            SmoothingMode MyOldMode = ApplySmoothing(MyGraphics);
            using (Pen MyPen = new Pen(Office2007ColorTable.FromScheme(MyScheme).GetBorderColor(MyState)))
                MyGraphics.DrawPath(MyPen, MyPath);
            MyGraphics.SmoothingMode = MyOldMode;
        }

        private SmoothingMode ApplySmoothing(Graphics MyGraphics)
        {
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            switch (PSmoothingMode)
            {
                case SmoothingModes.AntiAlias:
                case SmoothingModes.Shrink: MyGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; break;
                case SmoothingModes.HighSpeed: MyGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed; break;
                default: MyGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default; break;
            }
            return MyOldMode;
        }

        /// <summary>
        /// A pen in the given colour, or else in the style's colour or gradient over the bounds.
        /// </summary>
        private Pen CreatePen(Rectangle MyBounds, Color MyColor)
        {
            // A solid pen is used when a colour is given, when PaintType is Solid, or when the
            // bounds are empty, since a LinearGradientBrush cannot take a zero-sized rectangle.
            if (!MyColor.IsEmpty || PPaintType == BorderPaintTypes.Solid || MyBounds.Width <= 0 || MyBounds.Height <= 0)
                return new Pen(MyColor.IsEmpty ? PSolidColor : MyColor);
            // The extra pixel of width and height makes the gradient cover the pixels of the right
            // and bottom lines as well.
            using (LinearGradientBrush MyBrush = new LinearGradientBrush(new Rectangle(MyBounds.X, MyBounds.Y, MyBounds.Width + 1, MyBounds.Height + 1), PGradientStartColor, PGradientEndColor, PGradientAngle))
            {
                Blend MyBlend = PGradientBlend.ToBlend();
                // A null blend keeps the brush's default linear blend.
                if (MyBlend != null) MyBrush.Blend = MyBlend;
                return new Pen(MyBrush);
            }
        }

        private void DrawBorder(Graphics g, Rectangle r, Rectangle MyCornerRectangle, Color MyColor)
        {
            // The 3D types shade the base colour with ControlPaint. Raised, for example, draws its
            // outer line light on the top left and dark-dark on the bottom right.
            Color MyBase = MyColor.IsEmpty ? PSolidColor : MyColor;
            Color MyLight = ControlPaint.Light(MyBase), MyLightLight = ControlPaint.LightLight(MyBase);
            Color MyDark = ControlPaint.Dark(MyBase), MyDarkDark = ControlPaint.DarkDark(MyBase);
            switch (PBorderType)
            {
                case BorderTypes.Empty:
                case BorderTypes.None:
                case BorderTypes.Null:
                    return;
                case BorderTypes.Top:
                case BorderTypes.Buttom:
                case BorderTypes.ButtomLeft:
                case BorderTypes.ButtomRight:
                case BorderTypes.ButtomCenter:
                case BorderTypes.Home:
                case BorderTypes.End:
                    // The side types ignore the corner shapes and draw straight lines.
                    DrawSides(g, r, MyColor);
                    return;
                case BorderTypes.Dot:
                case BorderTypes.Dash:
                case BorderTypes.DashDot:
                case BorderTypes.DashDotDot:
                    // DashOf maps each of these four types to its pen dash style.
                    DrawLine(g, r, MyCornerRectangle, 0, MyColor, DashOf(PBorderType));
                    return;
                case BorderTypes.DoubleDash:
                case BorderTypes.DoubleDot:
                    DashStyle MyDash = PBorderType == BorderTypes.DoubleDash ? DashStyle.Dash : DashStyle.Dot;
                    DrawLine(g, r, MyCornerRectangle, 0, MyColor, MyDash);
                    DrawLine(g, r, MyCornerRectangle, 1, MyColor, MyDash);
                    return;
                case BorderTypes.Double:
                    // Insets 0 and 2 leave a one-pixel gap between the lines, which matches the
                    // thickness of 3.
                    DrawLine(g, r, MyCornerRectangle, 0, MyColor, DashStyle.Solid);
                    DrawLine(g, r, MyCornerRectangle, 2, MyColor, DashStyle.Solid);
                    return;
                case BorderTypes.RectAllSides:
                    DrawLine(g, r, MyCornerRectangle, 0, MyColor, DashStyle.Solid);
                    DrawLine(g, r, MyCornerRectangle, 1, MyColor, DashStyle.Solid);
                    return;
                case BorderTypes.WindowsBorder:
                    // WindowsBorder uses fixed system colours, ignoring both SolidColor and any
                    // Office 2003 colour.
                    DrawLine3D(g, r, MyCornerRectangle, 0, SystemColors.ControlDark, SystemColors.ControlLightLight);
                    DrawLine3D(g, r, MyCornerRectangle, 1, SystemColors.ControlDarkDark, SystemColors.ControlLight);
                    return;
                case BorderTypes.Raised:
                case BorderTypes.Double3D:
                case BorderTypes.CanyonRaisedDarkAndBright:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyLight, MyDarkDark);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyLightLight, MyDark);
                    return;
                case BorderTypes.Sunken:
                case BorderTypes.CanyonSunkenDarkAndBright:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyDark, MyLightLight);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyDarkDark, MyLight);
                    return;
                case BorderTypes.RaisedOuter:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyLightLight, MyDarkDark);
                    return;
                case BorderTypes.LoweredOuter:
                case BorderTypes.Single3D:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyDark, MyLightLight);
                    return;
                case BorderTypes.Etched:
                case BorderTypes.Single3DGroup:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyDark, MyLightLight);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyLightLight, MyDark);
                    return;
                case BorderTypes.Base3D:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyLightLight, MyDark);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyDark, MyLightLight);
                    return;
                case BorderTypes.CanyonRaisedBright:
                    // The canyon types pair the base colour with a single lighter or darker shade
                    // on each line.
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyLightLight, MyBase);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyLight, MyBase);
                    return;
                case BorderTypes.CanyonRaisedDark:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyBase, MyDarkDark);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyBase, MyDark);
                    return;
                case BorderTypes.CanyonSunken:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyDark, MyLight);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyDark, MyLight);
                    return;
                case BorderTypes.CanyonSunkenBright:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyBase, MyLightLight);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyBase, MyLight);
                    return;
                case BorderTypes.CanyonSunkenDark:
                    DrawLine3D(g, r, MyCornerRectangle, 0, MyDarkDark, MyBase);
                    DrawLine3D(g, r, MyCornerRectangle, 1, MyDark, MyBase);
                    return;
            }
            // Types not handled above, such as Solid, Rounded, Rectangle and Ellipse, get one
            // solid outline at inset 0.
            DrawLine(g, r, MyCornerRectangle, 0, MyColor, DashStyle.Solid);
        }

        private static DashStyle DashOf(BorderTypes MyType)
        {
            // Only the four dash types reach this method; anything other than Dot, Dash or DashDot
            // yields DashDotDot.
            switch (MyType)
            {
                case BorderTypes.Dot: return DashStyle.Dot;
                case BorderTypes.Dash: return DashStyle.Dash;
                case BorderTypes.DashDot: return DashStyle.DashDot;
            }
            return DashStyle.DashDotDot;
        }

        /// <summary>
        /// One outline, Inset pixels inside the rectangle.
        /// </summary>
        private void DrawLine(Graphics g, Rectangle r, Rectangle MyCornerRectangle, int Inset, Color MyColor, DashStyle MyDash)
        {
            // The pen is made over the full rectangle, so a gradient stays aligned across inset
            // lines.
            using (GraphicsPath MyPath = GetInsetPath(r, MyCornerRectangle, Inset))
            using (Pen MyPen = CreatePen(r, MyColor))
            {
                MyPen.DashStyle = MyDash;
                g.DrawPath(MyPen, MyPath);
            }
        }

        /// <summary>
        /// One outline, Inset pixels inside the rectangle, drawn in the first colour above the
        /// diagonal from the bottom left to the top right corner and in the second below it.
        /// </summary>
        private void DrawLine3D(Graphics g, Rectangle r, Rectangle MyCornerRectangle, int Inset, Color MyTopLeft, Color MyBottomRight)
        {
            // The whole outline is drawn in the bottom-right colour first. The top-left part is
            // then drawn over it in the first colour, clipped to the triangle.
            using (GraphicsPath MyPath = GetInsetPath(r, MyCornerRectangle, Inset))
            using (GraphicsPath MyTriangle = new GraphicsPath())
            {
                // The triangle reaches one pixel past the rectangle, so lines lying on its top and
                // left edges are not clipped away.
                MyTriangle.AddPolygon(new Point[] { new Point(r.Left - 1, r.Top - 1), new Point(r.Right + 1, r.Top - 1), new Point(r.Left - 1, r.Bottom + 1) });
                Region MyOldClip = g.Clip;
                using (Pen MyPen = new Pen(MyBottomRight)) g.DrawPath(MyPen, MyPath);
                // Intersect keeps the caller's own clip in force.
                g.SetClip(MyTriangle, CombineMode.Intersect);
                using (Pen MyPen = new Pen(MyTopLeft)) g.DrawPath(MyPen, MyPath);
                // The saved clip is put back so later drawing is not limited to the triangle.
                g.Clip = MyOldClip;
            }
        }

        private GraphicsPath GetInsetPath(Rectangle r, Rectangle MyCornerRectangle, int Inset)
        {
            // Inset 1 on (0,0,100,40) gives (1,1,98,38). The corner rectangle shrinks by the same
            // amount, so the corner sizes follow the smaller outline.
            Rectangle MyInset = Rectangle.Inflate(r, -Inset, -Inset);
            Rectangle MyCorner = Rectangle.Inflate(MyCornerRectangle, -Inset, -Inset);
            return GetGraphicsPath(MyInset, MyCorner);
        }

        /// <summary>
        /// The partial border types: straight lines on some sides only. ButtomCenter draws the
        /// middle half of the bottom line.
        /// </summary>
        private void DrawSides(Graphics g, Rectangle r, Color MyColor)
        {
            // The lines sit on the last row and column inside the rectangle, as the outlines do.
            int MyRight = r.Right - 1, MyBottom = r.Bottom - 1;
            using (Pen MyPen = CreatePen(r, MyColor))
            {
                switch (PBorderType)
                {
                    case BorderTypes.Top: g.DrawLine(MyPen, r.Left, r.Top, MyRight, r.Top); break;
                    case BorderTypes.Buttom: g.DrawLine(MyPen, r.Left, MyBottom, MyRight, MyBottom); break;
                    // At a width of 100 the line runs from Left+25 to Right-1-25, the middle half.
                    case BorderTypes.ButtomCenter: g.DrawLine(MyPen, r.Left + r.Width / 4, MyBottom, r.Right - 1 - r.Width / 4, MyBottom); break;
                    case BorderTypes.ButtomLeft:
                        g.DrawLine(MyPen, r.Left, r.Top, r.Left, MyBottom);
                        g.DrawLine(MyPen, r.Left, MyBottom, MyRight, MyBottom);
                        break;
                    case BorderTypes.ButtomRight:
                        g.DrawLine(MyPen, MyRight, r.Top, MyRight, MyBottom);
                        g.DrawLine(MyPen, r.Left, MyBottom, MyRight, MyBottom);
                        break;
                    case BorderTypes.Home: g.DrawLine(MyPen, r.Left, r.Top, r.Left, MyBottom); break;
                    case BorderTypes.End: g.DrawLine(MyPen, MyRight, r.Top, MyRight, MyBottom); break;
                }
            }
        }
        #endregion

        public object Clone()
        {
            // Fields are copied directly, which avoids refresh calls. BorderShape and
            // GradientBlend go through their setters so the copied children take the new instance
            // as Parent. The copy itself has no Parent.
            BorderStyle MyCopy = new BorderStyle();
            MyCopy.PBorderType = PBorderType;
            MyCopy.BorderShape = (BorderShape)PBorderShape.Clone();
            MyCopy.PPaintType = PPaintType;
            MyCopy.PSolidColor = PSolidColor;
            MyCopy.PGradientStartColor = PGradientStartColor;
            MyCopy.PGradientEndColor = PGradientEndColor;
            MyCopy.GradientBlend = PGradientBlend.Copy();
            MyCopy.PGradientAngle = PGradientAngle;
            MyCopy.PEdgeRadius = PEdgeRadius;
            MyCopy.PSmoothingMode = PSmoothingMode;
            return MyCopy;
        }

        public void Dispose()
        {
        }
    }
}
