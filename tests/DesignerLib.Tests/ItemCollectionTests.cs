/*
 * Exercises InnerListBox's item collections: the Items list and the views over it that filter by
 * selection or check state. Each test gets a fresh list box holding a, b and c, changes state
 * through one view, and asserts how the other views and the events follow. The tests also require
 * that an item belongs to a single list, that removing the selected item clears the selection, and
 * that an insert into a bound BindingList reaches Items at the same index.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DesignerLib;
using Xunit;

namespace DesignerLib.Tests
{
    public class ItemCollectionTests
    {
        private readonly InnerListBox ListBox = new InnerListBox();
        private readonly DGLListBoxItem A = new DGLListBoxItem("a");
        private readonly DGLListBoxItem B = new DGLListBoxItem("b");
        private readonly DGLListBoxItem C = new DGLListBoxItem("c");

        public ItemCollectionTests()
        {
            ListBox.Items.Add(A);
            ListBox.Items.Add(B);
            ListBox.Items.Add(C);
        }

        [Fact]
        public void SelectionViewsFollowTheSelectedItem()
        {
            int raised = 0;
            ListBox.SelectedIndexChanged += delegate { raised++; };
            // Selecting through SelectedItem must update the index and the selected and unselected
            // views, and raise SelectedIndexChanged once.
            ListBox.SelectedItem = B;
            Assert.Equal(1, ListBox.SelectedIndex);
            Assert.Same(B, ListBox.SelectedItems[0]);
            Assert.Equal(2, ListBox.UnselectedItems.Count);
            Assert.Equal(1, raised);

            // Setting the index to 2 moves the selection from b to c, so b is deselected and
            // SelectedIndices holds only 2.
            ListBox.SelectedIndex = 2;
            Assert.False(B.Selected);
            Assert.Equal(new[] { 2 }, ToArray(ListBox.SelectedIndices));
        }

        [Fact]
        public void RemovingFromACheckedViewMovesToTheNextState()
        {
            int raised = 0;
            ListBox.CheckedItemsChanged += delegate { raised++; };
            ListBox.CheckedItems.Add(A);
            Assert.Equal(1, ListBox.CheckedItems.Count);
            Assert.Equal(2, ListBox.UncheckedItems.Count);

            // With indeterminate checks allowed, removing an item from the checked view sets it to
            // Indeterminate instead of Unchecked; the two raised events count the add and this
            // remove.
            ListBox.AllowIndeterminateCheck = true;
            ListBox.CheckedItems.Remove(A);
            Assert.Equal(CheckState.Indeterminate, A.CheckState);
            Assert.Same(A, ListBox.IndeterminateCheckedItems[0]);
            Assert.Equal(2, raised);
        }

        [Fact]
        public void RemovingASelectedItemChangesTheSelection()
        {
            ListBox.SelectedItem = C;
            int raised = 0;
            ListBox.SelectedIndexChanged += delegate { raised++; };
            // Removing c, which was selected at index 2, leaves no selection and raises
            // SelectedIndexChanged once.
            ListBox.Items.Remove(C);
            Assert.Equal(2, ListBox.Items.Count);
            Assert.Equal(-1, ListBox.SelectedIndex);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void ClearOfTheSelectionKeepsTheItems()
        {
            ListBox.SelectedItem = A;
            // Clearing the selected view only deselects; it must not remove items from the list.
            ListBox.SelectedItems.Clear();
            Assert.Equal(3, ListBox.Items.Count);
            Assert.Empty(ListBox.SelectedItems);
        }

        [Fact]
        public void ItemsOfAnotherListAreRefused()
        {
            InnerListBox other = new InnerListBox();
            // A already belongs to the fixture's list, so both the Items and the SelectedItems of
            // another list refuse it.
            Assert.Throws<ArgumentException>(() => other.Items.Add(A));
            Assert.Throws<ArgumentException>(() => other.SelectedItems.Add(A));
        }

        /// <summary>
        /// Copies an IndexCollection into an array so that xUnit can compare it with an expected
        /// array.
        /// </summary>
        private static int[] ToArray(IndexCollection indices)
        {
            int[] array = new int[indices.Count];
            indices.CopyTo(array, 0);
            return array;
        }

        [Fact]
        public void ARowInsertedIntoTheBoundListTakesItsPlaceAmongTheItems()
        {
            BindingList<string> Data = new BindingList<string> { "a", "c" };
            using (Form MyForm = new Form())
            {
                // The list box is put on a form first because WinForms data binding takes its
                // BindingContext from the parent form.
                MyForm.Controls.Add(ListBox);
                ListBox.DataSource = Data;
                // Inserting b at index 1 of the bound data must place the new item between a and c
                // rather than at the end.
                Data.Insert(1, "b");
                Assert.Equal(new[] { "a", "b", "c" }, new[] { ListBox.Items[0].Value, ListBox.Items[1].Value, ListBox.Items[2].Value });
            }
        }
    }
}
