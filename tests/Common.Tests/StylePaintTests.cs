/*
 * Paints PaintStyle and BorderStyle into small white bitmaps and checks sampled pixels. It covers
 * solid and gradient fills with blends, solid, raised and gradient borders with their inner
 * rectangles, corner shapes and corner limits, and Office 2003 and 2007 colours. It also checks
 * refresh notification to an IRefreshable owner and deep cloning. Colours are compared channel by
 * channel with Near, whose tolerance absorbs the smoothing at gradient ends.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Draterio.Windows.Forms.v1.Common;
using Xunit;
using BorderStyle = Draterio.Windows.Forms.v1.Common.BorderStyle;

namespace Common.Tests
{
    public class StylePaintTests
    {
        /// <summary>
        /// Returns the bitmap undisposed. Any pixel the paint leaves alone stays white, which is
        /// how the tests detect that nothing was painted.
        /// </summary>
        private static Bitmap Draw(int width, int height, Action<Graphics> paint)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                paint(g);
            }
            return bitmap;
        }

        /// <summary>
        /// Compares only R, G and B, each within the tolerance, so alpha is ignored. A tolerance of
        /// 0 demands an exact match.
        /// </summary>
        private static void Near(Color expected, Color actual, int tolerance)
        {
            Assert.True(Math.Abs(expected.R - actual.R) <= tolerance && Math.Abs(expected.G - actual.G) <= tolerance && Math.Abs(expected.B - actual.B) <= tolerance,
                "expected about " + expected + " but was " + actual);
        }

        /// <summary>
        /// Builds one blend stop. As the blend test shows, Factor is the share of the end colour
        /// and Position the place along the gradient from 0 to 1.
        /// </summary>
        private static GradientBlend Blend(float factor, float position)
        {
            GradientBlend blend = new GradientBlend();
            blend.Factor = factor;
            blend.Position = position;
            return blend;
        }

        [Fact]
        public void SolidFillsTheWholeRectangleAndNoneFillsNothing()
        {
            PaintStyle style = new PaintStyle();
            style.PaintType = PaintTypes.SolidColor;
            style.SolidColor = Color.Red;
            // The opposite corners (0, 0) and (19, 9) are exactly red, so the fill covers the last
            // row and column too.
            Bitmap solid = Draw(20, 10, g => style.Paint(g, new Rectangle(0, 0, 20, 10)));
            Near(Color.Red, solid.GetPixel(0, 0), 0);
            Near(Color.Red, solid.GetPixel(19, 9), 0);

            style.PaintType = PaintTypes.None;
            Bitmap none = Draw(20, 10, g => style.Paint(g, new Rectangle(0, 0, 20, 10)));
            Near(Color.White, none.GetPixel(10, 5), 0);
        }

        [Fact]
        public void TheGradientRunsFromStartToEndAlongItsAngle()
        {
            // No PaintType is set, so this test relies on the default paint type drawing the
            // gradient.
            PaintStyle style = new PaintStyle();
            style.GradientStartColor = Color.Red;
            style.GradientEndColor = Color.Blue;

            // At 0 degrees the gradient runs left to right, and at 90 degrees top to bottom. A
            // tolerance of 20 allows for end pixels that are not quite the pure colours.
            style.GradientAngle = 0f;
            Bitmap across = Draw(100, 20, g => style.Paint(g, new Rectangle(0, 0, 100, 20)));
            Near(Color.Red, across.GetPixel(0, 10), 20);
            Near(Color.Blue, across.GetPixel(99, 10), 20);

            style.GradientAngle = 90f;
            Bitmap down = Draw(20, 100, g => style.Paint(g, new Rectangle(0, 0, 20, 100)));
            Near(Color.Red, down.GetPixel(10, 0), 20);
            Near(Color.Blue, down.GetPixel(10, 99), 20);
            // At 90 degrees, pixels at the same height match within 2, so the colour changes only
            // downwards.
            Near(down.GetPixel(0, 50), down.GetPixel(19, 50), 2);
        }

        [Fact]
        public void TheBlendPlacesTheEndColourAtItsPositions()
        {
            PaintStyle style = new PaintStyle();
            style.GradientStartColor = Color.Red;
            style.GradientEndColor = Color.Blue;
            style.GradientAngle = 0f;
            // Stops (0, 0), (1, 0.5) and (0, 1) run red, then blue at the middle, then back to
            // red.
            style.GradientBlend.Add(Blend(0f, 0f));
            style.GradientBlend.Add(Blend(1f, 0.5f));
            style.GradientBlend.Add(Blend(0f, 1f));
            Bitmap bitmap = Draw(100, 10, g => style.Paint(g, new Rectangle(0, 0, 100, 10)));
            Near(Color.Red, bitmap.GetPixel(0, 5), 20);
            Near(Color.Blue, bitmap.GetPixel(50, 5), 20);
            Near(Color.Red, bitmap.GetPixel(99, 5), 20);
        }

        [Fact]
        public void ASolidBorderIsTheOuterRingAndLeavesTheInnerRectangle()
        {
            BorderStyle border = new BorderStyle();
            border.BorderType = BorderTypes.Solid;
            border.SolidColor = Color.Blue;
            Bitmap bitmap = Draw(20, 10, g => border.Paint(g, new Rectangle(0, 0, 20, 10)));
            // The solid border is one pixel wide: the edge pixels at x 0, x 19 and y 9 are blue,
            // while (1, 1) is left white.
            Near(Color.Blue, bitmap.GetPixel(0, 5), 0);
            Near(Color.Blue, bitmap.GetPixel(19, 5), 0);
            Near(Color.Blue, bitmap.GetPixel(10, 9), 0);
            Near(Color.White, bitmap.GetPixel(1, 1), 0);
            // Worked: Solid takes one pixel per side, so 20 by 10 becomes 18 by 8 at (1, 1).
            // Raised takes two, giving 16 by 6 at (2, 2). None keeps the full rectangle and paints
            // nothing.
            Assert.Equal(new Rectangle(1, 1, 18, 8), border.GetInnerRectangle(new Rectangle(0, 0, 20, 10)));

            border.BorderType = BorderTypes.Raised;
            Assert.Equal(new Rectangle(2, 2, 16, 6), border.GetInnerRectangle(new Rectangle(0, 0, 20, 10)));
            border.BorderType = BorderTypes.None;
            Assert.Equal(new Rectangle(0, 0, 20, 10), border.GetInnerRectangle(new Rectangle(0, 0, 20, 10)));
            Bitmap none = Draw(20, 10, g => border.Paint(g, new Rectangle(0, 0, 20, 10)));
            Near(Color.White, none.GetPixel(0, 5), 0);
        }

        [Fact]
        public void ARaisedBorderIsLightAtTheTopLeftAndDarkAtTheBottomRight()
        {
            BorderStyle border = new BorderStyle();
            border.BorderType = BorderTypes.Raised;
            border.SolidColor = Color.Gray;
            Bitmap bitmap = Draw(20, 20, g => border.Paint(g, new Rectangle(0, 0, 20, 20)));
            // On a gray raised border, the top edge must be brighter than the bottom and the left
            // brighter than the right.
            Assert.True(bitmap.GetPixel(10, 0).GetBrightness() > bitmap.GetPixel(10, 19).GetBrightness());
            Assert.True(bitmap.GetPixel(0, 10).GetBrightness() > bitmap.GetPixel(19, 10).GetBrightness());
        }

        /// <summary>
        /// Fills in black the outline returned by GetGraphicsPath, with all four corners in the
        /// given shape and an EdgeRadius of 8. The corner rectangle is passed separately from the
        /// area so that it can limit the corners.
        /// </summary>
        private static Bitmap FillShape(BorderShapes shape, Rectangle area, Rectangle corner)
        {
            BorderStyle border = new BorderStyle();
            border.EdgeRadius = 8;
            border.BorderShape = new BorderShape(shape, shape, shape, shape);
            return Draw(area.Width, area.Height, g =>
            {
                using (GraphicsPath path = border.GetGraphicsPath(area, corner))
                    g.FillPath(Brushes.Black, path);
            });
        }

        [Fact]
        public void TheCornerShapesCutTheCorners()
        {
            Rectangle area = new Rectangle(0, 0, 40, 30);
            Bitmap square = FillShape(BorderShapes.Rectangular, area, area);
            // Rectangular corners keep even the very corner pixel.
            Near(Color.Black, square.GetPixel(0, 0), 0);

            Bitmap round = FillShape(BorderShapes.Round, area, area);
            // With radius 8, a round corner leaves (0, 0) and (1, 1) outside, while the middle of
            // the top edge at (20, 0) is filled.
            Near(Color.White, round.GetPixel(0, 0), 0);
            Near(Color.White, round.GetPixel(1, 1), 0);
            Near(Color.Black, round.GetPixel(20, 0), 0);

            Bitmap chamfer = FillShape(BorderShapes.Chamfer, area, area);
            // A chamfer cuts the corner diagonally, so (2, 2) is outside while (10, 0) on the top
            // edge is inside.
            Near(Color.White, chamfer.GetPixel(2, 2), 0);
            Near(Color.Black, chamfer.GetPixel(10, 0), 0);

            // Circle corners are half the shorter side: the middle of the short sides is reached,
            // but points a quarter of the height from the corner are not.
            Bitmap circle = FillShape(BorderShapes.Circle, area, area);
            // Worked: the shorter side 30 gives radius 15 about centre (15, 15). At y 6 the arc
            // lies 15 − √(225 − 81) = 3 pixels in, so x 1 is outside, while (0, 15) touches the
            // left side.
            Near(Color.Black, circle.GetPixel(0, 15), 0);
            Near(Color.White, circle.GetPixel(1, 6), 0);
        }

        [Fact]
        public void TheCornerRectangleLimitsTheCornerSize()
        {
            Rectangle area = new Rectangle(0, 0, 40, 30);
            // With the 6-pixel-high corner rectangle, (1, 6), outside in the previous test, is now
            // filled, while (0, 0) is still cut.
            Bitmap limited = FillShape(BorderShapes.Circle, area, new Rectangle(0, 0, 40, 6));
            Near(Color.Black, limited.GetPixel(1, 6), 0);
            Near(Color.White, limited.GetPixel(0, 0), 0);
        }

        [Fact]
        public void AnOffice2003BorderTakesTheColourAskedFor()
        {
            BorderStyle border = new BorderStyle();
            border.SolidColor = Color.Lime;
            Rectangle r = new Rectangle(0, 0, 10, 10);
            // With the Office 2003 flag set, MenuStripBorder paints Office2003Colors.MenuBorder.
            // Custom, or the flag cleared, falls back to SolidColor. None paints nothing, here
            // through the overload that takes two rectangles.
            Near(Office2003Colors.MenuBorder, Draw(10, 10, g => border.Paint(g, r, true, Office2003BorderColors.MenuStripBorder)).GetPixel(0, 5), 0);
            Near(Color.Lime, Draw(10, 10, g => border.Paint(g, r, true, Office2003BorderColors.Custom)).GetPixel(0, 5), 0);
            Near(Color.Lime, Draw(10, 10, g => border.Paint(g, r, false, Office2003BorderColors.MenuStripBorder)).GetPixel(0, 5), 0);
            Near(Color.White, Draw(10, 10, g => border.Paint(g, r, r, true, Office2003BorderColors.None)).GetPixel(0, 5), 0);
        }

        [Fact]
        public void AGradientBorderRunsFromItsStartToItsEndColour()
        {
            BorderStyle border = new BorderStyle();
            border.PaintType = BorderPaintTypes.Gradient;
            border.GradientStartColor = Color.Red;
            border.GradientEndColor = Color.Blue;
            // Sampled just inside the top and bottom of the left edge of a 60-pixel-high border,
            // with tolerance 30 because the gradient changes along the edge.
            Bitmap bitmap = Draw(20, 60, g => border.Paint(g, new Rectangle(0, 0, 20, 60)));
            Near(Color.Red, bitmap.GetPixel(0, 1), 30);
            Near(Color.Blue, bitmap.GetPixel(0, 58), 30);
        }

        [Fact]
        public void Office2007PaintingFollowsTheSchemeAndTheState()
        {
            PaintStyle style = new PaintStyle();
            Rectangle r = new Rectangle(0, 0, 20, 20);
            // Only colour relations are checked, since exact scheme colours are not fixed here.
            // Blue must be clearly bluish and ObsidianBlack nearly neutral. The Hot state must
            // have red well above blue.
            Color blue = Draw(20, 20, g => style.PaintOffice2007Background(g, r, Office2007Schemes.Blue, Office2007BackgroundItem.Panel, ControlStates.Normal)).GetPixel(10, 15);
            Color black = Draw(20, 20, g => style.PaintOffice2007Background(g, r, Office2007Schemes.ObsidianBlack, Office2007BackgroundItem.Panel, ControlStates.Normal)).GetPixel(10, 15);
            Color hover = Draw(20, 20, g => style.PaintOffice2007Background(g, r, Office2007Schemes.Blue, Office2007BackgroundItem.Panel, ControlStates.Hot)).GetPixel(10, 15);
            Assert.True(blue.B > blue.R + 20);
            Assert.True(Math.Abs(black.R - black.B) < 10);
            Assert.True(hover.R > hover.B + 50);

            // A Transparent paint type makes the Office 2007 background paint nothing.
            style.PaintType = PaintTypes.Transparent;
            Near(Color.White, Draw(20, 20, g => style.PaintOffice2007Background(g, r, Office2007Schemes.Blue, Office2007BackgroundItem.Panel, ControlStates.Normal)).GetPixel(10, 15), 0);
        }

        /// <summary>
        /// Counts every refresh request from a style it owns, through either overload.
        /// </summary>
        private class Owner : IRefreshable
        {
            public int Refreshes;
            public void DoRefresh() { Refreshes++; }
            public void DoRefresh(Rectangle r) { Refreshes++; }
        }

        [Fact]
        public void AChangeDeepInAStyleRefreshesItsOwner()
        {
            Owner owner = new Owner();
            ContainerStyle style = new ContainerStyle();
            style.Parent = owner;
            // A corner change inside the border and a blend stop added inside the background each
            // reach the owner as exactly one refresh. Setting Parent adds none, giving 2.
            style.BorderStyle.BorderShape.TopLeft = BorderShapes.Round;
            style.BackgroundStyle.GradientBlend.Add(Blend(1f, 1f));
            Assert.Equal(2, owner.Refreshes);
        }

        [Fact]
        public void ACloneKeepsItsOwnBlendAndShape()
        {
            BorderStyle border = new BorderStyle();
            border.GradientBlend.Add(Blend(0.5f, 0.5f));
            // Clone copies the blend list and the corner shape deeply, so editing the copy leaves
            // the original's Factor at 0.5 and its TopLeft unchanged.
            BorderStyle copy = (BorderStyle)border.Clone();
            copy.GradientBlend[0].Factor = 1f;
            copy.BorderShape.TopLeft = BorderShapes.Round;
            Assert.Equal(0.5f, border.GradientBlend[0].Factor);
            Assert.Equal(BorderShapes.Square, border.BorderShape.TopLeft);
        }
    }
}
