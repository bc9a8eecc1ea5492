/*
 * Tests how ELTab keeps its selection and its child controls in step as pages are hidden, shown
 * and removed. NewTab fills a 300 by 200 tab with pages captioned Page0, Page1 and so on. The
 * tests switch each page's Visible and then check SelectedTabPage, Parent and the shown bounds.
 */
using Draterio.Windows.Forms.v1.EntryLib;
using Xunit;

namespace EntryLib.Tests
{
    /// <summary>
    /// Page hiding in ELTab, as FrmELTab drives it: TabPages[1].Visible = !elCheckBox1.Checked.
    /// </summary>
    public class TabTests
    {
        private static ELTab NewTab(int Pages)
        {
            ELTab MyTab = new ELTab();
            MyTab.Size = new System.Drawing.Size(300, 200);
            for (int i = 0; i < Pages; i++)
            {
                ELTabPage MyPage = new ELTabPage();
                MyPage.CaptionTextStyle.Text = "Page" + i;
                MyTab.TabPages.Add(MyPage);
            }
            return MyTab;
        }

        [Fact]
        public void HidingAPageTakesItOutOfTheTabAndShowingItBringsItBack()
        {
            ELTab MyTab = NewTab(2);
            ELCheckBox MyCheckBox = new ELCheckBox();
            // This handler hides page 1 whenever the box is checked, the same rule the
            // demonstration form uses.
            MyCheckBox.CheckedChanged += delegate { MyTab.TabPages[1].Visible = !MyCheckBox.Checked; };

            // With no selection made, the first page added is the one selected.
            Assert.Same(MyTab.TabPages[0], MyTab.SelectedTabPage);
            MyCheckBox.Checked = true;
            Assert.False(MyTab.TabPages[1].Visible);
            MyTab.SelectedTabPage = MyTab.TabPages[1];
            // Selecting a hidden page is refused, and the selection stays on page 0.
            Assert.Same(MyTab.TabPages[0], MyTab.SelectedTabPage);

            MyCheckBox.Checked = false;
            MyTab.SelectedTabPage = MyTab.TabPages[1];
            // Once page 1 is shown again, it can be selected.
            Assert.Same(MyTab.TabPages[1], MyTab.SelectedTabPage);
        }

        [Fact]
        public void HidingTheSelectedPageSelectsTheNextVisibleOneOrElseThePrevious()
        {
            ELTab MyTab = NewTab(3);
            MyTab.SelectedTabPage = MyTab.TabPages[1];
            MyTab.TabPages[1].Visible = false;
            // Hiding the selected page 1 moves the selection forward to the next visible page, 2.
            Assert.Same(MyTab.TabPages[2], MyTab.SelectedTabPage);

            MyTab.TabPages[2].Visible = false;
            // No page follows 2, and page 1 is hidden, so the selection falls back to page 0.
            Assert.Same(MyTab.TabPages[0], MyTab.SelectedTabPage);

            MyTab.TabPages[0].Visible = false;
            // With every page hidden, nothing is selected.
            Assert.Null(MyTab.SelectedTabPage);
            MyTab.TabPages[2].Visible = true;
            // Showing a page while nothing is selected selects that page.
            Assert.Same(MyTab.TabPages[2], MyTab.SelectedTabPage);
        }

        [Fact]
        public void PagesAreChildrenOfTheTabAndOnlyTheSelectedOneIsShown()
        {
            ELTab MyTab = NewTab(2);
            Assert.Same(MyTab, MyTab.TabPages[1].Parent);
            MyTab.CreateControl();
            MyTab.SelectedTabPage = MyTab.TabPages[1];
            // The cast reads Control.Visible, whether the page control is actually shown: only the
            // selected page is.
            Assert.False(((System.Windows.Forms.Control)MyTab.TabPages[0]).Visible);
            Assert.True(((System.Windows.Forms.Control)MyTab.TabPages[1]).Visible);
            // The selected page fills the tab's PageRectangle.
            Assert.Equal(MyTab.PageRectangle, MyTab.TabPages[1].Bounds);

            ELTabPage MyRemoved = MyTab.TabPages[1];
            MyTab.TabPages.RemoveAt(1);
            Assert.Null(MyRemoved.Parent);
            // Removing a page also detaches it from the tab, and the selection goes back to the
            // remaining page 0.
            Assert.Same(MyTab.TabPages[0], MyTab.SelectedTabPage);
        }
    }
}
