/*
 * Tests ELRichPanel by raising its protected mouse events and its children's focus events
 * directly, without a running form. TestPanel exposes a click and TestTextBox exposes enter and
 * leave, because the On methods behind them are protected. NewPanel builds every panel at 172 by
 * 146 pixels, with a 24-pixel header and a 20-pixel footer. The click points and layout bounds in
 * each test are worked out from those three sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
using Xunit;

namespace EntryLib.Tests
{
    /// <summary>
    /// ELRichPanel as FrmContactDialog and SelleVel use it: header buttons told apart in
    /// HeaderButtonClick, footer hints of the fields, children between header and footer.
    /// </summary>
    public class RichPanelTests
    {
        private class TestPanel : ELRichPanel
        {
            /// <summary>
            /// Sends a left-button down and then an up at the same point, the pair a left click
            /// produces.
            /// </summary>
            public void Press(Point MyPoint)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, MyPoint.X, MyPoint.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, MyPoint.X, MyPoint.Y, 0));
            }
        }

        private class TestTextBox : TextBox
        {
            /// <summary>
            /// Raises Enter and Leave without real focus, so footer hints can be tested with no
            /// window shown.
            /// </summary>
            public void RaiseEnter() { OnEnter(EventArgs.Empty); }
            public void RaiseLeave() { OnLeave(EventArgs.Empty); }
        }

        private static TestPanel NewPanel()
        {
            TestPanel MyPanel = new TestPanel();
            MyPanel.BeginInit();
            MyPanel.Size = new Size(172, 146);
            // With a 24-pixel header, y = 12 lies in the middle of the header band. A filled child
            // should run from 24 to 146 - 20 = 126.
            MyPanel.HeaderStyle.Height = 24;
            MyPanel.FooterStyle.Height = 20;
            MyPanel.EndInit();
            return MyPanel;
        }

        [Fact]
        public void HeaderButtonClickTellsWhichButtonWasPressed()
        {
            TestPanel MyPanel = NewPanel();
            HeaderButton MyRemove = new HeaderButton();
            HeaderButton MyOpen = new HeaderButton();
            MyPanel.HeaderStyle.ButtonStyle.Buttons.Add(MyRemove);
            MyPanel.HeaderStyle.ButtonStyle.Buttons.Add(MyOpen);
            HeaderButton MyClicked = null;
            // Keeps only the last button reported, so each assert sees the button hit by the press
            // just before it.
            MyPanel.HeaderButtonClick += delegate(object sender, HeaderButtonClickEventArgs e) { MyClicked = e.HeaderButton; };

            // Buttons are 24 - 6 pixels square, right-aligned from 4 pixels in, 2 pixels apart.
            MyPanel.Press(new Point(172 - 4 - 9, 12));
            // The press lands at x = 172 - 4 - 9 = 159, the centre of the rightmost 18-pixel
            // button (150 to 168). That button is the first one added.
            Assert.Same(MyRemove, MyClicked);
            // The second button sits 2 pixels further left, from 130 to 148, so its centre is 172
            // - 4 - 18 - 2 - 9 = 139.
            MyPanel.Press(new Point(172 - 4 - 18 - 2 - 9, 12));
            Assert.Same(MyOpen, MyClicked);
            // Buttons left at their default type only raise the event: neither press collapsed or
            // hid the panel.
            Assert.True(MyPanel.Expanded);
            Assert.True(MyPanel.Visible);
        }

        [Fact]
        public void ACloseHeaderButtonHidesThePanel()
        {
            TestPanel MyPanel = NewPanel();
            HeaderButton MyClose = new HeaderButton();
            MyClose.ButtonType = HeaderButtonTypes.Close;
            MyPanel.HeaderStyle.ButtonStyle.Buttons.Add(MyClose);
            // Visible is set to true first, so the false after the press can only come from the
            // Close button.
            MyPanel.Visible = true;
            MyPanel.Press(new Point(172 - 4 - 9, 12));
            Assert.False(MyPanel.Visible);
        }

        [Fact]
        public void AFocusedFieldShowsItsFooterHintUntilItIsLeft()
        {
            TestPanel MyPanel = NewPanel();
            // This is the panel's own footer text, which must come back once no hinted field has
            // focus.
            MyPanel.FooterStyle.TextStyle.Text = "Please enter the contact information";
            TestTextBox MyBirthday = new TestTextBox();
            TestTextBox MyName = new TestTextBox();
            MyPanel.Controls.Add(MyBirthday);
            MyPanel.Controls.Add(MyName);
            Image MyImage = new Bitmap(16, 16);
            MyPanel.SetFooterHintImage(MyBirthday, MyImage);
            MyPanel.SetFooterHintText(MyBirthday, "Birthday of Contact. (Optional)");
            MyPanel.SetShowFooterHint(MyBirthday, true);
            // MyName gets hint text but no ShowFooterHint flag, so entering it must not change the
            // footer.
            MyPanel.SetFooterHintText(MyName, "Not shown");

            // CanExtend is the extender-provider check that lets a child text box take the hint
            // properties.
            Assert.True(MyPanel.CanExtend(MyBirthday));
            MyBirthday.RaiseEnter();
            Assert.Equal("Birthday of Contact. (Optional)", MyPanel.FooterStyle.TextStyle.Text);
            Assert.Same(MyImage, MyPanel.FooterStyle.ForegroundImageStyle.Image);

            MyBirthday.RaiseLeave();
            MyName.RaiseEnter();
            // Leaving the hinted field and entering the unflagged one restores the default text
            // and clears the hint image.
            Assert.Equal("Please enter the contact information", MyPanel.FooterStyle.TextStyle.Text);
            Assert.Null(MyPanel.FooterStyle.ForegroundImageStyle.Image);
        }

        [Fact]
        public void DockedChildrenFillTheSpaceBetweenHeaderAndFooter()
        {
            TestPanel MyPanel = NewPanel();
            Panel MyChild = new Panel();
            MyChild.Dock = DockStyle.Fill;
            MyPanel.Controls.Add(MyChild);
            // PerformLayout runs docking now, so the child's bounds can be read straight away.
            MyPanel.PerformLayout();
            Assert.Equal(24, MyChild.Top);
            Assert.Equal(146 - 20, MyChild.Bottom);

            MyPanel.FooterStyle.Visible = false;
            // No PerformLayout is called here, so the panel must lay out again by itself when the
            // footer is hidden. The child then reaches the bottom of the area inside the container
            // border.
            Assert.Equal(MyPanel.ContainerStyle.BorderStyle.GetInnerRectangle(MyPanel.ClientRectangle).Bottom, MyChild.Bottom);
        }
    }
}
