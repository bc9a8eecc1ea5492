/*
 * Checks the dock container style objects against the contracts their users rely on. A counting
 * owner records every refresh that edits to nested caption, header and button styles raise through
 * the Parent link. IsDefault and the ShouldSerialize methods are probed before and after a single
 * nested edit. Hand-built PaintStyle, TextStyle and BorderStyle objects are then passed to the
 * state styles' Update methods to see which of their values survive.
 */
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib;
using Xunit;

namespace DockLib.Tests
{
    /// <summary>
    /// The container, caption and header styles: how changes travel to the owner, when a style
    /// counts as default, and how the state styles lay their overrides over the base styles.
    /// </summary>
    public class StyleTests
    {
        /// <summary>
        /// Counts calls to either DoRefresh overload alike, so a test can compare the total with
        /// the number of style edits it made.
        /// </summary>
        private class RefreshCounter : IRefreshable
        {
            internal int Count;

            public void DoRefresh()
            {
                Count++;
            }

            public void DoRefresh(Rectangle RefreshRactangle)
            {
                Count++;
            }
        }

        [Fact]
        public void AChangeDeepInTheContainerStyleRefreshesItsOwner()
        {
            DLDockContainerStyle MyStyle = new DLDockContainerStyle();
            RefreshCounter MyOwner = new RefreshCounter();
            MyStyle.Parent = MyOwner;

            // Both edits sit three or four levels below the style that holds the owner, and the
            // test expects exactly one refresh for each, hence the count of 2.
            MyStyle.HeaderStyle.ButtonStyle.StateStyles.HoverStyle.BackgroundSolidColor = Color.Red;
            MyStyle.CaptionStyle.StateStyles.FocusStyle.TextForeColor = Color.Blue;
            Assert.Equal(2, MyOwner.Count);

            DLDockContainerHeaderStyle MyHeader = new DLDockContainerHeaderStyle();
            // The header is built outside MyStyle, yet assigning it and then editing its focus
            // style must together raise the count from 2 to 4, so the swapped-in header has to
            // report to the same owner.
            MyStyle.HeaderStyle = MyHeader;
            MyHeader.StateStyles.FocusStyle.BackgroundGradientAngle = 90;
            Assert.Equal(4, MyOwner.Count);
        }

        [Fact]
        public void AStyleIsDefaultUntilANestedValueChanges()
        {
            DLDockContainerStyle MyStyle = new DLDockContainerStyle();
            Assert.True(MyStyle.IsDefault);
            Assert.False(MyStyle.ShouldSerializeCaptionStyle());

            // One edit deep inside the caption's focus state is enough to clear IsDefault on the
            // outer style and make its caption worth serialising.
            MyStyle.CaptionStyle.StateStyles.FocusStyle.BorderShape = DockContainerCaptionBorderShapes.Chamfer;
            Assert.False(MyStyle.IsDefault);
            Assert.True(MyStyle.ShouldSerializeCaptionStyle());

            DLDockContainerHeaderButtonStyle MyButtons = new DLDockContainerHeaderButtonStyle();
            MyButtons.StateStyles.PressedStyle.BorderBorderType = BorderTypes.Solid;
            Assert.False(MyButtons.IsDefault);
            Assert.True(MyButtons.ShouldSerializeStateStyles());
        }

        [Fact]
        public void SettersTakeTheValuesThatHideACaptionBorderOrAButtonBorder()
        {
            DLDockContainerCaptionStyle MyCaption = new DLDockContainerCaptionStyle();
            // Round is set first so that setting None afterwards is a real change and not a no-op.
            MyCaption.BorderShape = DockContainerCaptionBorderShapes.Round;
            MyCaption.BorderShape = DockContainerCaptionBorderShapes.None;
            Assert.Equal(DockContainerCaptionBorderShapes.None, MyCaption.BorderShape);
            // IsDefault is true again after going back to None, so None is the caption's default
            // shape.
            Assert.True(MyCaption.IsDefault);

            DLDockContainerHeaderButtonStyle MyButtons = new DLDockContainerHeaderButtonStyle();
            MyButtons.BorderType = BorderTypes.NoBorder;
            Assert.Equal(BorderTypes.NoBorder, MyButtons.BorderType);
        }

        [Fact]
        public void AStateStyleOverlaysOnlyTheValuesItSets()
        {
            PaintStyle MyPaintStyle = new PaintStyle();
            MyPaintStyle.GradientStartColor = Color.White;
            MyPaintStyle.GradientEndColor = Color.Black;
            MyPaintStyle.GradientAngle = 45;
            MyPaintStyle.PaintType = PaintTypes.SolidColor;

            DLDockContainerCaptionStateStyle MyFocus = new DLDockContainerCaptionStateStyle();
            MyFocus.BackgroundGradientEndColor = Color.Red;
            GradientBlend MyBlend = new GradientBlend();
            MyBlend.Factor = 0.5f;
            MyBlend.Position = 1f;
            MyFocus.BackgroundGradientBlend.Add(MyBlend);
            // MyFocus sets only the end colour and one blend entry, so those are the only values
            // expected to change on MyPaintStyle.
            MyFocus.UpdatePaintStyle(MyPaintStyle);

            Assert.Equal(Color.White, MyPaintStyle.GradientStartColor);
            Assert.Equal(Color.Red, MyPaintStyle.GradientEndColor);
            Assert.Equal(45f, MyPaintStyle.GradientAngle);
            Assert.Equal(PaintTypes.SolidColor, MyPaintStyle.PaintType);
            Assert.Equal(1, MyPaintStyle.GradientBlend.Count);
            foreach (GradientBlend MyCopy in MyPaintStyle.GradientBlend)
            {
                // Each blend is copied rather than shared, so editing MyBlend later cannot alter
                // the paint style.
                Assert.NotSame(MyBlend, MyCopy);
                Assert.Equal(0.5f, MyCopy.Factor);
            }

            DockContainerCaptionBorderShapes MyShape = DockContainerCaptionBorderShapes.None;
            // MyFocus never sets a shape, yet Round is expected to come back over the passed-in
            // None.
            MyFocus.UpdateBorderShape(ref MyShape);
            Assert.Equal(DockContainerCaptionBorderShapes.Round, MyShape);

            DLDockContainerHeaderStateStyle MyHeaderFocus = new DLDockContainerHeaderStateStyle();
            // The header state style can override the paint type, which the caption run above left
            // as SolidColor.
            MyHeaderFocus.BackgroundPaintType = PaintTypes.Transparent;
            MyHeaderFocus.UpdatePaintStyle(MyPaintStyle);
            Assert.Equal(PaintTypes.Transparent, MyPaintStyle.PaintType);
        }

        [Fact]
        public void AStateStyleGivesDisabledTextTheSystemColoursUnlessItSetsItsOwn()
        {
            DLDockContainerHeaderStateStyle MyState = new DLDockContainerHeaderStateStyle();
            TextStyle MyText = new TextStyle();
            MyText.ForeColor = Color.Navy;

            MyState.UpdateTextStyle(MyText, false);
            Assert.Equal(Color.Navy, MyText.ForeColor);

            // With the flag true and no colour of its own, the state writes
            // SystemColors.ControlDark over Navy.
            MyState.UpdateTextStyle(MyText, true);
            Assert.Equal(SystemColors.ControlDark, MyText.ForeColor);

            MyState.TextForeColor = Color.Orange;
            // Once the state has its own colour, that colour wins even with the flag true.
            MyState.UpdateTextStyle(MyText, true);
            Assert.Equal(Color.Orange, MyText.ForeColor);
        }

        [Fact]
        public void AButtonStateStyleSetsTheBorderOnlyWhereItHasValues()
        {
            BorderStyle MyBorder = new BorderStyle();
            MyBorder.BorderType = BorderTypes.Solid;
            MyBorder.SolidColor = Color.Gray;

            DLDockContainerHeaderButtonStateStyle MyHover = new DLDockContainerHeaderButtonStateStyle();
            MyHover.BorderBorderColor = Color.Red;
            // Only the colour is set, so BorderType must stay Solid while SolidColor becomes Red.
            MyHover.UpdateBorderStyle(MyBorder);

            Assert.Equal(BorderTypes.Solid, MyBorder.BorderType);
            Assert.Equal(Color.Red, MyBorder.SolidColor);
        }
    }
}
