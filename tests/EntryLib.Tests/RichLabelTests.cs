/*
 * Checks how ELRichLabel parses its markup into the Links list and raises LinkClick with a link's
 * HRef. ClickableRichLabel finds a link through the label's own hit testing, GetLinkAt, and clicks
 * there with OnMouseClick, so the click takes the same path as a user's. The tests cover quoting
 * and styles in a table, how text, whitespace and entities become link text and HRef, replacing
 * the text, Host tracking and a disabled label.
 */
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.EntryLib;
using Draterio.Windows.Forms.v1.EntryLib.RichLabel;
using Xunit;

namespace EntryLib.Tests
{
    /// <summary>
    /// Link parsing and link clicks of ELRichLabel, which the sample launcher (FrmMain) and the
    /// SelleVel side bar switch on e.HRef.
    /// </summary>
    public class RichLabelTests
    {
        /// <summary>
        /// Clicks the label where its layout put a link, as a user would.
        /// </summary>
        private class ClickableRichLabel : ELRichLabel
        {
            /// <summary>
            /// Scans the label on a grid of every second pixel and clicks the first point where
            /// GetLinkAt returns the link. It returns false if the link was given no area by the
            /// layout.
            /// </summary>
            public bool ClickLink(ELRichLabelLink Link)
            {
                for (int y = 0; y < Height; y += 2)
                    for (int x = 0; x < Width; x += 2)
                        if (GetLinkAt(new Point(x, y)) == Link)
                        {
                            OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                            return true;
                        }
                return false;
            }
        }

        [Fact]
        public void ClickingALinkRaisesLinkClickWithItsHRef()
        {
            ClickableRichLabel MyLabel = new ClickableRichLabel();
            MyLabel.Size = new Size(400, 200);
            // The style is registered under the name used in the class attributes. The markup
            // gives that name both quoted and unquoted, and single and double quotes around href.
            ELRichLabelElementStyle MyStyle = new ELRichLabelElementStyle();
            MyStyle.Name = "StlLink";
            MyLabel.ElementStyles.Add(MyStyle);
            MyLabel.Text = "<table><tr><td><a href=\"KFormManager\" class=\"StlLink\">Form manager</a></td>" +
                "<td><a href='ELTab' class=StlLink>Tab</a></td></tr></table>";
            string MyHRef = null;
            MyLabel.LinkClick += delegate(object sender, LinkClickEventArgs e) { MyHRef = e.HRef; };

            // The second link is clicked first, so the HRef checked must come from the link that
            // was hit, not from the first one.
            Assert.True(MyLabel.ClickLink(MyLabel.Links[1]));
            Assert.Equal("ELTab", MyHRef);
            Assert.True(MyLabel.ClickLink(MyLabel.Links[0]));
            Assert.Equal("KFormManager", MyHRef);
        }

        [Fact]
        public void LinksAreListedInOrderWithTheirTextAndDecodedHRef()
        {
            ELRichLabel MyLabel = new ELRichLabel();
            MyLabel.Text = "<!-- <a href=\"Hidden\">x</a> --><B>Menu</B><br/>" +
                "<A HREF=\"LnkItem1\">Backup\r\n   and  <i>Restore</i></a> <a>no href</a> " +
                "<a href=\"a&amp;b\">1 &lt; 2</a><a href=\"Open\">unclosed";

            // The anchor inside the comment and the anchor without href are not listed, which
            // leaves three links.
            Assert.Equal(3, MyLabel.Links.Count);
            Assert.Equal("LnkItem1", MyLabel.Links[0].HRef);
            // The line break and runs of spaces become single spaces, and the text of the nested
            // italic tag is part of the link text. Entities are decoded in both HRef and text.
            Assert.Equal("Backup and Restore", MyLabel.Links[0].Text);
            Assert.Equal("a&b", MyLabel.Links[1].HRef);
            Assert.Equal("1 < 2", MyLabel.Links[1].Text);
            // An anchor that is never closed takes the text to the end of the markup.
            Assert.Equal("Open", MyLabel.Links[2].HRef);
            Assert.Equal("unclosed", MyLabel.Links[2].Text);
        }

        [Fact]
        public void SettingTextReplacesTheLinksAndHostRemembersThePreviousOne()
        {
            ELRichLabel MyLabel = new ELRichLabel();
            MyLabel.Text = "<a href=\"One\">1</a><a href=\"Two\">2</a>";
            MyLabel.Host = 0;
            // Moving Host from 0 to 1 leaves 0 in PreviousHost.
            MyLabel.Host = MyLabel.Links.IndexOf(MyLabel.Links[1]);
            Assert.Equal(1, MyLabel.Host);
            Assert.Equal(0, MyLabel.PreviousHost);

            // New text replaces the links rather than adding to them.
            MyLabel.Text = "<a href=\"Three\">3</a>";
            Assert.Single(MyLabel.Links);
            Assert.Equal("Three", MyLabel.Links[0].HRef);
        }

        [Fact]
        public void ADisabledLabelRaisesNoLinkClick()
        {
            ClickableRichLabel MyLabel = new ClickableRichLabel();
            MyLabel.Size = new Size(200, 50);
            MyLabel.Text = "<a href=\"X\">link</a>";
            bool MyClicked = false;
            MyLabel.LinkClick += delegate { MyClicked = true; };
            MyLabel.Enabled = false;
            // The link is still laid out, so ClickLink finds and clicks it, but a disabled label
            // raises no LinkClick.
            Assert.True(MyLabel.ClickLink(MyLabel.Links[0]));
            Assert.False(MyClicked);
        }
    }
}
