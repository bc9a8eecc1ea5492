/*
 * Tests ListLib's combo boxes, its grid combo and entry columns, and the combo demonstration form.
 * KeyedCombo exposes key presses, and ComboOf fills a combo with items numbered from 0. The tests
 * set selection, check state, values and columns, then check Text, SelectedIndex and how often
 * events fire.
 */
using System;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.ListLib;
using ListLibNet1Sample;
using Xunit;

public class ComboTests
{
    class KeyedCombo : LLComboBox
    {
        /// <summary>
        /// Raises KeyDown with only a key code and no modifier keys.
        /// </summary>
        public void Key(Keys KeyCode) { OnKeyDown(new KeyEventArgs(KeyCode)); }
    }

    static KeyedCombo ComboOf(int Count)
    {
        KeyedCombo Combo = new KeyedCombo();
        // Item i carries the text "Item i" and the number i, so SelectedKey 2 and SelectedValue
        // "Item 2" name the same item.
        for (int i = 0; i < Count; i++) Combo.Items.Add(new LLListBoxItem("Item " + i, i, ""));
        return Combo;
    }

    [Fact]
    public void TheDemoFillsItsCombosAndShowsPickedAndCheckedItems()
    {
        using (FrmLLComboBox Demo = new FrmLLComboBox())
        {
            Demo.Show();
            LLComboBox Standard = (LLComboBox)Demo.Controls["llComboBox1"];
            LLComboBox Checked = (LLComboBox)Demo.Controls["llComboBox2"];
            LLRichComboBox Rich = (LLRichComboBox)Demo.Controls["llRichComboBox1"];
            Assert.Equal(100, Standard.Items.Count);
            Assert.Equal(100, Rich.Rows.Count);
            // The demonstration gives item 7 image index 2 and sign image index 4.
            Assert.Equal(2, Standard.Items[7].ImageIndex);
            Assert.Equal(4, Standard.Items[7].SignImageIndex);

            Standard.SelectedIndex = 7;
            Assert.Equal("Item 7", Standard.Text);
            Checked.Items[0].Checked = true;
            Checked.Items[12].Checked = true;
            // A checked combo joins its checked items in list order, with a comma by default.
            Assert.Equal("Item 0,Item 12", Checked.Text);
            Rich.SelectedIndex = 3;
            Assert.Equal("Item 3", Rich.Text);
            Assert.Equal("Item 3", Rich.Value);
        }
    }

    [Fact]
    public void TheLicenceCheckedControlsRefuseOutsideListLibWhileTheCombosBuildTheirLists()
    {
        // These controls throw a LicenseException when created here, while LLComboBox can be
        // created and starts with no items.
        Assert.Throws<System.ComponentModel.LicenseException>(() => new LLListBox());
        Assert.Throws<System.ComponentModel.LicenseException>(() => new LLTimeLineList());
        Assert.Throws<System.ComponentModel.LicenseException>(() => new LLGridPrintDocument());
        Assert.Throws<System.ComponentModel.LicenseException>(() => new LLCarousel());
        using (LLComboBox Combo = new LLComboBox()) Assert.Empty(Combo.Items);
    }

    [Fact]
    public void APickRaisesSelectedIndexChangedOnceAndArrowKeysStayInTheList()
    {
        using (KeyedCombo Combo = ComboOf(3))
        {
            int Changes = 0;
            Combo.SelectedIndexChanged += delegate { Changes++; };
            Combo.SelectedKey = 2;
            Combo.SelectedValue = "Item 2";
            Assert.Equal("Item 2", Combo.Text);
            // The second call selects the item that is already selected, so SelectedIndexChanged
            // fires only once.
            Assert.Equal(1, Changes);

            Combo.Key(Keys.Down);
            // Down at the last index, 2, stays there.
            Assert.Equal(2, Combo.SelectedIndex);
            Combo.Key(Keys.Up);
            Combo.Key(Keys.Up);
            Combo.Key(Keys.Up);
            // Three Ups from index 2 stop at 0 and do not wrap around.
            Assert.Equal(0, Combo.SelectedIndex);
        }
    }

    [Fact]
    public void ACheckedComboShowsItsCheckedValuesWithItsSeparator()
    {
        using (KeyedCombo Combo = ComboOf(4))
        {
            Combo.ComboBoxType = ListBoxTypes.Checked;
            Combo.CheckedDisplaySeparator = ';';
            int Changes = 0;
            Combo.CheckedItemsChanged += delegate { Changes++; };
            Assert.Equal("", Combo.Text);

            Combo.Items[3].Checked = true;
            Combo.Items[1].Checked = true;
            Combo.Items[2].CheckState = CheckState.Indeterminate;
            // Item 3 was checked first but is shown after item 1, because the text follows list
            // order. The indeterminate item 2 is not shown.
            Assert.Equal("Item 1;Item 3", Combo.Text);
            // All three check-state changes count, including the change to Indeterminate.
            Assert.Equal(3, Changes);

            // Arrow keys do not pick in a checked combo, and a selection is not shown.
            Combo.SelectedIndex = 0;
            Combo.Key(Keys.Down);
            Assert.Equal(0, Combo.SelectedIndex);
            Assert.Equal("Item 1;Item 3", Combo.Text);
        }
    }

    [Fact]
    public void ARichComboShowsItsDisplayColumnAndFindsRowsByItsValueColumn()
    {
        using (LLRichComboBox Combo = new LLRichComboBox())
        {
            DataGridViewTextBoxColumn Key = new DataGridViewTextBoxColumn(), Name = new DataGridViewTextBoxColumn();
            Combo.Columns.AddRange(new DataGridViewColumn[] { Key, Name });
            Combo.Rows.Add("ALPTR", "Alpine Traders");
            Combo.Rows.Add("BAYCO", "Bay Company");
            Combo.DisplayColumn = Name;
            Combo.ValueColumn = Key;

            Combo.Value = "BAYCO";
            // "BAYCO" is found in the value column at row 1, and the text comes from that row's
            // display column.
            Assert.Equal(1, Combo.SelectedIndex);
            Assert.Equal("Bay Company", Combo.Text);
            Combo.Value = "NONE";
            Assert.Equal(-1, Combo.SelectedIndex);
            // A value that is in no row clears the selection to -1 and empties the text.
            Assert.Equal("", Combo.Text);

            // The drop-down is wide enough for every column.
            Combo.ShowDropDown();
            // The drop-down is at least as wide as the two columns together.
            Assert.True(Combo.DataGridView.Parent.Width >= Key.Width + Name.Width);
            Combo.CloseDropDown();

            // Only two rows exist, so index 2 is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => Combo.SelectedIndex = 2);
            // The display column must be one of the combo's own columns.
            Assert.Throws<ArgumentException>(() => Combo.DisplayColumn = new DataGridViewTextBoxColumn());
        }
    }

    [Fact]
    public void ACopiedComboColumnHasItsOwnItemsAndDropDownColumns()
    {
        using (RichDataGridViewComboColumn Column = new RichDataGridViewComboColumn())
        {
            for (int i = 0; i < 3; i++) Column.Items.Add(new LLListBoxItem("Item " + i, i, ""));

            using (RichDataGridViewComboColumn Copy = (RichDataGridViewComboColumn)Column.Clone())
            {
                Assert.Equal(3, Column.Items.Count);
                Assert.Equal(new[] { "Item 0", "Item 1", "Item 2" }, new[] { Copy.Items[0].ToString(), Copy.Items[1].ToString(), Copy.Items[2].ToString() });
                // The copy holds its own item objects, with the same texts, not the original's
                // items.
                Assert.NotSame(Column.Items[0], Copy.Items[0]);
            }
        }
        using (RichDataGridViewRichComboColumn Column = new RichDataGridViewRichComboColumn())
        {
            DataGridViewTextBoxColumn Key = new DataGridViewTextBoxColumn(), Name = new DataGridViewTextBoxColumn();
            Column.Columns.AddRange(new DataGridViewColumn[] { Key, Name });
            Column.DisplayColumn = Name;
            Column.ValueColumn = Key;

            using (RichDataGridViewRichComboColumn Copy = (RichDataGridViewRichComboColumn)Column.Clone())
            {
                Assert.Equal(2, Column.Columns.Count);
                // The copy's display and value columns point to its own columns at the same
                // positions, 1 and 0, not to the original's columns.
                Assert.Same(Copy.Columns[1], Copy.DisplayColumn);
                Assert.Same(Copy.Columns[0], Copy.ValueColumn);
            }
        }
    }

    [Fact]
    public void AProperCasedEntryColumnChangesOnlyTheCasing()
    {
        using (DataGridView Grid = new DataGridView())
        {
            RichDataGridViewEntryColumn Column = new RichDataGridViewEntryColumn();
            Grid.Columns.Add(Column);
            Column.ValidationStyle.ValidationType = ValidationTypes.String;
            Column.ValidationStyle.StringValidationStyle.CharacterCasing = Draterio.Windows.Forms.v1.ListLib.CharacterCasing.Proper;
            Grid.Rows.Add();
            DataGridViewCell Cell = Grid.Rows[0].Cells[0];

            // Proper casing puts the first letter of each sentence in upper case and every other
            // letter in lower case.
            Assert.Equal("Hello. World.", Cell.ParseFormattedValue("hELLO. world.", Cell.InheritedStyle, null, null));
            // After ".." the next word also starts in upper case. Dots and the trailing space are
            // kept, and only the letters' case changes.
            Assert.Equal("One..Two. ", Cell.ParseFormattedValue("one..two. ", Cell.InheritedStyle, null, null));
        }
    }
}
