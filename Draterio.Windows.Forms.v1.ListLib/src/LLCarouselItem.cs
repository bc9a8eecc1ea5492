using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// An image of an LLCarousel. The carousel places the item (MyCurrentPoint, MyRectangle,
    /// MyAlpha); the item draws itself once, at ItemStyle.Size, into a bitmap that Paint scales
    /// into its rectangle with its alpha. An item that is in no carousel draws with the default
    /// item style.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class LLCarouselItem : IRefreshable, IDisposable
    {
        internal LLCarousel Owner;
        internal Int32 MyCurrentPoint;
        internal Rectangle MyRectangle = Rectangle.Empty;
        internal Single MyAlpha = 1.0F;

        protected ImageSource PImage = new ImageSource();

        private Bitmap MyBitmap;

        public LLCarouselItem()
        {
            PImage.Parent = this;
        }

        [Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Indicates the Image of the Item.")]
        public ImageSource Image
        {
            get
            {
                return PImage;
            }
        }

        /// <summary>
        /// A changed image is drawn again on the next paint of the carousel.
        /// </summary>
        public void DoRefresh()
        {
            ClearBitmap();
            if (Owner != null) Owner.Invalidate();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            DoRefresh();
        }

        internal void RefreshBitmap(RightToLeft MyRightToLeft)
        {
            ClearBitmap();

            LLCarouselItemStyle MyStyle = (Owner != null) ? Owner.ItemStyle : new LLCarouselItemStyle();
            if (MyStyle.Size.Width <= 0 || MyStyle.Size.Height <= 0) return;

            Rectangle MyBounds = new Rectangle(Point.Empty, MyStyle.Size);
            MyBitmap = new Bitmap(MyBounds.Width, MyBounds.Height, PixelFormat.Format32bppArgb);

            using (Graphics MyGraphics = Graphics.FromImage(MyBitmap))
            using (GraphicsPath MyPath = MyStyle.BorderStyle.GetGraphicsPath(MyBounds))
            {
                Boolean IsRaised = MyStyle.BorderStyle.BorderType == BorderTypes.Raised;

                if (MyStyle.VisualStyle == ControlVisualStyles.Office2007 && MyStyle.BackgroundStyle.PaintType != PaintTypes.Transparent)
                    MyStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MyBounds, MyPath, MyStyle.Office2007Scheme, Office2007BackgroundItem.Button, ControlStates.Normal, IsRaised);
                else if (MyStyle.VisualStyle == ControlVisualStyles.Office2003 && MyStyle.BackgroundStyle.PaintType != PaintTypes.Transparent)
                    MyStyle.BackgroundStyle.PaintOffice2003Path(MyGraphics, MyBounds, MyPath, MyStyle.Office2003Scheme, ControlStates.Normal, IsRaised);
                else
                    MyStyle.BackgroundStyle.PaintPath(MyGraphics, MyPath, MyBounds, IsRaised);

                // The shared ImageStyle gives the alignment and effect; a copy of it carries this
                // item's image, so the shared style and its parent are not touched.
                Image MyImage = PImage.GetImage();
                if (MyImage != null)
                {
                    using (ForegroundImageStyle MyImageStyle = (ForegroundImageStyle)MyStyle.ImageStyle.Clone())
                    {
                        MyImageStyle.Image = MyImage;
                        MyGraphics.SetClip(MyPath);
                        MyImageStyle.Paint(MyGraphics, MyStyle.BorderStyle.GetInnerRectangle(MyBounds), MyRightToLeft);
                        MyGraphics.ResetClip();
                    }
                }

                if (MyStyle.VisualStyle == ControlVisualStyles.Office2007)
                    MyStyle.BorderStyle.PaintOffice2007WithGraphicsPath(MyGraphics, MyPath, MyStyle.Office2007Scheme, ControlStates.Normal);
                else
                    MyStyle.BorderStyle.Paint(MyGraphics, MyBounds, MyStyle.VisualStyle == ControlVisualStyles.Office2003, Office2003BorderColors.Default);
            }
        }

        /// <summary>
        /// Draws the item's bitmap scaled into MyRectangle, its alpha multiplied by MyItemAlpha.
        /// </summary>
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle, RightToLeft MyRightToLeft, Single MyItemAlpha)
        {
            if (MyRectangle.Width <= 0 || MyRectangle.Height <= 0) return;
            if (MyBitmap == null) RefreshBitmap(MyRightToLeft);
            if (MyBitmap == null) return;

            ColorMatrix MyMatrix = new ColorMatrix();
            MyMatrix.Matrix33 = Math.Max(0.0F, Math.Min(1.0F, MyItemAlpha));
            using (ImageAttributes MyAttributes = new ImageAttributes())
            {
                MyAttributes.SetColorMatrix(MyMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                MyGraphics.DrawImage(MyBitmap, MyRectangle, 0, 0, MyBitmap.Width, MyBitmap.Height, GraphicsUnit.Pixel, MyAttributes);
            }
        }

        private void ClearBitmap()
        {
            if (MyBitmap != null)
            {
                MyBitmap.Dispose();
                MyBitmap = null;
            }
        }

        public void Dispose()
        {
            ClearBitmap();
        }
    }
}
