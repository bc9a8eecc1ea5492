using System;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.StylerLib;
using Xunit;
using BorderStyle = Draterio.Windows.Forms.v1.Common.BorderStyle;

namespace StylerLib.Tests
{
    /// <summary>
    /// The style objects STLStyler paints with: the state styles laid over a caption or edit box
    /// in hover, focus or disabled state, the sign image beside a caption, the mirror's limits,
    /// and the refreshes that climb from any part to the control's style.
    /// </summary>
    public class StyleTests
    {
        private class RefreshCounter : IRefreshable
        {
            public int Count;
            public void DoRefresh() { Count++; }
            public void DoRefresh(Rectangle RefreshRactangle) { Count++; }
        }

        /// <summary>
        /// As DrawCaption paints a hovered caption: the hover style is laid over copies of the
        /// caption's styles, which themselves stay as they were.
        /// </summary>
        [Fact]
        public void AHoveredCaptionPaintsItsHoverBackgroundOverACopy()
        {
            STLCaptionStyle MyCaption = new STLControlStyle().EntryStyle.CaptionStyle;
            MyCaption.BackgroundStyle.PaintType = PaintTypes.Solid;
            MyCaption.BackgroundStyle.SolidColor = Color.White;
            MyCaption.StateStyles.HoverStyle.BackgroundSolidColor = Color.Orange;

            PaintStyle MyHoverBackground = (PaintStyle)MyCaption.BackgroundStyle.Clone();
            MyCaption.StateStyles.HoverStyle.UpdatePaintStyle(MyHoverBackground);
            Bitmap MyShot = new Bitmap(20, 10);
            using (Graphics MyGraphics = Graphics.FromImage(MyShot))
            {
                MyCaption.BackgroundStyle.Paint(MyGraphics, new Rectangle(0, 0, 10, 10));
                MyHoverBackground.Paint(MyGraphics, new Rectangle(10, 0, 10, 10));
            }

            Assert.Equal(Color.White.ToArgb(), MyShot.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Orange.ToArgb(), MyShot.GetPixel(15, 5).ToArgb());
            Assert.Equal(Color.White, MyCaption.BackgroundStyle.SolidColor);
        }
    
        /// <summary>
        /// A state style changes only what it sets: unset colours, BorderTypes.None, no font and
        /// no image leave the caption's values; a set blend is copied, not shared.
        /// </summary>
        [Fact]
        public void ACaptionStateOverlaysOnlyWhatItSets()
        {
            STLCaptionStateStyle MyFocus = new STLCaptionStateStyle();
            MyFocus.BorderSolidColor = Color.Navy;
            MyFocus.TextForeColor = Color.Red;
            MyFocus.BackgroundImage = new Bitmap(4, 4);
            GradientBlend MyBlend = new GradientBlend();
            MyBlend.Factor = 0.5f;
            MyFocus.BackgroundGradientBlend.Add(MyBlend);

            BorderStyle MyBorder = new BorderStyle();
            MyBorder.BorderType = BorderTypes.Dash;
            MyBorder.GradientStartColor = Color.Green;
            PaintStyle MyBackground = new PaintStyle();
            MyBackground.GradientEndColor = Color.Gray;
            TextStyle MyText = new TextStyle();
            Font MyFont = MyText.Font;
            ForegroundImageStyle MyForeground = new ForegroundImageStyle();
            Image MyImage = new Bitmap(2, 2);
            MyForeground.Image = MyImage;
            BackgroundImageStyle MyBackgroundImage = new BackgroundImageStyle();

            MyFocus.UpdateBorderStyle(MyBorder);
            MyFocus.UpdatePaintStyle(MyBackground);
            MyFocus.UpdateTextStyle(MyText);
            MyFocus.UpdateForegroundImageStyle(MyForeground);
            MyFocus.UpdateBackgroundImageStyle(MyBackgroundImage);
            MyBlend.Factor = 1f;

            Assert.Equal(Color.Navy, MyBorder.SolidColor);
            Assert.Equal(BorderTypes.Dash, MyBorder.BorderType);
            Assert.Equal(Color.Green, MyBorder.GradientStartColor);
            Assert.Equal(Color.Gray, MyBackground.GradientEndColor);
            Assert.Equal(0.5f, Assert.Single(MyBackground.GradientBlend).Factor);
            Assert.Equal(Color.Red, MyText.ForeColor);
            Assert.Same(MyFont, MyText.Font);
            Assert.Same(MyImage, MyForeground.Image);
            Assert.Same(MyFocus.BackgroundImage, MyBackgroundImage.Image);
        }

        /// <summary>
        /// As DrawEditBox lays the focus style over a copy of the edit box border: an empty blend
        /// keeps the border's, a set one replaces it.
        /// </summary>
        [Fact]
        public void AnEditBoxStateReplacesTheBorderBlendOnlyWhenItHasOne()
        {
            STLEditBoxStyle MyEditBox = new STLEditBoxStyle();
            GradientBlend MyOwnBlend = new GradientBlend();
            MyEditBox.BorderStyle.GradientBlend.Add(MyOwnBlend);
            MyEditBox.StateStyles.FocusStyle.BorderSolidColor = Color.Orange;

            BorderStyle MyFocusBorder = (BorderStyle)MyEditBox.BorderStyle.Clone();
            MyEditBox.StateStyles.FocusStyle.UpdateBorderStyle(MyFocusBorder);
            Assert.Equal(Color.Orange, MyFocusBorder.SolidColor);
            Assert.Equal(1, MyFocusBorder.GradientBlend.Count);

            GradientBlend MyStateBlend = new GradientBlend();
            MyStateBlend.Position = 0.25f;
            MyEditBox.StateStyles.FocusStyle.BorderGradientBlend.Add(MyStateBlend);
            MyEditBox.StateStyles.FocusStyle.BorderGradientBlend.Add(new GradientBlend());
            MyEditBox.StateStyles.FocusStyle.UpdateBorderStyle(MyFocusBorder);
            Assert.Equal(2, MyFocusBorder.GradientBlend.Count);
            Assert.Equal(0.25f, MyFocusBorder.GradientBlend[0].Position);
            Assert.NotSame(MyStateBlend, MyFocusBorder.GradientBlend[0]);
            Assert.Same(MyOwnBlend, Assert.Single(MyEditBox.BorderStyle.GradientBlend));
        }

        /// <summary>
        /// The sign image is centred in its square and shrunk to fit; without an Image the image
        /// list's entry is drawn, and an index past the list draws nothing.
        /// </summary>
        [Fact]
        public void ASignImageIsCentredAndShrunkIntoItsSquare()
        {
            Bitmap MyWide = new Bitmap(40, 20);
            using (Graphics MyGraphics = Graphics.FromImage(MyWide))
                MyGraphics.Clear(Color.Red);
            STLSignImageStyle MySign = new STLSignImageStyle();
            MySign.Image = MyWide;
            Bitmap MyShot = new Bitmap(60, 20);
            using (Graphics MyGraphics = Graphics.FromImage(MyShot))
                MySign.Paint(MyGraphics, new Rectangle(10, 0, 20, 20));

            Assert.Equal(Color.Red.ToArgb(), MyShot.GetPixel(20, 10).ToArgb());
            Assert.Equal(0, MyShot.GetPixel(20, 2).A);
            Assert.Equal(0, MyShot.GetPixel(35, 10).A);

            ImageList MyImages = new ImageList();
            Bitmap MyBlue = new Bitmap(16, 16);
            using (Graphics MyGraphics = Graphics.FromImage(MyBlue))
                MyGraphics.Clear(Color.Blue);
            MyImages.Images.Add(MyBlue);
            MySign.Image = null;
            MySign.ImageList = MyImages;
            MySign.ImageIndex = 0;
            using (Graphics MyGraphics = Graphics.FromImage(MyShot))
            {
                MySign.Paint(MyGraphics, new Rectangle(40, 0, 20, 20));
                MySign.ImageIndex = 1;
                MySign.Paint(MyGraphics, new Rectangle(10, 0, 20, 20));
            }
            Assert.Equal(Color.Blue.ToArgb(), MyShot.GetPixel(50, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), MyShot.GetPixel(20, 10).ToArgb());
        }

        [Fact]
        public void TheMirrorRefusesSizesOutsideAPercentage()
        {
            STLMirrorStyle MyMirror = new STLMirrorStyle();
            RefreshCounter MyCounter = new RefreshCounter();
            MyMirror.Parent = MyCounter;

            Assert.Throws<ArgumentException>(() => MyMirror.MirrorSize = 101);
            Assert.Throws<ArgumentException>(() => MyMirror.AlphaRatio = -1);
            MyMirror.AlphaRatio = 0;

            Assert.Equal(50, MyMirror.MirrorSize);
            Assert.Equal(0, MyMirror.AlphaRatio);
            Assert.Equal(1, MyCounter.Count);
            Assert.False(MyMirror.IsDefault);
        }

        /// <summary>
        /// A change anywhere in an entry or panel style, in a part set in place of the first one
        /// too, climbs to the owner, and marks the part as one the designer writes.
        /// </summary>
        [Fact]
        public void AChangeDeepInAStyleReachesItsOwnerAndIsWritten()
        {
            STLControlStyle MyStyle = new STLControlStyle();
            RefreshCounter MyCounter = new RefreshCounter();
            MyStyle.EntryStyle.Parent = MyCounter;
            MyStyle.PanelStyle.Parent = MyCounter;

            MyStyle.EntryStyle.CaptionStyle.StateStyles.HoverStyle.TextForeColor = Color.Red;
            MyStyle.EntryStyle.CaptionStyle.SignImageStyle.ImagePosition = LeftRightAlignment.Left;
            MyStyle.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.BackColor = Color.Yellow;
            MyStyle.PanelStyle.ContainerStyle.BorderStyle.SolidColor = Color.Blue;
            STLHeaderStyle MyHeader = new STLHeaderStyle();
            MyStyle.PanelStyle.HeaderStyle = MyHeader;
            MyHeader.Height = 30;

            Assert.Equal(6, MyCounter.Count);
            Assert.True(MyStyle.EntryStyle.CaptionStyle.ShouldSerializeStateStyles());
            Assert.True(MyStyle.EntryStyle.CaptionStyle.ShouldSerializeSignImageStyle());
            Assert.True(MyStyle.EntryStyle.EditBoxStyle.ShouldSerializeStateStyles());
            Assert.False(MyStyle.EntryStyle.CaptionStyle.StateStyles.ShouldSerializeFocusStyle());
        }
    }
}
