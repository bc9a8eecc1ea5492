/*
 * Tests selection in NLBreadCrumb and NLStepNavigator. In the bread crumb, SelectedItemChanging
 * fires before a change and may fill the item or cancel the change, VisiblePathItems lists the
 * path from RootItem to the selection, and an item not under the root is ignored. In the step
 * navigator, an out-of-range SelectedIndex keeps the current index and raises no
 * SelectedItemChanged, and removing the selected item leaves the index at -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.NavigationLib;
using Xunit;

namespace NavigationLib.Tests
{
    public class NavigatorTests
    {
        [Fact]
        public void TheBreadCrumbWalksIntoAnItemFilledWhileItIsChosen()
        {
            NLBreadCrumb bar = new NLBreadCrumb();
            NLBreadCrumbItem root = bar.RootItem;
            NLBreadCrumbItem drive = new NLBreadCrumbItem("C:");
            root.Items.Add(drive);
            // The handler fills an empty item while it is being chosen, so the item already has a
            // child when the selection is made.
            bar.SelectedItemChanging += delegate(object s, NLBreadCrumbCancelEventArgs e)
            {
                if (e.Item.Items.Count == 0) e.Item.Items.Add(new NLBreadCrumbItem("folder"));
            };

            bar.SelectedItem = drive;

            Assert.Same(drive, bar.SelectedItem);
            Assert.Equal(new[] { root, drive }, bar.VisiblePathItems);
            Assert.Equal("folder", drive.Items[0].Text);

            // Selecting the child and then the root again cuts the visible path back to the root
            // alone.
            bar.SelectedItem = drive.Items[0];
            bar.SelectedItem = root;
            Assert.Equal(new[] { root }, bar.VisiblePathItems);
        }

        [Fact]
        public void ACancelledChangeKeepsTheSelectionAndPath()
        {
            NLBreadCrumb bar = new NLBreadCrumb();
            NLBreadCrumbItem drive = new NLBreadCrumbItem("C:");
            bar.RootItem.Items.Add(drive);
            List<NLBreadCrumbItem> asked = new List<NLBreadCrumbItem>();
            // Records each item asked about and cancels every change.
            bar.SelectedItemChanging += delegate(object s, NLBreadCrumbCancelEventArgs e) { asked.Add(e.Item); e.Cancel = true; };

            bar.SelectedItem = drive;

            Assert.Equal(new[] { drive }, asked);
            // After the cancel, the selection and the path stay at the root, where a new bar
            // starts.
            Assert.Same(bar.RootItem, bar.SelectedItem);
            Assert.Equal(new[] { bar.RootItem }, bar.VisiblePathItems);
        }

        [Fact]
        public void AnItemOutsideTheBarIsNotSelected()
        {
            NLBreadCrumb bar = new NLBreadCrumb();
            int asked = 0;
            bar.SelectedItemChanging += delegate { asked++; };

            // The stray item was never added under RootItem, so setting it does nothing and
            // SelectedItemChanging is never raised.
            bar.SelectedItem = new NLBreadCrumbItem("stray");

            Assert.Same(bar.RootItem, bar.SelectedItem);
            Assert.Equal(0, asked);
        }

        [Fact]
        public void SteppingPastEitherEndKeepsTheSelection()
        {
            NLStepNavigator navigator = new NLStepNavigator();
            for (int i = 0; i < 3; i++)
                navigator.Items.Add(new NLStepNavigatorItem());
            List<NLStepNavigatorItem> changes = new List<NLStepNavigatorItem>();
            navigator.SelectedItemChanged += delegate(object s, NLStepNavigatorEventArgs e) { changes.Add(e.Item); };

            navigator.SelectedIndex = 0;
            // From index 0, stepping to -1 is out of range and is ignored; stepping from 2 to 3 is
            // ignored the same way for three items.
            navigator.SelectedIndex -= 1;
            Assert.Equal(0, navigator.SelectedIndex);
            navigator.SelectedIndex = 2;
            navigator.SelectedIndex += 1;
            Assert.Equal(2, navigator.SelectedIndex);

            // Only the two real changes, to 0 and to 2, raise SelectedItemChanged.
            Assert.Equal(new[] { navigator.Items[0], navigator.Items[2] }, changes);
        }

        [Fact]
        public void RemovingTheSelectedStepLeavesNoSelection()
        {
            NLStepNavigator navigator = new NLStepNavigator();
            NLStepNavigatorItem item = new NLStepNavigatorItem();
            navigator.Items.Add(item);
            navigator.SelectedIndex = 0;

            navigator.Items.Remove(item);

            Assert.Equal(-1, navigator.SelectedIndex);
        }
    }
}
