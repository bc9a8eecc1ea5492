/*
 * Paints DockLib elements into bitmaps and checks single pixels. One test draws a PopUpControlUp
 * indicator with a background image, a filter colour and a border; the other paints a header
 * button's hover style laid over a cloned PaintStyle. Colours are compared as ARGB values.
 */
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib;
using Xunit;

namespace DockLib.Tests
{
    /// <summary>
    /// Painting of the dock indicators and of the header button states.
    /// </summary>
    public class PaintTests
    {
        [Fact]
        public void AnIndicatorDrawsItsImageThroughTheFilterColourAndItsBorderInIt()
        {
            // The left part of the 29-pixel image is white and the columns from 15 onward are
            // yellow, so each colour can be checked after the filter is applied.
            Bitmap MyImage = new Bitmap(29, 29);
            using (Graphics MyGraphics = Graphics.FromImage(MyImage))
            {
                MyGraphics.Clear(Color.White);
                MyGraphics.FillRectangle(Brushes.Yellow, 15, 0, 14, 29);
            }
            PopUpControlUp MyIndicator = new PopUpControlUp();
            MyIndicator.BackgroundImage = MyImage;
            MyIndicator.FilterColor = Color.Red;
            MyIndicator.BorderColor = Color.Blue;

            Bitmap MyShot = new Bitmap(29, 29);
            MyIndicator.DrawToBitmap(MyShot, new Rectangle(0, 0, 29, 29));

            Color MyWhite = MyShot.GetPixel(5, 10);
            // White is expected to come through the red filter nearly unchanged, allowing slight
            // rounding in green and blue; yellow at x 20 is expected as black and the edge pixel
            // at x 0 as red.
            Assert.True(MyWhite.R == 255 && MyWhite.G > 250 && MyWhite.B > 250, MyWhite.ToString());
            Assert.Equal(Color.Black.ToArgb(), MyShot.GetPixel(20, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), MyShot.GetPixel(0, 10).ToArgb());
            // The source image itself must be left unchanged by drawing.
            Assert.Equal(Color.White.ToArgb(), MyImage.GetPixel(5, 10).ToArgb());
        }

        /// <summary>
        /// As DrawHeaderButton paints a custom button: the hover state is laid over a copy of the
        /// button's background, which itself stays as it was.
        /// </summary>
        [Fact]
        public void AHoveredHeaderButtonPaintsItsHoverBackground()
        {
            PaintStyle MyBackground = new PaintStyle();
            MyBackground.PaintType = PaintTypes.Transparent;
            DLDockContainerHeaderButtonStateStyle MyHover = new DLDockContainerHeaderButtonStateStyle();
            MyHover.BackgroundPaintType = PaintTypes.SolidColor;
            MyHover.BackgroundSolidColor = Color.Orange;

            // The hover style is applied to a clone, so the shared background keeps its
            // Transparent type, which the last assertion checks.
            PaintStyle MyHoverBackground = (PaintStyle)MyBackground.Clone();
            MyHover.UpdatePaintStyle(MyHoverBackground);
            Bitmap MyShot = new Bitmap(20, 15);
            using (Graphics MyGraphics = Graphics.FromImage(MyShot))
            {
                MyBackground.Paint(MyGraphics, new Rectangle(0, 0, 10, 15));
                MyHoverBackground.Paint(MyGraphics, new Rectangle(10, 0, 10, 15));
            }

            // The left half, painted by the transparent background, stays fully transparent with
            // alpha 0, while the right half is solid orange from the hover state.
            Assert.Equal(0, MyShot.GetPixel(5, 7).A);
            Assert.Equal(Color.Orange.ToArgb(), MyShot.GetPixel(15, 7).ToArgb());
            Assert.Equal(PaintTypes.Transparent, MyBackground.PaintType);
        }
    }
}
