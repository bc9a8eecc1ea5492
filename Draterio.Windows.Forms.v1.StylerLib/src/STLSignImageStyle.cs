/*
 * Describes a sign image and paints it scaled down to fit a rectangle. Setters store the value and
 * forward DoRefresh to Parent when one is attached. Paint picks Image first and falls back to the
 * ImageList entry at ImageIndex only while that index is in range. IsDefault is true only when all
 * four fields hold their initial values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.StylerLib
{
    /// <summary>
    /// The sign image drawn in a square beside an entry's caption, on the side ImagePosition names:
    /// Image, or else ImageList's image at ImageIndex.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(STLSignImageStyleConverter))]
    public class STLSignImageStyle : IRefreshable, IDisposable, IDefault
    {
        internal IRefreshable Parent = null;

        protected Image PImage = null;
        protected ImageList PImageList = null;
        /// <summary>
        /// -1 means no list entry; Paint ignores any index outside 0..Images.Count-1.
        /// </summary>
        protected int PImageIndex = -1;
        /// <summary>
        /// Paint does not read this value; only the rectangle passed to Paint decides where the
        /// image lands.
        /// </summary>
        protected LeftRightAlignment PImagePosition = LeftRightAlignment.Right;

        #region IRefreshable Members
        public void DoRefresh()
        {
            if (Parent != null) { Parent.DoRefresh(); }
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) { Parent.DoRefresh(RefreshRactangle); }
        }
        #endregion

        public void Dispose()
        {
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PImage == null && PImageList == null && PImageIndex == -1 && PImagePosition == LeftRightAlignment.Right; }
        }

        [Description("Indicates the sign image."), DefaultValue(null)]
        public Image Image
        {
            get { return PImage; }
            set { PImage = value; DoRefresh(); }
        }

        [Description("Indicates the ImageList the ImageIndex refers to."), DefaultValue(null)]
        public ImageList ImageList
        {
            get { return PImageList; }
            set { PImageList = value; DoRefresh(); }
        }

        [Description("Indicates the index of the sign image in the ImageList; -1 for none."), DefaultValue(-1)]
        public int ImageIndex
        {
            get { return PImageIndex; }
            set { PImageIndex = value; DoRefresh(); }
        }

        [Description("Indicates on which side of the caption the sign image stands."), DefaultValue(LeftRightAlignment.Right)]
        public LeftRightAlignment ImagePosition
        {
            get { return PImagePosition; }
            set { PImagePosition = value; DoRefresh(); }
        }

        /// <summary>
        /// Draws the image centred in the rectangle, shrunk to fit it if it is larger.
        /// </summary>
        public void Paint(Graphics MyGraphics, Rectangle MyRectangle)
        {
            Image MyImage = PImage;
            // A set Image wins even when ImageList and a valid ImageIndex are also given.
            if (MyImage == null && PImageList != null && PImageIndex > -1 && PImageIndex < PImageList.Images.Count)
                MyImage = PImageList.Images[PImageIndex];
            // Draws nothing when there is no image or the rectangle has no area.
            if (MyImage == null || MyRectangle.Width <= 0 || MyRectangle.Height <= 0)
                return;

            // Capping the scale at 1 shrinks but never enlarges while keeping the aspect ratio: in
            // a 12x12 rectangle, a 16x32 image gets min(0.75, 0.375) = 0.375, which gives 6x12 at
            // offset (3, 0). An 8x8 image keeps scale 1 and is drawn at offset (2, 2).
            float MyScale = Math.Min(1f, Math.Min((float)MyRectangle.Width / MyImage.Width, (float)MyRectangle.Height / MyImage.Height));
            Size MySize = new Size((int)(MyImage.Width * MyScale), (int)(MyImage.Height * MyScale));
            MyGraphics.DrawImage(MyImage, new Rectangle(MyRectangle.Left + (MyRectangle.Width - MySize.Width) / 2, MyRectangle.Top + (MyRectangle.Height - MySize.Height) / 2, MySize.Width, MySize.Height));
        }
    }
}
