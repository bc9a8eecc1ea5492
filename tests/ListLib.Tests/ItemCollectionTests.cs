/*
 * Tests the item collections behind InnerListBox and InnerTimeLineList: how an item moves between
 * owning lists, how the base ListBox item list keeps in step with the typed Items, how checked and
 * selected views relate to the items, and how keys, values and check toggling behave. ListOf
 * builds a list box whose items use one string for each of the first two constructor arguments.
 * KeyedList exposes OnKeyPress so a key press can be simulated, and Item makes a one-minute
 * time-line entry. Casting to ListBox reaches the base control's own Items.
 */
using System;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.ListLib;
using Xunit;

public class ItemCollectionTests
{
    static InnerListBox ListOf(params string[] Values)
    {
        InnerListBox List = new InnerListBox();
        foreach (string Value in Values) List.Items.Add(new LLListBoxItem(Value, Value, ""));
        return List;
    }

    [Fact]
    public void AnItemAddedToAnotherOwnedListMovesThereAndTheDrawnListsFollow()
    {
        using (InnerListBox First = ListOf("a", "b", "c"))
        using (InnerListBox Second = ListOf("x"))
        {
            LLListBoxItem B = First.Items[1];
            // Inserting an item that First owns into Second moves it. First loses the item, both
            // its typed and base lists shrink to two, and the remaining items stay at matching
            // positions.
            Second.Items.Insert(0, B);

            Assert.False(First.Items.Contains(B));
            Assert.Equal(2, First.Items.Count);
            Assert.Equal(2, ((ListBox)First).Items.Count);
            Assert.Same(First.Items[1], ((ListBox)First).Items[1]);
            Assert.Same(B, ((ListBox)Second).Items[0]);

            // Clearing the typed collection also empties the base ListBox list.
            First.Items.Clear();
            Assert.Empty(((ListBox)First).Items);
            // The non-generic IList route still refuses anything that is not an LLListBoxItem,
            // with ArgumentException.
            Assert.Throws<ArgumentException>(() => ((System.Collections.IList)Second.Items).Add("not an item"));
        }
    }

    [Fact]
    public void AViewOfCheckedItemsOwnsNothing()
    {
        using (InnerListBox List = ListOf("a", "b", "c"))
        {
            int Changes = 0;
            // Counts CheckedItemsChanged; each of the two check changes below should raise it
            // once.
            List.CheckedItemsChanged += delegate { Changes++; };
            List.Items[0].Checked = true;
            List.Items[2].CheckState = CheckState.Indeterminate;

            // CheckedItems holds only fully checked items, so the indeterminate third item turns
            // up in IndeterminateCheckedItems instead. Building these views must not take items
            // away from List, which still has all three.
            LLListBoxItemCollection Checked = List.CheckedItems;
            Assert.Single(Checked);
            Assert.Same(List.Items[0], Checked[0]);
            Assert.Same(List.Items[2], List.IndeterminateCheckedItems[0]);
            Assert.Equal(2, Changes);
            Assert.Equal(3, List.Items.Count);
        }
    }

    [Fact]
    public void SelectionFollowsValuesAndKeys()
    {
        using (InnerListBox List = new InnerListBox())
        {
            List.Items.Add(new LLListBoxItem("One", 1, ""));
            List.Items.Add(new LLListBoxItem("Two", 2, ""));
            // For items built this way, the first constructor argument is what SelectedValue
            // reports and the second is what SelectedKey reports. So key 2 selects the Two item,
            // and value One gives key 1.
            List.SelectedKey = 2;
            Assert.Equal("Two", List.SelectedValue);
            List.SelectedValue = "One";
            Assert.Equal(1, List.SelectedKey);
            // A value that no item has leaves nothing selected instead of keeping the previous
            // item.
            List.SelectedValue = "None";
            Assert.Null(List.SelectedItem);
        }
    }

    [Fact]
    public void CheckTogglingStepsThroughIndeterminateOnlyWhenAllowed()
    {
        using (KeyedList List = new KeyedList())
        {
            List.Items.Add(new LLListBoxItem("a", "a", ""));
            // ListBoxType is set to Checked after the item is added, so the key presses below
            // toggle a check.
            List.ListBoxType = ListBoxTypes.Checked;
            LLListBoxItem Item = List.Items[0];
            List.SelectedIndex = 0;
            // A space toggles the selected item's check. Without AllowIndeterminateCheck it
            // alternates between Checked and Unchecked; once that is allowed, two presses from
            // Unchecked go to Checked and then Indeterminate.
            List.Press(' ');
            Assert.Equal(CheckState.Checked, Item.CheckState);
            List.Press(' ');
            Assert.Equal(CheckState.Unchecked, Item.CheckState);
            List.AllowIndeterminateCheck = true;
            List.Press(' ');
            List.Press(' ');
            Assert.Equal(CheckState.Indeterminate, Item.CheckState);
        }
    }

    class KeyedList : InnerListBox
    {
        /// <summary>
        /// OnKeyPress is protected, so this subclass is how the test calls it.
        /// </summary>
        public void Press(char Key) { OnKeyPress(new KeyPressEventArgs(Key)); }
    }

    static LLTimeLineListItem Item(string Text)
    {
        return new LLTimeLineListItem(Text, TimeSpan.Zero, TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void ATimeLineItemMovesWithinItsListAndTellsOfIt()
    {
        using (InnerTimeLineList List = new InnerTimeLineList())
        {
            LLTimeLineListItem A = Item("a"), B = Item("b"), C = Item("c");
            List.Items.AddRange(new[] { A, B, C });
            int Changes = 0;
            // Each change that actually alters the collection should raise CollectionChanged once.
            List.Items.CollectionChanged += delegate { Changes++; };

            // Move takes an item and its new index. A goes from 0 to the end and B and C shift
            // forward. Moving A again to the index it already has raises nothing.
            List.Items.Move(A, 2);
            Assert.Equal(new[] { B, C, A }, new[] { List.Items[0], List.Items[1], List.Items[2] });
            Assert.Equal(1, Changes);
            List.Items.Move(A, 2);
            Assert.Equal(1, Changes);

            // The index may not go past the last index (2 for three items), and the item has to be
            // in this list already.
            Assert.Throws<ArgumentOutOfRangeException>(() => List.Items.Move(B, 3));
            Assert.Throws<ArgumentException>(() => List.Items.Move(Item("d"), 0));
            List.Items.Remove(C);
            Assert.Equal(2, Changes);
        }
    }

    [Fact]
    public void SelectedFlagsAndSelectedItemsStayInStep()
    {
        using (InnerTimeLineList List = new InnerTimeLineList())
        {
            LLTimeLineListItem A = Item("a"), B = Item("b"), Early = Item("early");
            // An item selected before it is added has to appear in SelectedItems once it is added.
            Early.Selected = true;
            List.Items.AddRange(new[] { A, B, Early });
            Assert.True(List.SelectedItems.Contains(Early));

            A.Selected = true;
            // Adding an item that is already selected does not add it twice, so the count stays at
            // two (Early and A).
            List.SelectedItems.Add(A);
            Assert.Equal(2, List.SelectedItems.Count);

            // Adding through SelectedItems also sets the item's own Selected flag.
            List.SelectedItems.Add(B);
            Assert.True(B.Selected);

            // Removing an item from the list takes it out of SelectedItems. After that, changing
            // its flag no longer affects the list's selection.
            List.Items.Remove(A);
            Assert.False(List.SelectedItems.Contains(A));
            A.Selected = false;
            Assert.Equal(2, List.SelectedItems.Count);

            // Clearing SelectedItems clears the flag of every item it held.
            List.SelectedItems.Clear();
            Assert.False(B.Selected || Early.Selected);

            Early.Selected = true;
            // Clearing Items also empties SelectedItems.
            List.Items.Clear();
            Assert.Empty(List.SelectedItems);
        }
    }
}
