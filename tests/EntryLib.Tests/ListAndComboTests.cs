/*
 * Checks selection in ELComboBox and ELListBox, then ELCalendar's value and null rules and
 * ELCalculator's key sequences in a second class. Item builds list items with their Selected flag
 * preset, so the combo's first selection comes from its items. Keys presses calculator key codes
 * one after another, and Digit is the base for the digit keys. The calculator and drop-down tests
 * check state after each short run of keys, so each assert depends on the keys pressed before it.
 */
using System;
using Draterio.Windows.Forms.v1.EntryLib;
using Xunit;

namespace EntryLib.Tests
{
    /// <summary>
    /// Selection in ELComboBox and ELListBox as the sample forms drive it.
    /// </summary>
    public class ListAndComboTests
    {
        /// <summary>
        /// Builds a list item with Value and Selected set before it is added to a list.
        /// </summary>
        private static ELListBoxItem Item(string Value, bool Selected)
        {
            ELListBoxItem MyItem = new ELListBoxItem();
            MyItem.Value = Value;
            MyItem.Selected = Selected;
            return MyItem;
        }

        [Fact]
        public void ComboSelectsTheDesignedItemAndFollowsSelectedValue()
        {
            ELComboBox MyCombo = new ELComboBox();
            MyCombo.DropDownStyle = DropDownStyles.DropDownList;
            // The item added with Selected true becomes SelectedIndex 1. The plain string is
            // wrapped in an item whose Value is that string.
            MyCombo.Items.AddRange(new object[] { Item("Office 2003", false), Item("Cool Blue", true), "Soft XP" });
            Assert.Equal(1, MyCombo.SelectedIndex);
            Assert.Equal("Soft XP", MyCombo.Items[2].Value);

            int MyChanges = 0;
            MyCombo.SelectedIndexChanged += delegate { MyChanges++; };
            // Setting SelectedValue selects the item holding that value and moves the Selected
            // flags to it.
            MyCombo.SelectedValue = "Soft XP";
            Assert.Equal(2, MyCombo.SelectedIndex);
            Assert.True(MyCombo.Items[2].Selected);
            Assert.False(MyCombo.Items[1].Selected);
            // Selecting the index that is already selected raises no event, so the count stays at
            // the one change from SelectedValue.
            MyCombo.SelectedIndex = 2;
            Assert.Equal(1, MyChanges);
            Assert.Equal("Soft XP", MyCombo.Text);

            // A value held by no item clears the selection, so the index is -1 and SelectedValue
            // reads null.
            MyCombo.SelectedValue = "Burning Red";
            Assert.Equal(-1, MyCombo.SelectedIndex);
            Assert.Null(MyCombo.SelectedValue);
        }

        [Fact]
        public void OwnerDrawnComboDrawsTheEditBoxWithTheSelectedIndex()
        {
            ELComboBox MyCombo = new ELComboBox();
            MyCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            MyCombo.DropDownStyle = DropDownStyles.DropDownList;
            MyCombo.Size = new System.Drawing.Size(238, 25);
            MyCombo.Items.Add("Arial");
            MyCombo.Items.Add("Courier New");
            // The starting value of -2 can come from no DrawItem call, so the first assert proves
            // the edit box was drawn with index -1 while nothing was selected.
            int MyIndex = -2;
            MyCombo.DrawItem += delegate (object sender, System.Windows.Forms.DrawItemEventArgs e) { MyIndex = e.Index; };
            using (System.Drawing.Bitmap MyBitmap = new System.Drawing.Bitmap(238, 25))
            {
                MyCombo.DrawToBitmap(MyBitmap, new System.Drawing.Rectangle(0, 0, 238, 25));
                Assert.Equal(-1, MyIndex);
                MyCombo.SelectedIndex = 1;
                MyCombo.DrawToBitmap(MyBitmap, new System.Drawing.Rectangle(0, 0, 238, 25));
                Assert.Equal(1, MyIndex);
            }
        }

        [Fact]
        public void TypedTextSelectsTheItemItNames()
        {
            ELComboBox MyCombo = new ELComboBox();
            MyCombo.Items.Add("Daily");
            MyCombo.Items.Add("Weekly");
            // Typed text selects the item with the same text regardless of case. Text that matches
            // no item leaves the index at -1.
            MyCombo.Text = "weekly";
            Assert.Equal(1, MyCombo.SelectedIndex);
            MyCombo.Text = "Yearly";
            Assert.Equal(-1, MyCombo.SelectedIndex);
        }

        [Fact]
        public void CheckBoxComboShowsTheCheckedItemsJoined()
        {
            ELComboBox MyCombo = new ELComboBox();
            MyCombo.ComboBoxType = ListBoxTypes.CheckBox;
            MyCombo.CheckedDisplaySeparator = ';';
            MyCombo.Items.Add("Item 1");
            MyCombo.Items.Add("Item 2");
            MyCombo.Items.Add("Item 3");
            // In a check-box combo, Text joins the selected items in list order with the separator
            // and no spaces, skipping the unselected middle item.
            MyCombo.Items[0].Selected = true;
            MyCombo.Items[2].Selected = true;
            Assert.Equal("Item 1;Item 3", MyCombo.Text);
            Assert.True(MyCombo.Items[0].Selected);
        }

        [Fact]
        public void RemovingTheSelectedRecipientLeavesNoSelection()
        {
            ELListBox MyList = new ELListBox();
            MyList.Items.Add("a@example.org");
            MyList.Items.Add("b@example.org");
            int MyChanges = 0;
            MyList.SelectedIndexChanged += delegate { MyChanges++; };
            MyList.SelectedIndex = 1;
            Assert.Equal("b@example.org", MyList.SelectedItem.Value);

            // Removing the selected item leaves no selection. That counts as the second
            // SelectedIndexChanged, after the one from selecting it.
            MyList.Items.Remove(MyList.SelectedItem);
            Assert.Equal(-1, MyList.SelectedIndex);
            Assert.Equal(2, MyChanges);
            foreach (ELListBoxItem MyItem in MyList.Items)
                Assert.Equal("a@example.org", MyItem.Value);
        }
    }

    /// <summary>
    /// The calendar's selection and null rules, and the calculator's keys.
    /// </summary>
    public class CalendarAndCalculatorTests
    {
        [Fact]
        public void CalendarValueFollowsSelectionAndNullType()
        {
            ELCalendar MyCalendar = new ELCalendar();
            // TodayDate is set so that the Today null type has a known date, separate from the
            // system clock that CurrentDate uses.
            MyCalendar.TodayDate = new DateTime(2009, 1, 15);
            // The time is dropped from the assigned value, and the shown month moves to the first
            // day of the value's month.
            MyCalendar.Value = new DateTime(2009, 7, 19, 13, 0, 0);
            Assert.Equal(new DateTime(2009, 7, 19), MyCalendar.Value);
            Assert.Equal(new DateTime(2009, 7, 1), MyCalendar.MyMonth);

            // With true, the day is added to the selection, and Values lists the days in order.
            // Selecting an already selected day with true removes it, so the other day becomes
            // Value.
            MyCalendar.SelectDay(new DateTime(2009, 7, 21), true);
            Assert.Equal(new DateTime[] { new DateTime(2009, 7, 19), new DateTime(2009, 7, 21) }, MyCalendar.Values);
            MyCalendar.SelectDay(new DateTime(2009, 7, 19), true);
            Assert.Equal(new DateTime(2009, 7, 21), MyCalendar.Value);

            MyCalendar.Value = null;
            Assert.Null(MyCalendar.Value);
            MyCalendar.NullType = NullTypes.Today;
            Assert.Equal(new DateTime(2009, 1, 15), MyCalendar.Value);
            MyCalendar.NullType = NullTypes.CurrentDate;
            Assert.Equal(DateTime.Today, MyCalendar.Value);
        }

        private static void Keys(ELCalculator MyCalculator, params int[] MyKeys)
        {
            foreach (int MyKey in MyKeys) MyCalculator.Press(MyKey);
        }

        /// <summary>
        /// Digit + n is the key for digit n, so the tests rely on the digit keys having consecutive
        /// codes starting at KeyDigit0.
        /// </summary>
        private const int Digit = ELCalculator.KeyDigit0;

        [Fact]
        public void CalculatorWorksOperationsInTurn()
        {
            ELCalculator MyCalculator = new ELCalculator();
            // Pressing multiply completes the pending 12 + 3, so Value shows 15 before the next
            // operand is typed.
            Keys(MyCalculator, Digit + 1, Digit + 2, ELCalculator.KeyAdd, Digit + 3, ELCalculator.KeyMultiply);
            Assert.Equal(15m, MyCalculator.Value);
            // 15 × 2 gives 30, and the reciprocal of 30 is then computed in decimal.
            Keys(MyCalculator, Digit + 2, ELCalculator.KeyEquals);
            Assert.Equal(30m, MyCalculator.Value);
            Keys(MyCalculator, ELCalculator.KeyReciprocal);
            Assert.Equal(1m / 30m, MyCalculator.Value);
            // Clear starts a new entry of 7.5. Round gives 8, and the sign key makes it -8.
            Keys(MyCalculator, ELCalculator.KeyClear, Digit + 7, ELCalculator.KeyPoint, Digit + 5, ELCalculator.KeyRound, ELCalculator.KeySign);
            Assert.Equal(-8m, MyCalculator.Value);
            // -8 is stored, the display is cleared and -8 is recalled. Then × 5 % gives -0.4,
            // which is five percent of -8.
            Keys(MyCalculator, ELCalculator.KeyMemoryStore, ELCalculator.KeyClear, ELCalculator.KeyMemoryRecall, ELCalculator.KeyMultiply, Digit + 5, ELCalculator.KeyPercent);
            Assert.Equal(-0.4m, MyCalculator.Value);
        }

        [Fact]
        public void DivisionByZeroShowsAnErrorUntilCleared()
        {
            ELCalculator MyCalculator = new ELCalculator();
            // Dividing by zero puts "E" in DisplayText instead of a number, and later operator
            // keys leave it there.
            Keys(MyCalculator, Digit + 4, ELCalculator.KeyDivide, Digit, ELCalculator.KeyEquals);
            Assert.Equal("E", MyCalculator.DisplayText);
            Keys(MyCalculator, ELCalculator.KeyAdd);
            Assert.Equal("E", MyCalculator.DisplayText);
            // Only Clear ends the error state, after which digits are entered again as normal.
            Keys(MyCalculator, ELCalculator.KeyClear, Digit + 9);
            Assert.Equal(9m, MyCalculator.Value);
        }

        [Fact]
        public void OkPutsTheResultInTheNumericEntryBox()
        {
            ELEntryBox MyBox = new ELEntryBox();
            MyBox.ValidationStyle.ValidationType = ValidationTypes.Numeric;
            ELCalculator MyCalculator = new ELCalculator();
            ELEntryBoxButton MyButton = new ELEntryBoxButton();
            MyButton.ButtonType = EntryBoxButtonTypes.DropDown;
            MyButton.DropDownControl = MyCalculator;
            MyBox.ButtonStyle.Buttons.Add(MyButton);
            using (System.Windows.Forms.Form MyForm = new System.Windows.Forms.Form())
            {
                MyForm.Controls.Add(MyBox);
                MyForm.Show();
                // Opening the drop-down starts the calculator at the box's value of 6. KeyOk sends
                // 6 × 7 = 42 back to the box once DoEvents has run the queued messages.
                MyBox.Value = 6;
                MyBox.PressButton(MyButton, false);
                Assert.Equal(6m, MyCalculator.Value);
                Keys(MyCalculator, ELCalculator.KeyMultiply, Digit + 7, ELCalculator.KeyOk);
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(42m, MyBox.Value);
            }
        }
    }
}
