/*
 * Describes a text and draws it. TextStyle holds the text and its drawing settings. Its layout
 * methods measure the text together with its indent and the extra margin its effects need, and
 * they split an area between an image and the text, returning the two rectangles as a
 * RelationItemsRectangles. Painting removes the indent first. The GDI type is then drawn once
 * through TextRenderer; the other types are drawn with Graphics.DrawString, with offset copies
 * behind the text for shadows and glows, clipped to the indented rectangle. Right-to-left
 * alignment is mirrored by Mirror, which layout, StringFormat and TextFormatFlags share, and
 * TextIndent reports its changes to the owning TextStyle through Parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Space kept free around a text inside its rectangle.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class TextIndent : IDefault, ICloneable
    {
        /// <summary>
        /// Pixels, stored as given; Apply clamps only the resulting width and height.
        /// </summary>
        private int PLeft, PTop, PRight, PBottom;

        /// <summary>
        /// Not serialized; the owning TextStyle sets it in its constructor and in its TextIndent
        /// setter.
        /// </summary>
        [NonSerialized]
        private IRefreshable PParent;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        [Description("Indicates the space left of the text."), DefaultValue(0)]
        public int Left { get { return PLeft; } set { PLeft = value; DoRefresh(); } }

        [Description("Indicates the space above the text."), DefaultValue(0)]
        public int Top { get { return PTop; } set { PTop = value; DoRefresh(); } }

        [Description("Indicates the space right of the text."), DefaultValue(0)]
        public int Right { get { return PRight; } set { PRight = value; DoRefresh(); } }

        [Description("Indicates the space below the text."), DefaultValue(0)]
        public int Bottom { get { return PBottom; } set { PBottom = value; DoRefresh(); } }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PLeft == 0 && PTop == 0 && PRight == 0 && PBottom == 0; }
        }

        /// <summary>
        /// The rectangle less the indents.
        /// </summary>
        internal Rectangle Apply(Rectangle r)
        {
            // Moves the corner in by Left and Top and shrinks by both sides: (10, 10, 100, 20)
            // with Left 5, Right 5, Top 2 and Bottom 2 gives (15, 12, 90, 16). Indents wider than
            // the rectangle give a width of 0, not a negative one.
            return new Rectangle(r.X + PLeft, r.Y + PTop, Math.Max(0, r.Width - PLeft - PRight), Math.Max(0, r.Height - PTop - PBottom));
        }

        public object Clone()
        {
            TextIndent MyCopy = new TextIndent();
            // Parent is not copied; TextStyle.Clone sets it when it assigns the copy.
            MyCopy.PLeft = PLeft; MyCopy.PTop = PTop; MyCopy.PRight = PRight; MyCopy.PBottom = PBottom;
            return MyCopy;
        }

        private void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }
    }

    /// <summary>
    /// Where an image and a text go in an area: the result of
    /// TextStyle.CalculateTextImageItemRectangle.
    /// </summary>
    public class RelationItemsRectangles
    {
        /// <summary>
        /// Set only by the constructor and exposed read-only, so a layout result cannot be changed
        /// afterwards.
        /// </summary>
        private Rectangle PImageRectangle;
        private Rectangle PTextRectangle;

        public RelationItemsRectangles(Rectangle ImageRectangle, Rectangle TextRectangle)
        {
            PImageRectangle = ImageRectangle;
            PTextRectangle = TextRectangle;
        }

        public Rectangle ImageRectangle { get { return PImageRectangle; } }

        public Rectangle TextRectangle { get { return PTextRectangle; } }
    }

    /// <summary>
    /// A text and how it is drawn: font, colours, alignment in its rectangle (mirrored right to
    /// left), indent, wrapping, and the kind of drawing (TextType); BackColor is the colour of
    /// glows and shadows.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class TextStyle : IRefreshable, IDefault, IDisposable, ICloneable
    {
        /// <summary>The space between an image and its text.</summary>
        internal const int ImageTextGap = 3;

        /// <summary>
        /// Never null, because the setter turns null into an empty string; IsDefault relies on this
        /// when it reads Length.
        /// </summary>
        private string PText = "";
        /// <summary>
        /// Null means the style follows Control.DefaultFont; only a font that has been set
        /// explicitly is stored.
        /// </summary>
        private Font PFont = null;
        private Color PForeColor = SystemColors.ControlText;
        private Color PBackColor = Color.White;
        private ContentAlignment PTextAlign = ContentAlignment.MiddleLeft;
        private TextIndent PTextIndent = new TextIndent();
        private TextTypes PTextType = TextTypes.Normal;
        private bool PTextWrap = false;
        /// <summary>
        /// These values, the DefaultValue attributes and IsDefault have to agree for the designer
        /// to skip unchanged glow settings.
        /// </summary>
        private int PGlowColorAlpha = 80;
        private int PGlowOffset = 3;
        private TextImageRelation PTextImageRelation = TextImageRelation.ImageBeforeText;

        [NonSerialized]
        private IRefreshable PParent;

        public TextStyle()
        {
            // Indent changes refresh through this style.
            PTextIndent.Parent = this;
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
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates the text."), DefaultValue("")]
        public string Text
        {
            get { return PText; }
            set { PText = value ?? ""; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the font of the text.")]
        public Font Font
        {
            // Never returns null, so measuring and drawing always have a font.
            get { return PFont ?? Control.DefaultFont; }
            set { PFont = value; DoRefresh(); }
        }

        public bool ShouldSerializeFont()
        {
            // An explicitly set font that equals the default font is not written by the designer.
            return PFont != null && !PFont.Equals(Control.DefaultFont);
        }

        public void ResetFont()
        {
            // Going through the setter stores null, so the style follows Control.DefaultFont again
            // and repaints.
            Font = null;
        }

        [Category("Appearance"), Description("Indicates the colour of the text."), DefaultValue(typeof(Color), "ControlText")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the colour of the glow and shadows of the text."), DefaultValue(typeof(Color), "White")]
        public Color BackColor
        {
            get { return PBackColor; }
            set { PBackColor = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates where the text stands in its rectangle."), DefaultValue(ContentAlignment.MiddleLeft)]
        public ContentAlignment TextAlign
        {
            get { return PTextAlign; }
            set { PTextAlign = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the space kept free around the text.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextIndent TextIndent
        {
            get { return PTextIndent; }
            set
            {
                // Null becomes a zero indent, and the indent is re-parented so that its changes
                // reach this style.
                PTextIndent = value ?? new TextIndent();
                PTextIndent.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeTextIndent()
        {
            return !PTextIndent.IsDefault;
        }

        [Category("Appearance"), Description("Indicates how the text is drawn."), DefaultValue(TextTypes.Normal)]
        public TextTypes TextType
        {
            get { return PTextType; }
            set { PTextType = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether the text wraps onto more lines; otherwise it is cut with an ellipsis."), DefaultValue(false)]
        public bool TextWrap
        {
            get { return PTextWrap; }
            set { PTextWrap = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the opacity (0-255) of the glow of Glow and OutlinedSemiGlow text."), DefaultValue(80)]
        public int GlowColorAlpha
        {
            get { return PGlowColorAlpha; }
            // Clamped to 0 to 255: 300 stores 255 and -10 stores 0.
            set { PGlowColorAlpha = Math.Max(0, Math.Min(255, value)); DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates how many pixels the glow of Glow and OutlinedSemiGlow text spreads."), DefaultValue(3)]
        public int GlowOffset
        {
            get { return PGlowOffset; }
            // Negative offsets become 0, which leaves PaintGlow with no rings.
            set { PGlowOffset = Math.Max(0, value); DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates where the text stands relative to an image: beside it, above or below it, or over it."), DefaultValue(TextImageRelation.ImageBeforeText)]
        public TextImageRelation TextImageRelation
        {
            get { return PTextImageRelation; }
            set { PTextImageRelation = value; DoRefresh(); }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Compares against the field initializers; PFont is tested for null rather than
                // for the default font.
                return PText.Length == 0 && PFont == null && PForeColor == SystemColors.ControlText && PBackColor == Color.White &&
                    PTextAlign == ContentAlignment.MiddleLeft && PTextIndent.IsDefault && PTextType == TextTypes.Normal &&
                    !PTextWrap && PGlowColorAlpha == 80 && PGlowOffset == 3 && PTextImageRelation == TextImageRelation.ImageBeforeText;
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// The extra room a text type needs around the text itself.
        /// </summary>
        private int Extra
        {
            get
            {
                // Each value is the farthest offset in pixels at which PaintString draws a copy
                // for that type, so shrinking the text rectangle by it keeps every copy inside.
                switch (PTextType)
                {
                    case TextTypes.Glow:
                    case TextTypes.OutlinedSemiGlow: return PGlowOffset;
                    case TextTypes.Embossed: return 1;
                    case TextTypes.Strong:
                    case TextTypes.Dynamic: return 2;
                }
                return 0;
            }
        }

        /// <summary>
        /// The size the text takes, with its indent and the room of its text type.
        /// </summary>
        public SizeF MeasureStringWithText(Graphics MyGraphics, RightToLeft MyRightToLeft, string MyText)
        {
            SizeF MySize = SizeF.Empty;
            if (!string.IsNullOrEmpty(MyText))
            {
                // The GDI type is measured the way it is drawn, through TextRenderer with padding
                // turned off; all other types use GDI+ measurement.
                if (PTextType == TextTypes.GDI)
                    MySize = TextRenderer.MeasureText(MyGraphics, MyText, Font, Size.Empty, TextFormatFlags.NoPadding);
                else
                    using (StringFormat MyFormat = CreateStringFormat(MyRightToLeft))
                    {
                        // Measured on one line even when TextWrap is set, so the width is that of
                        // the whole text unbroken.
                        MyFormat.FormatFlags |= StringFormatFlags.NoWrap;
                        MySize = MyGraphics.MeasureString(MyText, Font, new PointF(0, 0), MyFormat);
                    }
                // The extra room goes on both sides: a 50 × 13 text drawn as Glow with GlowOffset
                // 3 measures 56 × 19 before the indent is added.
                MySize = new SizeF(MySize.Width + 2 * Extra, MySize.Height + 2 * Extra);
            }
            // The indent is added even for an empty text, so an empty style with Left 4 and Right
            // 4 still measures 8 wide.
            return new SizeF(MySize.Width + PTextIndent.Left + PTextIndent.Right, MySize.Height + PTextIndent.Top + PTextIndent.Bottom);
        }

        /// <summary>
        /// The size of the style's text beside an image of the given size.
        /// </summary>
        public Size CalculateTextImageContentSize(Graphics MyGraphics, Size MyImageSize, RightToLeft MyRightToLeft)
        {
            return CalculateTextImageContentSize(MyGraphics, PText, MyImageSize, MyRightToLeft);
        }

        /// <summary>
        /// The size of a text with an image of the given size: side by side with the gap between
        /// them, one above the other for ImageAboveText and TextAboveImage, or the larger of the
        /// two for Overlay.
        /// </summary>
        public Size CalculateTextImageContentSize(Graphics MyGraphics, string MyText, Size MyImageSize, RightToLeft MyRightToLeft)
        {
            // Rounded up to whole pixels, so the text never gets less room than was measured.
            Size MyTextSize = Size.Ceiling(MeasureStringWithText(MyGraphics, MyRightToLeft, MyText));
            // With no image the size is just that of the text.
            if (MyImageSize.Width <= 0 || MyImageSize.Height <= 0) return MyTextSize;
            // The gap is kept only when there is a text to separate from the image.
            int MyGap = string.IsNullOrEmpty(MyText) ? 0 : ImageTextGap;
            switch (PTextImageRelation)
            {
                case TextImageRelation.Overlay:
                    return new Size(Math.Max(MyTextSize.Width, MyImageSize.Width), Math.Max(MyTextSize.Height, MyImageSize.Height));
                case TextImageRelation.ImageAboveText:
                case TextImageRelation.TextAboveImage:
                    // For a 40 × 16 text and a 16 × 16 image the result is 40 wide and 16 + 3 + 16
                    // = 35 tall.
                    return new Size(Math.Max(MyTextSize.Width, MyImageSize.Width), MyTextSize.Height + MyGap + MyImageSize.Height);
            }
            // Every other relation, ImageBeforeText and TextBeforeImage alike, sets them side by
            // side: the same sizes give 40 + 3 + 16 = 59 wide and 16 tall.
            return new Size(MyTextSize.Width + MyGap + MyImageSize.Width, Math.Max(MyTextSize.Height, MyImageSize.Height));
        }

        /// <summary>
        /// Places an image of the given size and the text in the area. Beside each other (the
        /// default), the image goes where its alignment says (mirrored right to left) and the
        /// text gets the rest: beside a left or right image, below a top-centred one, above a
        /// bottom-centred one, and the whole area over a middle-centred one. ImageAboveText puts
        /// the image at the top and gives the text the rest below it, TextAboveImage the
        /// reverse; Overlay gives the text the whole area.
        /// </summary>
        public RelationItemsRectangles CalculateTextImageItemRectangle(Graphics MyGraphics, string MyText, Size MyImageSize, Rectangle MyRectangle, RightToLeft MyRightToLeft, ContentAlignment MyImageAlign)
        {
            // With no image the text gets the whole area and the image rectangle is empty.
            if (MyImageSize.Width <= 0 || MyImageSize.Height <= 0)
                return new RelationItemsRectangles(Rectangle.Empty, MyRectangle);
            // The image alignment is mirrored first, so every placement below already sees the
            // right-to-left side.
            MyImageAlign = Mirror(MyImageAlign, MyRightToLeft);
            // The image keeps this horizontal position in every relation; only ImageAboveText and
            // TextAboveImage move it vertically.
            Rectangle MyImage = Align(MyRectangle, MyImageSize, MyImageAlign);
            Rectangle r = MyRectangle;
            if (PTextImageRelation == TextImageRelation.Overlay)
                return new RelationItemsRectangles(MyImage, r);
            if (PTextImageRelation == TextImageRelation.ImageAboveText)
            {
                // For the area (0, 0, 100, 40) and a 16 × 16 centred image, the image goes to (42,
                // 0) and the text gets rows 19 to 40; Min keeps the text's top from passing the
                // area's bottom, so a tall image leaves the text 0 high.
                MyImage.Y = r.Y;
                return new RelationItemsRectangles(MyImage, Rectangle.FromLTRB(r.Left, Math.Min(r.Bottom, MyImage.Bottom + ImageTextGap), r.Right, r.Bottom));
            }
            if (PTextImageRelation == TextImageRelation.TextAboveImage)
            {
                // The image sits on the area's bottom and the text ends one gap above it; Max
                // keeps the text's bottom from rising above the area's top.
                MyImage.Y = r.Bottom - MyImageSize.Height;
                return new RelationItemsRectangles(MyImage, Rectangle.FromLTRB(r.Left, r.Top, r.Right, Math.Max(r.Top, MyImage.Top - ImageTextGap)));
            }
            Rectangle MyText2 = r;
            // A 16 × 16 left image in the area (0, 0, 100, 40) ends at x 16, so the text runs from
            // 19 to 100; a right image starts at 84, which ends the text at 81.
            if (IsLeft(MyImageAlign))
                MyText2 = Rectangle.FromLTRB(Math.Min(r.Right, MyImage.Right + ImageTextGap), r.Top, r.Right, r.Bottom);
            else if (IsRight(MyImageAlign))
                MyText2 = Rectangle.FromLTRB(r.Left, r.Top, Math.Max(r.Left, MyImage.Left - ImageTextGap), r.Bottom);
            else if (MyImageAlign == ContentAlignment.TopCenter)
                MyText2 = Rectangle.FromLTRB(r.Left, Math.Min(r.Bottom, MyImage.Bottom + ImageTextGap), r.Right, r.Bottom);
            else if (MyImageAlign == ContentAlignment.BottomCenter)
                MyText2 = Rectangle.FromLTRB(r.Left, r.Top, r.Right, Math.Max(r.Top, MyImage.Top - ImageTextGap));
            return new RelationItemsRectangles(MyImage, MyText2);
        }

        /// <summary>
        /// True only for the three left alignments; centred alignments are neither left nor right.
        /// </summary>
        internal static bool IsLeft(ContentAlignment a)
        {
            return a == ContentAlignment.TopLeft || a == ContentAlignment.MiddleLeft || a == ContentAlignment.BottomLeft;
        }

        internal static bool IsRight(ContentAlignment a)
        {
            return a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight;
        }

        /// <summary>
        /// The alignment seen right to left: left and right change places.
        /// </summary>
        internal static ContentAlignment Mirror(ContentAlignment a, RightToLeft MyRightToLeft)
        {
            // Only RightToLeft.Yes mirrors; No and Inherit leave the alignment as it is.
            if (MyRightToLeft != RightToLeft.Yes) return a;
            switch (a)
            {
                case ContentAlignment.TopLeft: return ContentAlignment.TopRight;
                case ContentAlignment.TopRight: return ContentAlignment.TopLeft;
                case ContentAlignment.MiddleLeft: return ContentAlignment.MiddleRight;
                case ContentAlignment.MiddleRight: return ContentAlignment.MiddleLeft;
                case ContentAlignment.BottomLeft: return ContentAlignment.BottomRight;
                case ContentAlignment.BottomRight: return ContentAlignment.BottomLeft;
            }
            // Centred alignments fall through unchanged.
            return a;
        }

        /// <summary>
        /// A rectangle of the size placed in the area by the alignment.
        /// </summary>
        internal static Rectangle Align(Rectangle MyArea, Size MySize, ContentAlignment a)
        {
            int x = MyArea.X, y = MyArea.Y;
            // Left keeps the area's X, right lines up the right edges, and centre splits the spare
            // width with integer division: a 16-wide size in a 100-wide area at x 0 goes to 42;
            // the vertical position works the same way.
            if (!IsLeft(a)) x = IsRight(a) ? MyArea.Right - MySize.Width : MyArea.X + (MyArea.Width - MySize.Width) / 2;
            if (a == ContentAlignment.MiddleLeft || a == ContentAlignment.MiddleCenter || a == ContentAlignment.MiddleRight)
                y = MyArea.Y + (MyArea.Height - MySize.Height) / 2;
            else if (a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight)
                y = MyArea.Bottom - MySize.Height;
            // A size larger than the area gives a negative spare width, so a centred rectangle
            // reaches outside on both sides: 120 wide in 100 starts at -10.
            return new Rectangle(new Point(x, y), MySize);
        }
        #endregion

        #region Paint
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, RightToLeft MyRightToLeft)
        {
            PaintWithText(MyGraphics, MyRectangle, MyRightToLeft, PText);
        }

        /// <summary>
        /// Draws the text in the rectangle, less the indent, in the style's way.
        /// </summary>
        public void PaintWithText(Graphics MyGraphics, Rectangle MyRectangle, RightToLeft MyRightToLeft, string MyText)
        {
            // The indent is removed before anything else, so it applies to every text type.
            Rectangle r = PTextIndent.Apply(MyRectangle);
            // Nothing is drawn for an empty text or when the indent leaves no room.
            if (string.IsNullOrEmpty(MyText) || r.Width <= 0 || r.Height <= 0) return;
            if (PTextType == TextTypes.GDI)
            {
                // The GDI type draws once, with no shadow copies, no Extra margin and no clip of
                // its own.
                TextRenderer.DrawText(MyGraphics, MyText, Font, r, PForeColor, GetTextFormatFlags(MyRightToLeft));
                return;
            }
            int e = Extra;
            // Shrinking by Extra on every side keeps the offset copies inside r.
            Rectangle MyInner = Rectangle.Inflate(r, -e, -e);
            // When the shrink would leave no room, the text uses r itself and the clip cuts the
            // copies at its edge.
            if (MyInner.Width <= 0 || MyInner.Height <= 0) MyInner = r;
            Region MyOldClip = MyGraphics.Clip;
            // Intersecting keeps any clip the caller already set, and the saved clip is restored
            // afterwards.
            MyGraphics.SetClip(r, CombineMode.Intersect);
            try
            {
                PaintString(MyGraphics, MyInner, MyRightToLeft, MyText);
            }
            finally
            {
                // Restored in finally, so a failed draw does not leave the Graphics clipped.
                MyGraphics.Clip = MyOldClip;
            }
        }

        /// <summary>
        /// Draws the text with its shadows or glow in the way of its text type.
        /// </summary>
        private void PaintString(Graphics MyGraphics, Rectangle MyInner, RightToLeft MyRightToLeft, string MyText)
        {
            using (StringFormat MyFormat = CreateStringFormat(MyRightToLeft))
            {
                switch (PTextType)
                {
                    case TextTypes.Glow:
                    case TextTypes.OutlinedSemiGlow:
                        // Return, not break: PaintGlow draws the foreground itself, and the final
                        // draw below would repeat it.
                        PaintGlow(MyGraphics, MyInner, MyText, MyFormat);
                        return;
                    case TextTypes.Embossed:
                        // A translucent white copy one pixel up and left and a BackColor copy one
                        // pixel down and right lie behind the text.
                        DrawString(MyGraphics, MyText, Color.FromArgb(160, Color.White), MyInner, -1, -1, MyFormat);
                        DrawString(MyGraphics, MyText, PBackColor, MyInner, 1, 1, MyFormat);
                        break;
                    case TextTypes.Strong:
                        // Two BackColor copies, at 2 and 1 pixels down and right, give a shadow
                        // two pixels deep.
                        DrawString(MyGraphics, MyText, PBackColor, MyInner, 2, 2, MyFormat);
                        DrawString(MyGraphics, MyText, PBackColor, MyInner, 1, 1, MyFormat);
                        break;
                    case TextTypes.Dynamic:
                        // One BackColor copy at alpha 128, two pixels down and right.
                        DrawString(MyGraphics, MyText, Color.FromArgb(128, PBackColor), MyInner, 2, 2, MyFormat);
                        break;
                }
                // The foreground is drawn last so that it lies over every shadow; Normal and any
                // other type get only this draw.
                DrawString(MyGraphics, MyText, PForeColor, MyInner, 0, 0, MyFormat);
            }
        }

        private void DrawString(Graphics MyGraphics, string MyText, Color MyColor, Rectangle r, int dx, int dy, StringFormat MyFormat)
        {
            // A new brush for each copy, disposed after the draw; the font comes from the Font
            // property, so it is the default font when none is set.
            using (SolidBrush MyBrush = new SolidBrush(MyColor))
                MyGraphics.DrawString(MyText, Font, MyBrush, new RectangleF(r.X + dx, r.Y + dy, r.Width, r.Height), MyFormat);
        }

        /// <summary>
        /// A halo of BackColor behind the text: copies of the text in rings of 1 to GlowOffset
        /// pixels around it, each GlowColorAlpha divided among its copies, so the glow is
        /// strongest near the text. OutlinedSemiGlow has half the glow and a BackColor outline.
        /// </summary>
        private void PaintGlow(Graphics MyGraphics, Rectangle r, string MyText, StringFormat MyFormat)
        {
            // OutlinedSemiGlow uses half the glow opacity, so 80 becomes 40.
            int MyAlpha = PTextType == TextTypes.OutlinedSemiGlow ? PGlowColorAlpha / 2 : PGlowColorAlpha;
            // Rings are drawn from the outside in, so the stronger inner rings lie over the weaker
            // outer ones.
            for (int MyRing = PGlowOffset; MyRing >= 1; MyRing--)
            {
                // Alpha shrinks with distance: with 80 and GlowOffset 3, ring 3 gets 80 / 6 = 13,
                // ring 2 gets 20 and ring 1 gets 40; Max keeps each at least 1 so that no ring
                // vanishes.
                Color MyColor = Color.FromArgb(Math.Max(1, MyAlpha / (2 * MyRing)), PBackColor);
                for (int i = 0; i < 8; i++)
                {
                    // Eight directions 45 degrees apart, with offsets rounded to whole pixels, so
                    // at ring 1 the diagonals land on (1, 1) and its mirror images.
                    double MyAngle = i * Math.PI / 4;
                    DrawString(MyGraphics, MyText, MyColor, r, (int)Math.Round(MyRing * Math.Cos(MyAngle)), (int)Math.Round(MyRing * Math.Sin(MyAngle)), MyFormat);
                }
            }
            // The outline is eight copies in BackColor at one pixel, drawn over the glow and under
            // the text.
            if (PTextType == TextTypes.OutlinedSemiGlow)
                for (int i = 0; i < 8; i++)
                    DrawString(MyGraphics, MyText, PBackColor, r, (int)Math.Round(Math.Cos(i * Math.PI / 4)), (int)Math.Round(Math.Sin(i * Math.PI / 4)), MyFormat);
            DrawString(MyGraphics, MyText, PForeColor, r, 0, 0, MyFormat);
        }

        private StringFormat CreateStringFormat(RightToLeft MyRightToLeft)
        {
            StringFormat MyFormat = new StringFormat();
            // Mirrored first, then mapped to near, centre and far.
            ContentAlignment a = Mirror(PTextAlign, MyRightToLeft);
            MyFormat.Alignment = IsLeft(a) ? StringAlignment.Near : IsRight(a) ? StringAlignment.Far : StringAlignment.Center;
            if (a == ContentAlignment.TopLeft || a == ContentAlignment.TopCenter || a == ContentAlignment.TopRight)
                MyFormat.LineAlignment = StringAlignment.Near;
            else if (a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight)
                MyFormat.LineAlignment = StringAlignment.Far;
            else
                MyFormat.LineAlignment = StringAlignment.Center;
            // For MiddleLeft with RightToLeft.Yes, Mirror gives MiddleRight, which maps to Far;
            // the swap below turns it into Near, which under DirectionRightToLeft is the right
            // side, so the text stands on the right.
            if (MyRightToLeft == RightToLeft.Yes)
            {
                // Right to left text runs from the right, so near and far change sides: undo the
                // mirroring of the alignment for the string itself.
                MyFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                if (MyFormat.Alignment != StringAlignment.Center)
                    MyFormat.Alignment = MyFormat.Alignment == StringAlignment.Near ? StringAlignment.Far : StringAlignment.Near;
            }
            // Without wrapping the text stays on one line and is cut with an ellipsis character;
            // with wrapping neither setting is made.
            if (!PTextWrap)
            {
                MyFormat.FormatFlags |= StringFormatFlags.NoWrap;
                MyFormat.Trimming = StringTrimming.EllipsisCharacter;
            }
            // The caller owns the returned StringFormat; both callers dispose it with using.
            return MyFormat;
        }

        private TextFormatFlags GetTextFormatFlags(RightToLeft MyRightToLeft)
        {
            ContentAlignment a = Mirror(PTextAlign, MyRightToLeft);
            // NoPrefix shows & as written instead of treating it as a mnemonic marker.
            TextFormatFlags f = TextFormatFlags.NoPrefix;
            f |= IsLeft(a) ? TextFormatFlags.Left : IsRight(a) ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            if (a == ContentAlignment.TopLeft || a == ContentAlignment.TopCenter || a == ContentAlignment.TopRight) f |= TextFormatFlags.Top;
            else if (a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight) f |= TextFormatFlags.Bottom;
            else f |= TextFormatFlags.VerticalCenter;
            // Wrapping breaks at words; otherwise the text is one line ending in an ellipsis, as
            // in CreateStringFormat.
            f |= PTextWrap ? TextFormatFlags.WordBreak : (TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            if (MyRightToLeft == RightToLeft.Yes) f |= TextFormatFlags.RightToLeft;
            return f;
        }
        #endregion

        public object Clone()
        {
            // Plain fields are written directly, so no refresh fires; Parent is not copied.
            TextStyle MyCopy = new TextStyle();
            MyCopy.PText = PText;
            // The Font object itself is shared with the copy, not duplicated.
            MyCopy.PFont = PFont;
            MyCopy.PForeColor = PForeColor;
            MyCopy.PBackColor = PBackColor;
            MyCopy.PTextAlign = PTextAlign;
            // Assigned through the property so that the copied indent reports to the copy.
            MyCopy.TextIndent = (TextIndent)PTextIndent.Clone();
            MyCopy.PTextType = PTextType;
            MyCopy.PTextWrap = PTextWrap;
            MyCopy.PGlowColorAlpha = PGlowColorAlpha;
            MyCopy.PGlowOffset = PGlowOffset;
            MyCopy.PTextImageRelation = PTextImageRelation;
            return MyCopy;
        }

        public void Dispose()
        {
        }
    }
}
