/*
 * Holds the settings for images painted on controls and turns them into ready bitmaps.
 * BackgroundImageStyle and ForegroundImageStyle each keep an image with its size and effects. Each
 * builds a cached bitmap through ImageEffects.Create when first painted or refreshed, drops that
 * cache when a setting baked into it changes, and passes repaint requests up to its parent.
 * ImageSource only picks an image, either set directly or taken from an image list by index.
 * ImageEffects does the pixel work: a colour matrix for greyscale, tint, blend and alpha, then an
 * optional frame, faded reflection and sharpening, plus a proportional fit used by the Zoom effect
 * at paint time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// An image drawn behind a control's content: placed by ImageAlign and moved by ImageIndent,
    /// or stretched or tiled (SizeMode), at ImageSize (the image's own size when empty), made
    /// transparent by Alpha (255 = opaque), tinted by FilterColor and changed by ImageEffect.
    /// The image with its effects is prepared when first painted and again after RefreshBitmap.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class BackgroundImageStyle : IRefreshable, IDefault, IDisposable, ICloneable
    {
        /// <summary>
        /// Settings that shape the prepared bitmap (image, alpha, effect, size, tint) go through
        /// Changed. Placement settings (align, size mode, indent) only repaint, since they are
        /// applied at paint time.
        /// </summary>
        private Image PImage = null;
        private ContentAlignment PImageAlign = ContentAlignment.MiddleCenter;
        private SizeMode PSizeMode = SizeMode.Normal;
        private int PAlpha = 255;
        private ImageEffect PImageEffect = ImageEffect.None;
        private Point PImageIndent = Point.Empty;
        private Size PImageSize = Size.Empty;
        private Color PFilterColor = Color.Empty;

        /// <summary>
        /// Cache built from the settings, where null means it must be rebuilt. It is not
        /// serialized, so after deserialization it is null and the next Paint rebuilds it.
        /// </summary>
        [NonSerialized]
        private Bitmap MyBitmap = null;
        /// <summary>
        /// Receiver of repaint requests. It is also not serialized, so a deserialized style sends
        /// no repaints until a parent is set again.
        /// </summary>
        [NonSerialized]
        private IRefreshable PParent;

        #region IRefreshable
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        /// <summary>
        /// Without a parent, repaint requests are dropped.
        /// </summary>
        public void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }

        /// <summary>
        /// A change of the image or its effects drops the prepared image (the next paint prepares
        /// it again) and repaints.
        /// </summary>
        private void Changed()
        {
            // Dispose here only frees the cached bitmap; the style itself stays usable.
            Dispose();
            DoRefresh();
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates the image."), DefaultValue(null)]
        public Image Image
        {
            get { return PImage; }
            set { PImage = value; Changed(); }
        }

        [Category("Appearance"), Description("Indicates where the image stands in the area."), DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment ImageAlign
        {
            get { return PImageAlign; }
            set { PImageAlign = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether the image is drawn once, stretched over the area or tiled."), DefaultValue(SizeMode.Normal)]
        public SizeMode SizeMode
        {
            get { return PSizeMode; }
            set { PSizeMode = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the opacity of the image, from 0 (invisible) to 255."), DefaultValue(255)]
        public int Alpha
        {
            get { return PAlpha; }
            // Out-of-range values are clamped rather than rejected: 300 becomes 255 and -5 becomes
            // 0.
            set { PAlpha = Math.Max(0, Math.Min(255, value)); Changed(); }
        }

        [Category("Appearance"), Description("Indicates the effect applied to the image."), DefaultValue(ImageEffect.None)]
        public ImageEffect ImageEffect
        {
            get { return PImageEffect; }
            set { PImageEffect = value; Changed(); }
        }

        [Category("Appearance"), Description("Indicates how far the image is moved from its aligned place.")]
        public Point ImageIndent
        {
            get { return PImageIndent; }
            set { PImageIndent = value; DoRefresh(); }
        }

        /// <summary>
        /// The designer calls ShouldSerializeX for properties like this one that have no
        /// DefaultValue attribute; only a non-empty indent is written out.
        /// </summary>
        public bool ShouldSerializeImageIndent()
        {
            return PImageIndent != Point.Empty;
        }

        [Category("Appearance"), Description("Indicates the size the image is drawn at; empty for its own size.")]
        public Size ImageSize
        {
            get { return PImageSize; }
            // A size with a zero or negative width or height counts as none, and RefreshBitmap
            // then uses the image's own size.
            set { PImageSize = value; Changed(); }
        }

        public bool ShouldSerializeImageSize()
        {
            return PImageSize != Size.Empty;
        }

        [Category("Appearance"), Description("Indicates the colour the image is tinted with; empty for none.")]
        public Color FilterColor
        {
            get { return PFilterColor; }
            set { PFilterColor = value; Changed(); }
        }

        public bool ShouldSerializeFilterColor()
        {
            return !PFilterColor.IsEmpty;
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Must match the field initializers above; a new setting needs a term here, or
                // IsDefault would report true for a style that differs.
                return PImage == null && PImageAlign == ContentAlignment.MiddleCenter && PSizeMode == SizeMode.Normal &&
                    PAlpha == 255 && PImageEffect == ImageEffect.None && PImageIndent == Point.Empty &&
                    PImageSize == Size.Empty && PFilterColor.IsEmpty;
            }
        }
        #endregion

        /// <summary>
        /// Whether there is no image to draw.
        /// </summary>
        public bool IsEmpty()
        {
            return PImage == null;
        }

        /// <summary>
        /// Prepares the image with its size, effect, tint and alpha again.
        /// </summary>
        public void RefreshBitmap()
        {
            // The old cache is freed before it is replaced, so its GDI+ resources are released at
            // once.
            if (MyBitmap != null) MyBitmap.Dispose();
            MyBitmap = null;
            if (PImage != null)
            {
                // Both sides must be positive to use ImageSize; 0x50 falls back to the image's own
                // size.
                Size MySize = PImageSize.Width > 0 && PImageSize.Height > 0 ? PImageSize : PImage.Size;
                // The mirror size of 30 is fixed here, as the background style has no MirrorSize
                // setting.
                MyBitmap = ImageEffects.Create(PImage, MySize, PImageEffect, PAlpha, PFilterColor, 30);
            }
        }

        /// <summary>
        /// Draws the image in the area, within the clip rectangle. Right to left, the alignment
        /// and the indent are mirrored.
        /// </summary>
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, RightToLeft MyRightToLeft, Rectangle MyClipRectangle)
        {
            // Nothing is drawn without an image, for an empty area, or when the clip misses the
            // area, so the bitmap is not even prepared then.
            if (PImage == null || MyRectangle.Width <= 0 || MyRectangle.Height <= 0 || !MyClipRectangle.IntersectsWith(MyRectangle)) return;
            // The first paint after a change pays for the effect work.
            if (MyBitmap == null) RefreshBitmap();
            // The state is saved so that Restore undoes the narrowed clip and it does not affect
            // what the caller paints next.
            GraphicsState MyState = MyGraphics.Save();
            // Intersect keeps any clip already on the Graphics, so drawing stays inside both the
            // area and the clip rectangle.
            MyGraphics.SetClip(Rectangle.Intersect(MyRectangle, MyClipRectangle), CombineMode.Intersect);
            // Right to left, only the horizontal indent flips: (5, 3) becomes (-5, 3).
            Point MyIndent = MyRightToLeft == RightToLeft.Yes ? new Point(-PImageIndent.X, PImageIndent.Y) : PImageIndent;
            switch (PSizeMode)
            {
                // Stretch fills the whole area and ignores both alignment and indent.
                case SizeMode.Stretch:
                    MyGraphics.DrawImage(MyBitmap, MyRectangle);
                    break;
                case SizeMode.Tile:
                    using (TextureBrush MyBrush = new TextureBrush(MyBitmap, WrapMode.Tile))
                    {
                        // The texture is anchored at the area's corner plus the indent, so tiles
                        // start there instead of at the Graphics origin; an indent of (10, 0)
                        // shifts every tile 10 pixels right.
                        MyBrush.TranslateTransform(MyRectangle.X + MyIndent.X, MyRectangle.Y + MyIndent.Y);
                        MyGraphics.FillRectangle(MyBrush, MyRectangle);
                    }
                    break;
                default:
                    Size MySize = MyBitmap.Size;
                    // Zoom scales the prepared bitmap to fit the area with its proportions kept
                    // (see Fit). Other effects draw at the bitmap's own size, which may overflow
                    // the area and be cut by the clip.
                    if (PImageEffect == ImageEffect.Zoom) MySize = ImageEffects.Fit(MySize, MyRectangle.Size);
                    Rectangle MyPlace = TextStyle.Align(MyRectangle, MySize, TextStyle.Mirror(PImageAlign, MyRightToLeft));
                    // The indent is applied after alignment, so it moves the image from its
                    // aligned place.
                    MyPlace.Offset(MyIndent);
                    MyGraphics.DrawImage(MyBitmap, MyPlace);
                    break;
            }
            MyGraphics.Restore(MyState);
        }

        /// <summary>
        /// Copies the settings only: the copy shares the same Image object, has no parent and
        /// builds its own cached bitmap when painted.
        /// </summary>
        public object Clone()
        {
            BackgroundImageStyle MyCopy = new BackgroundImageStyle();
            MyCopy.PImage = PImage;
            MyCopy.PImageAlign = PImageAlign;
            MyCopy.PSizeMode = PSizeMode;
            MyCopy.PAlpha = PAlpha;
            MyCopy.PImageEffect = PImageEffect;
            MyCopy.PImageIndent = PImageIndent;
            MyCopy.PImageSize = PImageSize;
            MyCopy.PFilterColor = PFilterColor;
            return MyCopy;
        }

        /// <summary>
        /// Frees only the cached bitmap, not Image; the style remains usable and rebuilds the cache
        /// on the next Paint.
        /// </summary>
        public void Dispose()
        {
            if (MyBitmap != null) MyBitmap.Dispose();
            MyBitmap = null;
        }
    }

    /// <summary>
    /// An image drawn with a control's text: placed by ImageAlign in its rectangle (or stretched
    /// over it), at ImageSize (its own size when empty), changed by ImageEffect; a Mirror effect
    /// adds a reflection MirrorSize percent of the image high under it.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class ForegroundImageStyle : IRefreshable, IDefault, IDisposable, ICloneable
    {
        /// <summary>
        /// As in the background style, settings baked into the bitmap (image, effect, mirror size,
        /// size) go through Changed, while alignment and stretching only repaint.
        /// </summary>
        private Image PImage = null;
        private ContentAlignment PImageAlign = ContentAlignment.MiddleLeft;
        private ImageEffect PImageEffect = ImageEffect.None;
        private int PMirrorSize = 30;
        private bool PStretchImage = false;
        private Size PImageSize = Size.Empty;

        [NonSerialized]
        private Bitmap MyBitmap = null;
        [NonSerialized]
        private IRefreshable PParent;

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

        /// <summary>
        /// Drops the prepared bitmap so the next Paint rebuilds it with the new settings, then
        /// repaints.
        /// </summary>
        private void Changed()
        {
            Dispose();
            DoRefresh();
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates the image."), DefaultValue(null)]
        public Image Image
        {
            get { return PImage; }
            set { PImage = value; Changed(); }
        }

        [Category("Appearance"), Description("Indicates where the image stands."), DefaultValue(ContentAlignment.MiddleLeft)]
        public ContentAlignment ImageAlign
        {
            get { return PImageAlign; }
            set { PImageAlign = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the effect applied to the image."), DefaultValue(ImageEffect.None)]
        public ImageEffect ImageEffect
        {
            get { return PImageEffect; }
            set { PImageEffect = value; Changed(); }
        }

        [Category("Appearance"), Description("Indicates the height of the Mirror reflection in percent of the image's height."), DefaultValue(30)]
        public int MirrorSize
        {
            get { return PMirrorSize; }
            // Clamped to 0..100; with 0, a Mirror effect gets no reflection, as Create then adds
            // no rows.
            set { PMirrorSize = Math.Max(0, Math.Min(100, value)); Changed(); }
        }

        [Category("Appearance"), Description("Indicates whether the image fills its whole rectangle."), DefaultValue(false)]
        public bool StretchImage
        {
            get { return PStretchImage; }
            set { PStretchImage = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the size the image is drawn at; empty for its own size.")]
        public Size ImageSize
        {
            get { return PImageSize; }
            set { PImageSize = value; Changed(); }
        }

        public bool ShouldSerializeImageSize()
        {
            return PImageSize != Size.Empty;
        }

        /// <summary>
        /// The size the image takes when drawn, with its reflection; empty without an image.
        /// </summary>
        [Browsable(false)]
        public Size RealImageSize
        {
            get
            {
                if (PImage == null) return Size.Empty;
                // Uses the same size rule as RefreshBitmap, so this matches the image part of the
                // bitmap.
                Size MySize = PImageSize.Width > 0 && PImageSize.Height > 0 ? PImageSize : PImage.Size;
                // Uses integer arithmetic as in Create: a 100x40 image with MirrorSize 30 gives
                // 100x52, and a height of 33 gives 33 + 9 = 42.
                if (PImageEffect == ImageEffect.Mirror) MySize.Height += MySize.Height * PMirrorSize / 100;
                return MySize;
            }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Must stay in step with the initial field values, including the MiddleLeft
                // alignment and MirrorSize 30 that differ from the background style.
                return PImage == null && PImageAlign == ContentAlignment.MiddleLeft && PImageEffect == ImageEffect.None &&
                    PMirrorSize == 30 && !PStretchImage && PImageSize == Size.Empty;
            }
        }
        #endregion

        public bool IsEmpty()
        {
            return PImage == null;
        }

        /// <summary>
        /// Prepares the image with its size and effect again.
        /// </summary>
        public void RefreshBitmap()
        {
            if (MyBitmap != null) MyBitmap.Dispose();
            MyBitmap = null;
            if (PImage != null)
            {
                Size MySize = PImageSize.Width > 0 && PImageSize.Height > 0 ? PImageSize : PImage.Size;
                // Alpha 255 and an empty colour mean no transparency and no tint; the foreground
                // style has neither setting.
                MyBitmap = ImageEffects.Create(PImage, MySize, PImageEffect, 255, Color.Empty, PMirrorSize);
            }
        }

        /// <summary>
        /// Draws the image in the rectangle by its alignment (mirrored right to left), or over all
        /// of it when StretchImage is set.
        /// </summary>
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, RightToLeft MyRightToLeft)
        {
            // Unlike the background style, there is no clip rectangle and no change to the
            // Graphics state; the image is drawn as placed.
            if (PImage == null || MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            if (MyBitmap == null) RefreshBitmap();
            // Stretching wins over both alignment and Zoom.
            if (PStretchImage)
                MyGraphics.DrawImage(MyBitmap, MyRectangle);
            else
            {
                // With Mirror, the bitmap's size already includes the reflection, so alignment
                // places the image and its reflection together.
                Size MySize = PImageEffect == ImageEffect.Zoom ? ImageEffects.Fit(MyBitmap.Size, MyRectangle.Size) : MyBitmap.Size;
                MyGraphics.DrawImage(MyBitmap, TextStyle.Align(MyRectangle, MySize, TextStyle.Mirror(PImageAlign, MyRightToLeft)));
            }
        }

        /// <summary>
        /// Copies settings only; the copy shares the Image object, has no parent and prepares its
        /// own bitmap.
        /// </summary>
        public object Clone()
        {
            ForegroundImageStyle MyCopy = new ForegroundImageStyle();
            MyCopy.PImage = PImage;
            MyCopy.PImageAlign = PImageAlign;
            MyCopy.PImageEffect = PImageEffect;
            MyCopy.PMirrorSize = PMirrorSize;
            MyCopy.PStretchImage = PStretchImage;
            MyCopy.PImageSize = PImageSize;
            return MyCopy;
        }

        public void Dispose()
        {
            if (MyBitmap != null) MyBitmap.Dispose();
            MyBitmap = null;
        }
    }

    /// <summary>
    /// An image given directly or as an index into an image list; the direct image wins.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class ImageSource : IDefault, ICloneable
    {
        private Image PImage = null;
        /// <summary>
        /// Not serialized: after deserialization only Image and ImageIndex remain, so GetImage
        /// gives null unless Image is set or a list is assigned again.
        /// </summary>
        [NonSerialized]
        private ImageList PImageList = null;
        /// <summary>
        /// -1 means no index, and GetImage treats any negative value the same way.
        /// </summary>
        private int PImageIndex = -1;

        [NonSerialized]
        private IRefreshable PParent;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        [Description("Indicates the image."), DefaultValue(null)]
        public Image Image
        {
            get { return PImage; }
            // ImageSource keeps no prepared bitmap, so a change only needs a repaint.
            set { PImage = value; DoRefresh(); }
        }

        [Description("Indicates the image list the ImageIndex refers to."), DefaultValue(null)]
        public ImageList ImageList
        {
            get { return PImageList; }
            set { PImageList = value; DoRefresh(); }
        }

        [Description("Indicates the index of the image in the ImageList; -1 for none."), DefaultValue(-1)]
        [Editor(typeof(ImageIndexUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public int ImageIndex
        {
            get { return PImageIndex; }
            set { PImageIndex = value; DoRefresh(); }
        }

        /// <summary>
        /// Whether GetImage has an image to give.
        /// </summary>
        [Browsable(false)]
        public bool HasImage
        {
            // Calls GetImage each time, so the answer follows later changes to the list's
            // contents.
            get { return GetImage() != null; }
        }

        public Image GetImage()
        {
            // The direct image wins even when an image list and index are set.
            if (PImage != null) return PImage;
            // An index outside the list gives null instead of an exception; with 3 images, index 3
            // gives null.
            if (PImageList != null && PImageIndex >= 0 && PImageIndex < PImageList.Images.Count) return PImageList.Images[PImageIndex];
            return null;
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PImage == null && PImageList == null && PImageIndex == -1; }
        }

        /// <summary>
        /// The copy refers to the same Image and ImageList objects and has no parent.
        /// </summary>
        public object Clone()
        {
            ImageSource MyCopy = new ImageSource();
            MyCopy.PImage = PImage;
            MyCopy.PImageList = PImageList;
            MyCopy.PImageIndex = PImageIndex;
            return MyCopy;
        }

        /// <summary>
        /// Private, because ImageSource does not implement IRefreshable; it only forwards repaints
        /// to its parent.
        /// </summary>
        private void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }
    }

    /// <summary>
    /// Prepares images with their size and effects.
    /// </summary>
    internal static class ImageEffects
    {
        /// <summary>
        /// A bitmap of the image at the size with the effect, tinted by the filter colour (a
        /// Blend effect mixes half of it in instead) and with the alpha. A Mirror effect adds a
        /// reflection of MirrorSize percent of the height that fades out downwards.
        /// </summary>
        internal static Bitmap Create(Image MyImage, Size MySize, ImageEffect MyEffect, int MyAlpha, Color MyFilterColor, int MirrorSize)
        {
            // Each side is at least 1, so the Bitmap constructor gets a valid size even for an
            // empty or negative ImageSize.
            MySize = new Size(Math.Max(1, MySize.Width), Math.Max(1, MySize.Height));
            // Integer percent: a height of 40 with MirrorSize 30 gives 12 reflection rows.
            int MyMirrorHeight = MyEffect == ImageEffect.Mirror ? MySize.Height * MirrorSize / 100 : 0;
            // FrameBackground pads 4 pixels on every side, so a 32x32 image gives a 40x40 bitmap.
            int MyFrame = MyEffect == ImageEffect.FrameBackground ? 4 : 0;
            // 32-bit ARGB keeps per-pixel alpha, which the alpha matrix entry and the reflection
            // fade need.
            Bitmap MyBitmap = new Bitmap(MySize.Width + 2 * MyFrame, MySize.Height + 2 * MyFrame + MyMirrorHeight, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(MyBitmap))
            {
                // Bicubic sampling for scaling from the image's size to the target size.
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                Rectangle MyPlace = new Rectangle(MyFrame, MyFrame, MySize.Width, MySize.Height);
                if (MyFrame > 0)
                {
                    // The white fill and grey border use Width - 1 and Height - 1, so the
                    // one-pixel outline stays inside the bitmap.
                    g.FillRectangle(Brushes.White, 0, 0, MyBitmap.Width - 1, MyBitmap.Height - 1);
                    g.DrawRectangle(Pens.Gray, 0, 0, MyBitmap.Width - 1, MyBitmap.Height - 1);
                }
                using (ImageAttributes MyAttributes = new ImageAttributes())
                {
                    MyAttributes.SetColorMatrix(CreateMatrix(MyEffect, MyAlpha, MyFilterColor));
                    // The whole source image is scaled into the target place while the colour
                    // matrix is applied.
                    g.DrawImage(MyImage, MyPlace, 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, MyAttributes);
                }
                if (MyMirrorHeight > 0)
                {
                    // Copies the image part just drawn, already tinted and with its alpha, so the
                    // reflection shows the same colours.
                    using (Bitmap MyFlipped = new Bitmap(MyBitmap.Clone(MyPlace, PixelFormat.Format32bppArgb)))
                    {
                        MyFlipped.RotateFlip(RotateFlipType.RotateNoneFlipY);
                        // After the vertical flip the top rows hold the image's bottom, so copying
                        // the first MyMirrorHeight rows puts the image's lower edge, upside down,
                        // right below it.
                        g.DrawImage(MyFlipped, new Rectangle(0, MySize.Height, MySize.Width, MyMirrorHeight), 0, 0, MySize.Width, MyMirrorHeight, GraphicsUnit.Pixel);
                    }
                    // Fade the reflection: keep from 40% of its alpha at the top to none.
                    Rectangle MyMirror = new Rectangle(0, MySize.Height, MySize.Width, MyMirrorHeight);
                    for (int y = MyMirror.Top; y < MyMirror.Bottom; y++)
                    {
                        // With 12 reflection rows, the first row keeps 0.4 of its alpha, the
                        // seventh 0.2 and the last about 0.03, so a fully opaque pixel goes from
                        // 102 through 51 down to 8.
                        float MyKeep = 0.4f * (1f - (y - MyMirror.Top) / (float)MyMirrorHeight);
                        for (int x = 0; x < MyMirror.Width; x++)
                        {
                            Color c = MyBitmap.GetPixel(x, y);
                            // Only alpha changes, since Color.FromArgb(alpha, c) keeps the pixel's
                            // colour.
                            MyBitmap.SetPixel(x, y, Color.FromArgb((int)(c.A * MyKeep), c));
                        }
                    }
                }
            }
            // Sharpening runs last, on the whole bitmap, including any frame or reflection.
            if (MyEffect == ImageEffect.Sharpen) Sharpen(MyBitmap);
            return MyBitmap;
        }

        private static ColorMatrix CreateMatrix(ImageEffect MyEffect, int MyAlpha, Color MyFilterColor)
        {
            // A new ColorMatrix starts as the identity, so with no effect, tint or reduced alpha
            // the colours pass unchanged.
            ColorMatrix m = new ColorMatrix();
            if (MyEffect == ImageEffect.Grayscale)
            {
                // Row is the input channel and column the output, so every output channel gets
                // 0.299 R + 0.587 G + 0.114 B.
                float[] MyWeights = { 0.299f, 0.587f, 0.114f };
                for (int row = 0; row < 3; row++)
                    for (int col = 0; col < 3; col++)
                        m[row, col] = MyWeights[row];
            }
            // An empty filter colour leaves the matrix alone, so Blend without a filter colour
            // changes nothing.
            if (!MyFilterColor.IsEmpty)
            {
                // Components are scaled to 0..1: a filter of (255, 128, 0) gives about (1, 0.5,
                // 0).
                float[] MyFilter = { MyFilterColor.R / 255f, MyFilterColor.G / 255f, MyFilterColor.B / 255f };
                for (int col = 0; col < 3; col++)
                {
                    // Otherwise each output column is multiplied by the filter's component, so
                    // with (255, 128, 0) red stays, green is about halved and blue becomes 0;
                    // after Grayscale this tints the grey.
                    if (MyEffect == ImageEffect.Blend)
                    {
                        // Blend halves each output and adds half the filter through the
                        // translation row, so a pure red pixel with a blue filter becomes (0.5, 0,
                        // 0.5).
                        for (int row = 0; row < 3; row++) m[row, col] *= 0.5f;
                        m[4, col] = MyFilter[col] * 0.5f;
                    }
                    else
                        for (int row = 0; row < 3; row++) m[row, col] *= MyFilter[col];
                }
            }
            // Scales each pixel's existing alpha: Alpha 128 keeps about half, and 0 makes the
            // image invisible.
            m[3, 3] = MyAlpha / 255f;
            return m;
        }

        /// <summary>
        /// Sharpens the bitmap with the usual 3x3 kernel (centre 5, sides -1).
        /// </summary>
        private static void Sharpen(Bitmap MyBitmap)
        {
            // Reads from an unchanged copy so each result uses the original neighbours, not ones
            // already sharpened in this pass.
            using (Bitmap MySource = (Bitmap)MyBitmap.Clone())
            {
                // The outer one-pixel border lacks all four neighbours, so it is skipped and stays
                // as it was; a bitmap under 3 pixels on either side is left unchanged.
                for (int y = 1; y < MyBitmap.Height - 1; y++)
                    for (int x = 1; x < MyBitmap.Width - 1; x++)
                    {
                        Color c = MySource.GetPixel(x, y), l = MySource.GetPixel(x - 1, y), r = MySource.GetPixel(x + 1, y);
                        Color u = MySource.GetPixel(x, y - 1), d = MySource.GetPixel(x, y + 1);
                        // Alpha is kept. A channel of 100 with four neighbours of 90 becomes 5 *
                        // 100 - 360 = 140, and results are clamped to 0..255.
                        MyBitmap.SetPixel(x, y, Color.FromArgb(c.A,
                            Clamp(5 * c.R - l.R - r.R - u.R - d.R), Clamp(5 * c.G - l.G - r.G - u.G - d.G), Clamp(5 * c.B - l.B - r.B - u.B - d.B)));
                    }
            }
        }

        private static int Clamp(int v)
        {
            return Math.Max(0, Math.Min(255, v));
        }

        /// <summary>
        /// The largest size of the same proportions as the size that fits in the area.
        /// </summary>
        internal static Size Fit(Size MySize, Size MyArea)
        {
            // A zero or negative side is returned unchanged, which avoids dividing by zero.
            if (MySize.Width <= 0 || MySize.Height <= 0) return MySize;
            // The smaller ratio bounds both sides: 200x100 in a 50x50 area scales by 0.25 to
            // 50x25, and a 10x10 image in 50x20 grows by 2 to 20x20.
            float MyScale = Math.Min(MyArea.Width / (float)MySize.Width, MyArea.Height / (float)MySize.Height);
            // Casting truncates, so rounding never pushes the result past the area.
            return new Size((int)(MySize.Width * MyScale), (int)(MySize.Height * MyScale));
        }
    }
}
