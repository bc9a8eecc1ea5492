/*
 * Checks how ELEntryBox converts between its Text and its typed Value for each ValidationType. The
 * tests cover string casing, numbers, dates and times, masks, custom objects, flashing and the
 * drop-down calendar. The Box helper applies the settings between BeginInit and EndInit, as
 * designer code would, before a test drives Text, Value or PressButton. Date and number texts are
 * built from DatePattern and CurrentCulture rather than written as literals, so the expectations
 * hold under any culture. Some tests set the style properties outside Box, with EntryType and
 * NullType assigned before ValidationType.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
using Xunit;

namespace EntryLib.Tests
{
    /// <summary>
    /// The value rules of ELEntryBox per ValidationType, set up as the sample forms set them.
    /// </summary>
    public class EntryBoxTests
    {
        /// <summary>
        /// Returns a new box whose ValidationType is set inside an initialization block. The '\0'
        /// PasswordChar means no password character, so Text reads back as typed.
        /// </summary>
        private static ELEntryBox Box(ValidationTypes Type)
        {
            ELEntryBox MyBox = new ELEntryBox();
            ((System.ComponentModel.ISupportInitialize)MyBox).BeginInit();
            MyBox.ValidationStyle.PasswordChar = '\0';
            MyBox.ValidationStyle.ValidationType = Type;
            ((System.ComponentModel.ISupportInitialize)MyBox).EndInit();
            return MyBox;
        }

        [Fact]
        public void StringEntryReadsTextAndAppliesCasing()
        {
            ELEntryBox MyBox = Box(ValidationTypes.String);
            int MyChanges = 0;
            MyBox.TextChanged += delegate { MyChanges++; };
            MyBox.Text = "Backup job";
            Assert.Equal("Backup job", MyBox.Value);
            Assert.Equal("Backup job", MyBox.Text);
            // Only "at least once" is checked, because the number of TextChanged events per
            // assignment is not part of the rule.
            Assert.True(MyChanges > 0);

            // Casing set after the text is applied to the Value read back. On the next lines, a
            // value assigned in mixed case is shown upper-cased.
            MyBox.ValidationStyle.StringValidationStyle.CharacterCasing = Draterio.Windows.Forms.v1.EntryLib.CharacterCasing.Upper;
            Assert.Equal("BACKUP JOB", MyBox.Value);
            MyBox.Value = "mixed Case";
            Assert.Equal("MIXED CASE", MyBox.Text);
        }

        [Fact]
        public void NumericEntryHoldsADecimalAndKeepsTheLastValueForBadText()
        {
            ELEntryBox MyBox = Box(ValidationTypes.Numeric);
            // An int assigned to a numeric box is held as a decimal, so 80m compares equal and
            // Text shows "80".
            MyBox.Value = 80;
            Assert.Equal(80m, MyBox.Value);
            Assert.Equal("80", MyBox.Text);

            MyBox.Text = (12.5m).ToString(CultureInfo.CurrentCulture);
            Assert.Equal(12.5m, MyBox.Value);
            // A lone minus cannot be parsed, so Value keeps the last good number, 12.5. Empty text
            // means no number, so Value reads null.
            MyBox.Text = "-";
            Assert.Equal(12.5m, MyBox.Value);
            MyBox.Text = "";
            Assert.Null(MyBox.Value);
            // Assigning a string that is not a number throws FormatException rather than being
            // kept as bad text.
            Assert.Throws<FormatException>(() => MyBox.Value = "eighty");
        }

        [Fact]
        public void NumericKeysAllowOneSeparatorAndALeadingMinus()
        {
            ELValidationStyle MyRules = Box(ValidationTypes.Numeric).ValidationStyle;
            string MySeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The second argument is the place the key goes in, as the minus cases show. A minus
            // is accepted at position 0 and refused at position 1. A second decimal separator is
            // refused wherever it goes.
            Assert.True(MyRules.AcceptsNumericKey("12", 2, 0, '7'));
            Assert.False(MyRules.AcceptsNumericKey("12", 2, 0, 'a'));
            Assert.True(MyRules.AcceptsNumericKey("12", 1, 0, MySeparator[0]));
            Assert.False(MyRules.AcceptsNumericKey("1" + MySeparator + "2", 3, 0, MySeparator[0]));
            Assert.True(MyRules.AcceptsNumericKey("12", 0, 0, '-'));
            Assert.False(MyRules.AcceptsNumericKey("12", 1, 0, '-'));
        }

        [Fact]
        public void SpinButtonStepsANumberAndRaisesButtonClick()
        {
            ELEntryBox MyBox = Box(ValidationTypes.Numeric);
            ELEntryBoxButton MySpin = new ELEntryBoxButton();
            MySpin.ButtonType = EntryBoxButtonTypes.Spin;
            MyBox.ButtonStyle.Buttons.Add(MySpin);
            ELEntryBoxButton MyClicked = null;
            MyBox.ButtonClick += delegate (object sender, ELEntryBoxButtonClickEventArgs e) { MyClicked = e.Button; };
            MyBox.Value = 0;

            // PressButton with true steps up and with false steps down, so 0 + 1 + 1 - 1 = 1. Each
            // press raises ButtonClick with the spin button.
            MyBox.PressButton(MySpin, true);
            MyBox.PressButton(MySpin, true);
            MyBox.PressButton(MySpin, false);
            Assert.Equal(1m, MyBox.Value);
            Assert.Same(MySpin, MyClicked);
        }

        [Fact]
        public void DateEntryFormatsReadsAndFallsBackToItsNullType()
        {
            ELEntryBox MyBox = Box(ValidationTypes.DateTime);
            MyBox.Value = new DateTime(2009, 1, 15);
            Assert.Equal(new DateTime(2009, 1, 15).ToString(MyBox.ValidationStyle.DatePattern, CultureInfo.CurrentCulture), MyBox.Text);

            MyBox.Text = new DateTime(2010, 3, 4).ToString(MyBox.ValidationStyle.DatePattern, CultureInfo.CurrentCulture);
            Assert.Equal(new DateTime(2010, 3, 4), MyBox.Value);

            ELEntryBoxButton MyClear = new ELEntryBoxButton();
            MyClear.ButtonType = EntryBoxButtonTypes.Clear;
            MyBox.ButtonStyle.Buttons.Add(MyClear);
            // The Clear button empties the value, which then reads null while NullType is left
            // unchanged.
            MyBox.PressButton(MyClear, false);
            Assert.Null(MyBox.Value);
            // Once NullType is Today, the empty box reports today's date instead of null.
            MyBox.ValidationStyle.NullType = NullTypes.Today;
            Assert.Equal(DateTime.Today, MyBox.Value);
        }

        [Fact]
        public void StandardDateEntryTakesDigitsBetweenFixedSeparators()
        {
            ELEntryBox MyBox = new ELEntryBox();
            // EntryType and NullType are set before ValidationType. With CurrentDate, the empty
            // box's Value is today, and it may carry a time, which is why only its Date part is
            // compared.
            MyBox.ValidationStyle.DateTimeValidationStyle.EntryType = DateTimeEntryTypes.StandardDateEntry;
            MyBox.ValidationStyle.NullType = NullTypes.CurrentDate;
            MyBox.ValidationStyle.ValidationType = ValidationTypes.DateTime;
            Assert.Equal(DateTime.Today, ((DateTime)MyBox.Value).Date);

            string MyText = new DateTime(2010, 3, 4).ToString(MyBox.ValidationStyle.DatePattern, CultureInfo.CurrentCulture);
            // Only the digits of the formatted date are typed. The box puts the pattern's
            // separators back, so Text equals the full formatted string and Value parses to the
            // same day.
            MyBox.Text = new string(Array.FindAll(MyText.ToCharArray(), char.IsDigit));
            Assert.Equal(MyText, MyBox.Text);
            Assert.Equal(new DateTime(2010, 3, 4), MyBox.Value);
        }

        [Fact]
        public void TimeEntryKeepsTheDayAndStepsThePartAtTheCaret()
        {
            ELEntryBox MyBox = new ELEntryBox();
            MyBox.ValidationStyle.DateTimeValidationStyle.EntryType = DateTimeEntryTypes.ComboBoxAndUpDown;
            MyBox.ValidationStyle.DateTimeValidationStyle.FormatType = DateTimeFormatTypes.Time;
            MyBox.ValidationStyle.ValidationType = ValidationTypes.TimeWithSeconds;
            MyBox.Value = new DateTime(2009, 12, 31, 9, 15, 30);

            // Text holds only a time, and the day already in Value is kept while the hours,
            // minutes and seconds are replaced.
            MyBox.Text = new DateTime(1, 1, 1, 10, 20, 40).ToString(MyBox.ValidationStyle.DatePattern, CultureInfo.CurrentCulture);
            Assert.Equal(new DateTime(2009, 12, 31, 10, 20, 40), MyBox.Value);

            int MyMinutes = MyBox.ValidationStyle.DatePattern.IndexOf("mm", StringComparison.Ordinal);
            Assert.Equal(new DateTime(2009, 12, 31, 10, 21, 40), MyBox.ValidationStyle.Step(MyBox.Value, MyMinutes, 1));
            int MyHours = MyBox.ValidationStyle.DatePattern.IndexOfAny(new char[] { 'H', 'h' });
            Assert.Equal(new DateTime(2009, 12, 31, 9, 20, 40), MyBox.ValidationStyle.Step(MyBox.Value, MyHours, -1));
        }

        [Fact]
        public void MaskKeepsLiteralsAndMaskedStringOnlyTheTypedCharacters()
        {
            ELEntryBox MyMask = Box(ValidationTypes.Mask);
            MyMask.ValidationStyle.MaskValidationStyle.Mask = "(999)000-0000";
            // A value with only the mask's literals and blanks is stored as it is. Digits alone
            // are placed into the mask's digit positions to give "(555)123-4567".
            MyMask.Value = "(   )   -    ";
            Assert.Equal("(   )   -    ", MyMask.Value);
            MyMask.Value = "5551234567";
            Assert.Equal("(555)123-4567", MyMask.Value);

            // MaskedString keeps the formatted text in Text, but its Value holds only the typed
            // characters, without the literals.
            ELEntryBox MyMasked = Box(ValidationTypes.MaskedString);
            MyMasked.ValidationStyle.MaskValidationStyle.Mask = "(999)000-0000";
            MyMasked.Value = "(555)123-4567";
            Assert.Equal("5551234567", MyMasked.Value);
            Assert.Equal("(555)123-4567", MyMasked.Text);
        }

        [Fact]
        public void CustomizedEntryKeepsAnyObjectAndDrawsItThroughDrawEditBox()
        {
            ELEntryBox MyBox = Box(ValidationTypes.Customized);
            MyBox.Size = new Size(219, 25);
            DataGridViewRow MyRow = new DataGridViewRow();
            object MyDrawn = null;
            Rectangle MyBounds = Rectangle.Empty;
            MyBox.DrawEditBox += delegate (object sender, DrawItemEventArgs e) { MyDrawn = MyBox.Value; MyBounds = e.Bounds; };
            // A customized box keeps the assigned object by reference and shows no text of its
            // own. Painting raises DrawEditBox so the handler can draw the value.
            MyBox.Value = MyRow;
            Assert.Same(MyRow, MyBox.Value);

            using (Bitmap MyBitmap = new Bitmap(219, 25))
                MyBox.DrawToBitmap(MyBitmap, new Rectangle(0, 0, 219, 25));
            Assert.Same(MyRow, MyDrawn);
            // The bounds passed to DrawEditBox lie inside the text rectangle and start right of
            // the caption area.
            Assert.True(MyBox.MyTextRectangle.Contains(MyBounds));
            Assert.True(MyBounds.Left >= MyBox.CaptionStyle.CaptionSize);
        }

        [Fact]
        public void FlashNoneShowsCaptionAndEditBoxAndCombinedPartsEach()
        {
            ELEntryBox MyBox = Box(ValidationTypes.String);
            // MyFlashOn is forced on, so IsFlashing reports the flashing parts without waiting for
            // a timer tick. TextArea is reported as the EditBox part.
            MyBox.Flash(FlashParts.Caption | FlashParts.TextArea);
            MyBox.MyFlashOn = true;
            Assert.True(MyBox.IsFlashing(FlashParts.Caption));
            Assert.True(MyBox.IsFlashing(FlashParts.EditBox));
            Assert.False(MyBox.IsFlashing(FlashParts.Sign));
            // Flash with no parts flashes the caption and the edit box but not the button or sign.
            MyBox.Flash();
            MyBox.MyFlashOn = true;
            Assert.True(MyBox.IsFlashing(FlashParts.Caption) && MyBox.IsFlashing(FlashParts.EditBox));
            Assert.False(MyBox.IsFlashing(FlashParts.Button));
        }

        [Fact]
        public void CalendarPickPutsTheDayInTheValueAndKeepsTheTime()
        {
            ELEntryBox MyBox = Box(ValidationTypes.DateTime);
            ELCalendar MyCalendar = new ELCalendar();
            ELEntryBoxButton MyButton = new ELEntryBoxButton();
            MyButton.ButtonType = EntryBoxButtonTypes.DropDown;
            MyButton.DropDownControl = MyCalendar;
            MyBox.ButtonStyle.Buttons.Add(MyButton);
            using (Form MyForm = new Form())
            {
                MyForm.Controls.Add(MyBox);
                MyForm.Controls.Add(MyCalendar);
                MyCalendar.Visible = false;
                MyForm.Show();
                MyBox.Value = new DateTime(2009, 1, 15, 8, 30, 0);

                // Opening the drop-down gives the calendar only the date part of Value, without
                // the 8:30 time.
                MyBox.PressButton(MyButton, false);
                Assert.Equal(new DateTime(2009, 1, 15), MyCalendar.Value);
                MyCalendar.PickDay(new DateTime(2009, 2, 3));
                // DoEvents lets queued messages run before the asserts. The picked day then
                // replaces the date in Value while the 8:30 time is kept, and the calendar is back
                // on the form, hidden.
                Application.DoEvents();

                Assert.Equal(new DateTime(2009, 2, 3, 8, 30, 0), MyBox.Value);
                Assert.Same(MyForm, MyCalendar.Parent);
                Assert.False(MyCalendar.Visible);
            }
        }
    }
}
