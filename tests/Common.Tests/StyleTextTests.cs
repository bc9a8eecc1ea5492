/*
 * Tests TextStyle painting and measuring. Ink paints text into a 200 by 60 area and returns the
 * box of its dark pixels, from which alignment, right-to-left mirroring, indents and glow are
 * checked. The measuring tests check MeasureStringWithText, then how
 * CalculateTextImageItemRectangle and CalculateTextImageContentSize place an image beside or above
 * the text with a 3-pixel gap.
 */
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Xunit;

namespace Common.Tests
{
    public class StyleTextTests
    {
        /// <summary>
        /// Shared paint area; the fixed numbers in the layout assertions are derived from its 200
        /// by 60 size.
        /// </summary>
        private static readonly Rectangle Area = new Rectangle(0, 0, 200, 60);

        /// <summary>
        /// The bounds of the non-white pixels of the text painted in Area.
        /// </summary>
        private static Rectangle Ink(TextStyle style, RightToLeft rightToLeft)
        {
            using (Bitmap bitmap = new Bitmap(Area.Width, Area.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    style.Paint(g, Area, rightToLeft);
                }
                // The box starts inverted, with left and top at the far edges and right and bottom
                // at −1, so the first dark pixel sets it. Pixels darker than brightness 0.8 count
                // as ink, which leaves out faint antialiasing.
                int left = Area.Width, top = Area.Height, right = -1, bottom = -1;
                for (int y = 0; y < bitmap.Height; y++)
                    for (int x = 0; x < bitmap.Width; x++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.8f)
                        {
                            left = System.Math.Min(left, x); right = System.Math.Max(right, x);
                            top = System.Math.Min(top, y); bottom = System.Math.Max(bottom, y);
                        }
                // Adding 1 to right and bottom makes the box exclusive. When no pixel was dark,
                // right is still −1 and the result is Rectangle.Empty.
                return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
            }
        }

        /// <summary>
        /// Black text on the white bitmap so that Ink can find it.
        /// </summary>
        private static TextStyle Style(string text, ContentAlignment align)
        {
            TextStyle style = new TextStyle();
            style.Text = text;
            style.ForeColor = Color.Black;
            style.TextAlign = align;
            return style;
        }

        [Fact]
        public void TheTextStandsWhereItsAlignmentSays()
        {
            Rectangle topLeft = Ink(Style("WWW", ContentAlignment.TopLeft), RightToLeft.No);
            Rectangle bottomRight = Ink(Style("WWW", ContentAlignment.BottomRight), RightToLeft.No);
            Rectangle middle = Ink(Style("WWW", ContentAlignment.MiddleCenter), RightToLeft.No);
            // The thresholds leave room for font bearings. Top-left ink starts within 10 and 15
            // pixels of the corner, bottom-right ink ends within 10 and 15 of the opposite corner,
            // and centred ink has its middle within 10 of (100, 30).
            Assert.True(topLeft.Left < 10 && topLeft.Top < 15);
            Assert.True(bottomRight.Right > 190 && bottomRight.Bottom > 45);
            Assert.InRange((middle.Left + middle.Right) / 2, 90, 110);
            Assert.InRange((middle.Top + middle.Bottom) / 2, 20, 40);
        }

        [Fact]
        public void RightToLeftMirrorsTheAlignmentAndTheIndentMovesTheText()
        {
            TextStyle style = Style("WWW", ContentAlignment.MiddleLeft);
            // With RightToLeft.Yes, a MiddleLeft alignment puts the text against the right edge.
            Assert.True(Ink(style, RightToLeft.Yes).Right > 190);
            int plain = Ink(style, RightToLeft.No).Left;
            style.TextIndent.Left = 30;
            // A left indent of 30 shifts the ink right by 30, give or take 2 pixels of rounding.
            Assert.InRange(Ink(style, RightToLeft.No).Left - plain, 28, 32);
        }

        [Fact]
        public void MeasuringCountsTheTextItsIndentAndItsGlow()
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                TextStyle style = new TextStyle();
                SizeF shortText = style.MeasureStringWithText(g, RightToLeft.No, "W");
                SizeF longText = style.MeasureStringWithText(g, RightToLeft.No, "WWWWWW");
                // Six Ws must measure more than three times one W, so the width follows the text
                // passed in.
                Assert.True(longText.Width > shortText.Width * 3);

                style.TextIndent.Left = 10;
                style.TextIndent.Bottom = 4;
                SizeF indented = style.MeasureStringWithText(g, RightToLeft.No, "W");
                // The indent adds to the measured size, left 10 to the width and bottom 4 to the
                // height, compared to one decimal place.
                Assert.Equal(shortText.Width + 10, indented.Width, 1);
                Assert.Equal(shortText.Height + 4, indented.Height, 1);

                style.TextType = TextTypes.Glowing;
                style.GlowOffset = 5;
                // Glowing adds the glow offset on both sides, 5 + 5 = 10, to the width. An empty
                // text measures SizeF.Empty.
                Assert.Equal(indented.Width + 10, style.MeasureStringWithText(g, RightToLeft.No, "W").Width, 1);
                Assert.Equal(SizeF.Empty, new TextStyle().MeasureStringWithText(g, RightToLeft.No, ""));
            }
        }

        [Fact]
        public void AnImageAndItsTextShareTheArea()
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                TextStyle style = new TextStyle();
                Size image = new Size(16, 16);
                RelationItemsRectangles left = style.CalculateTextImageItemRectangle(g, "Text", image, Area, RightToLeft.No, ContentAlignment.MiddleLeft);
                // Worked: with MiddleLeft, the 16-pixel image sits at the left and is centred
                // vertically at (60 − 16) / 2 = 22. The text starts after it and the 3-pixel gap,
                // at 16 + 3 = 19, and keeps the full height.
                Assert.Equal(new Rectangle(0, 22, 16, 16), left.ImageRectangle);
                Assert.Equal(Rectangle.FromLTRB(19, 0, 200, 60), left.TextRectangle);

                RelationItemsRectangles mirrored = style.CalculateTextImageItemRectangle(g, "Text", image, Area, RightToLeft.Yes, ContentAlignment.MiddleLeft);
                // Right-to-left mirrors this: the image starts at 200 − 16 = 184 and the text ends
                // at 184 − 3 = 181.
                Assert.Equal(new Rectangle(184, 22, 16, 16), mirrored.ImageRectangle);
                Assert.Equal(Rectangle.FromLTRB(0, 0, 181, 60), mirrored.TextRectangle);

                style.TextImageRelation = TextImageRelation.ImageAboveText;
                RelationItemsRectangles above = style.CalculateTextImageItemRectangle(g, "Text", image, Area, RightToLeft.No, ContentAlignment.MiddleCenter);
                // Worked: ImageAboveText with MiddleCenter puts the image at x (200 − 16) / 2 =
                // 92, y 0, and the text starts at 16 + 3 = 19.
                Assert.Equal(new Rectangle(92, 0, 16, 16), above.ImageRectangle);
                Assert.Equal(Rectangle.FromLTRB(0, 19, 200, 60), above.TextRectangle);

                RelationItemsRectangles noImage = style.CalculateTextImageItemRectangle(g, "Text", Size.Empty, Area, RightToLeft.No, ContentAlignment.MiddleLeft);
                // An empty image size gives an empty image rectangle and leaves the whole area to
                // the text.
                Assert.Equal(Rectangle.Empty, noImage.ImageRectangle);
                Assert.Equal(Area, noImage.TextRectangle);
            }
        }

        [Fact]
        public void TheContentSizeAddsTheImageBesideOrAboveTheText()
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                TextStyle style = new TextStyle();
                Size text = Size.Ceiling(style.MeasureStringWithText(g, RightToLeft.No, "Text"));
                Size image = new Size(16, 40);
                // Beside the text, the content width is text + 3 + 16 and the height is the taller
                // of the two, here the 40-pixel image. Above or below it, the width is the wider
                // of the two and the height is text + 3 + 40.
                Assert.Equal(new Size(text.Width + 3 + 16, 40), style.CalculateTextImageContentSize(g, "Text", image, RightToLeft.No));
                style.TextImageRelation = TextImageRelation.TextAboveImage;
                Assert.Equal(new Size(System.Math.Max(text.Width, 16), text.Height + 3 + 40), style.CalculateTextImageContentSize(g, "Text", image, RightToLeft.No));
            }
        }

        [Fact]
        public void AGlowSurroundsTheTextInTheBackColour()
        {
            TextStyle style = Style("WWW", ContentAlignment.MiddleCenter);
            Rectangle plain = Ink(style, RightToLeft.No);
            style.TextType = TextTypes.Glow;
            style.BackColor = Color.Black;
            style.GlowColorAlpha = 255;
            style.GlowOffset = 4;
            Rectangle glowing = Ink(style, RightToLeft.No);
            // A fully opaque black glow with offset 4 must widen the ink box by more than one
            // pixel on every side.
            Assert.True(glowing.Left < plain.Left - 1 && glowing.Right > plain.Right + 1 && glowing.Top < plain.Top - 1 && glowing.Bottom > plain.Bottom + 1);
        }
    }
}
