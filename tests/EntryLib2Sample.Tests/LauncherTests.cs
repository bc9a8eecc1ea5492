/*
 * Checks that FrmMain's rich label has one link per demonstration and that clicking each link
 * opens the right form. Demos maps every link's HRef to the class name of the form it must open.
 * ClickLink scans the label for a point where its layout placed the link and clicks there.
 * Ui.WhileModal then catches the form that opens, records its type name and closes it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.EntryLib;
using Draterio.Windows.Forms.v1.EntryLib.RichLabel;
using Xunit;

namespace EntryLib2Sample.Tests
{
    /// <summary>
    /// FrmMain: each link of its rich label opens its demonstration modally; Close ends it.
    /// </summary>
    public class LauncherTests
    {
        /// <summary>
        /// The keys must match the label's link HRefs exactly, and the values are the form class
        /// names expected.
        /// </summary>
        private static readonly Dictionary<string, string> Demos = new Dictionary<string, string>
        {
            { "KFormManager", "FrmKFormManager" }, { "KRichToolTip", "FrmKRichToolTip" },
            { "ELRichLabel", "FrmELRichLabel" }, { "ELListBox", "FrmELListBox" },
            { "ELDataGridView", "FrmELDataGridView" }, { "ELModalBox", "FrmELModalBox" },
            { "ELTab", "FrmELTab" }, { "ELProgress", "FrmELProgress" }, { "ELEntryBox", "FrmELEntryBox" },
            { "ELComboBox", "FrmELComboBox" }, { "ELRichPanel", "FrmELRichPanel" },
            { "ContactInfo", "FrmContactDialog" }, { "Login1", "FrmLoginDialog1" }, { "Login2", "FrmLoginDialog2" },
            { "MessageBox", "FrmMessageBox" }, { "MainMenu", "FrmApplicationMainMenu" },
            { "CustomerDetails", "FrmCustomerDialog" }, { "StyleManager", "FrmStyleManager" },
            { "RightToLeft", "FrmRightToLeft" }
        };

        /// <summary>
        /// Clicks the label where its layout put the link, as a user would.
        /// </summary>
        private static void ClickLink(ELRichLabel Label, ELRichLabelLink Link)
        {
            // Points are sampled every 2 pixels in both directions, and the click goes to the
            // first one that hits the link.
            for (int y = 0; y < Label.Height; y += 2)
                for (int x = 0; x < Label.Width; x += 2)
                    if (Ui.Call(Label, "GetLinkAt", new Point(x, y)) == Link)
                    {
                        Ui.Call(Label, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                        return;
                    }
            // No sampled point hit the link, so the test fails and names the link's HRef.
            Assert.True(false, "link " + Link.HRef + " is not on the label");
        }

        [Fact]
        public void EveryLinkOpensItsDemonstration()
        {
            using (FrmMain MyMain = new FrmMain())
            {
                MyMain.Show();
                ELRichLabel MyLabel = Ui.Get<ELRichLabel>(MyMain, "elRichLabel1");
                // Both lists are sorted before they are compared, so link order does not matter.
                // Every link needs exactly one entry in Demos.
                Assert.Equal(Demos.Keys.OrderBy(k => k), MyLabel.Links.Select(l => l.HRef).OrderBy(k => k));

                foreach (ELRichLabelLink MyLink in MyLabel.Links)
                {
                    string MyOpened = null;
                    // The click runs as the Show action, so it blocks while the demonstration is
                    // open modally. The step records the form and closes it, which lets the loop
                    // go on.
                    Ui.WhileModal(() => ClickLink(MyLabel, MyLink), f => { MyOpened = f.GetType().Name; f.Close(); });
                    Assert.Equal(Demos[MyLink.HRef], MyOpened);
                }
            }
        }

        [Fact]
        public void CloseButtonClosesTheLauncher()
        {
            // No using block here: the test checks that the exit button closes, and so disposes,
            // the shown form.
            FrmMain MyMain = new FrmMain();
            MyMain.Show();
            Ui.Get<ELButton>(MyMain, "ELBtnExit").PerformClick();
            Assert.True(MyMain.IsDisposed);
        }
    }
}
