/*
 * Tests the sample dialogs by showing each one modally through Ui.WhileModal and driving it in
 * timed steps. OkBlankThenFilled makes two passes: some boxes blank with Ok pressed, then every
 * box filled with Ok pressed again. It reports whether the first Ok left the dialog open and which
 * boxes were flashing. IsFlashing reads the box's private flash timer and flash parts, and
 * DemoTests uses it as well.
 */
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
using Xunit;

namespace EntryLib2Sample.Tests
{
    /// <summary>
    /// The dialogs: required boxes left blank flash and keep the dialog open on Ok; filled ones let
    /// it close with OK.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Whether a flash of the part is running (its look switches on and off meanwhile).
        /// </summary>
        internal static bool IsFlashing(ELEntryBox Box, FlashParts Part)
        {
            // The timer is null if the box has never started a flash.
            Timer MyTimer = Ui.Get<Timer>(Box, "MyFlashTimer");
            // The mask test needs every bit of Part to be set, so a flash of other parts alone
            // does not count.
            return MyTimer != null && MyTimer.Enabled && (Ui.Get<FlashParts>(Box, "MyFlashParts") & Part) == Part;
        }

        private static ELEntryBox Box(Form Dialog, int Number)
        {
            // Designer fields are numbered, so box 3 is the field "elEntryBox3".
            return Ui.Get<ELEntryBox>(Dialog, "elEntryBox" + Number);
        }

        /// <summary>
        /// Fills the boxes (null leaves one blank) and presses Ok on the first tick; on the second
        /// records whether the dialog stayed open and which boxes flash, fills them all and presses
        /// Ok again. Returns the dialog's result.
        /// </summary>
        private static DialogResult OkBlankThenFilled(Form Dialog, FlashParts Part, int[] Numbers, string[] Values, bool[] Flashed, out bool StayedOpen)
        {
            // Out parameters cannot be used inside lambdas, so the steps write to these locals and
            // StayedOpen is copied from them at the end.
            bool MyStayedOpen = false;
            DialogResult MyResult = DialogResult.None;
            Ui.WhileModal(() => MyResult = Dialog.ShowDialog(),
                f =>
                {
                    // A null entry becomes an empty string, which leaves that box blank.
                    for (int i = 0; i < Numbers.Length; i++) Box(f, Numbers[i]).Value = Values[i] ?? "";
                    Ui.Get<ELButton>(f, "ELBtnOk").PerformClick();
                },
                f =>
                {
                    // The dialog is still visible one tick after Ok, which means Ok refused to
                    // close it.
                    MyStayedOpen = f.Visible;
                    for (int i = 0; i < Numbers.Length; i++)
                    {
                        // The flash state is read before the box is filled, since filling it is
                        // the next step.
                        Flashed[i] = IsFlashing(Box(f, Numbers[i]), Part);
                        // Values "x0", "x1" and so on are never blank, so the second Ok should
                        // close the dialog with OK.
                        Box(f, Numbers[i]).Value = "x" + i;
                    }
                    Ui.Get<ELButton>(f, "ELBtnOk").PerformClick();
                });
            StayedOpen = MyStayedOpen;
            // This is the result ShowDialog returned once the dialog closed after the second Ok.
            return MyResult;
        }

        [Fact]
        public void ContactDialogKeepsABlankEMailOpenAndClosesWhenFilled()
        {
            using (FrmContactDialog MyDialog = new FrmContactDialog())
            {
                bool[] MyFlashed = new bool[3];
                bool MyStayedOpen;
                // Boxes 1 and 3 are filled and box 4 holds only spaces. Only box 4 flashes its
                // sign, so whitespace alone counts as blank.
                DialogResult MyResult = OkBlankThenFilled(MyDialog, FlashParts.Sign, new[] { 1, 3, 4 }, new[] { "Ann", "Draterio", "  " }, MyFlashed, out MyStayedOpen);
                Assert.True(MyStayedOpen);
                Assert.Equal(new[] { false, false, true }, MyFlashed);
                Assert.Equal(DialogResult.OK, MyResult);
            }
        }

        [Fact]
        public void CustomerDialogRequiresNameAndEMail()
        {
            using (FrmCustomerDialog MyDialog = new FrmCustomerDialog())
            {
                bool[] MyFlashed = new bool[2];
                bool MyStayedOpen;
                // Box 1 is left blank and flashes. Box 3 is filled and does not.
                DialogResult MyResult = OkBlankThenFilled(MyDialog, FlashParts.Sign, new[] { 1, 3 }, new[] { null, "ann@example.com" }, MyFlashed, out MyStayedOpen);
                Assert.True(MyStayedOpen);
                Assert.Equal(new[] { true, false }, MyFlashed);
                Assert.Equal(DialogResult.OK, MyResult);
            }
        }

        [Fact]
        public void LoginDialog2RequiresUserAndPassword()
        {
            using (FrmLoginDialog2 MyDialog = new FrmLoginDialog2())
            {
                bool[] MyFlashed = new bool[2];
                bool MyStayedOpen;
                // A single space and an empty box both count as blank, and both flash their
                // caption.
                DialogResult MyResult = OkBlankThenFilled(MyDialog, FlashParts.Caption, new[] { 1, 2 }, new[] { " ", null }, MyFlashed, out MyStayedOpen);
                Assert.True(MyStayedOpen);
                Assert.Equal(new[] { true, true }, MyFlashed);
                Assert.Equal(DialogResult.OK, MyResult);
            }
        }

        [Fact]
        public void CancelAfterAFailedOkClosesTheDialog()
        {
            using (FrmLoginDialog2 MyDialog = new FrmLoginDialog2())
            {
                DialogResult MyResult = DialogResult.None;
                Ui.WhileModal(() => MyResult = MyDialog.ShowDialog(),
                    f => Ui.Get<ELButton>(f, "ELBtnOk").PerformClick(),
                    f => Ui.Get<ELButton>(f, "ELBtnCancel").PerformClick());
                // The first step presses Ok with the boxes empty, so the dialog stays open. Cancel
                // then closes it with Cancel.
                Assert.Equal(DialogResult.Cancel, MyResult);
            }
        }

        [Fact]
        public void MessageBoxAnswersWithTheButtonPressed()
        {
            using (FrmMessageBox MyBox = new FrmMessageBox())
            {
                DialogResult MyResult = DialogResult.None;
                // One step presses No, and ShowDialog returns No.
                Ui.WhileModal(() => MyResult = MyBox.ShowDialog(), f => Ui.Get<ELButton>(f, "ELBtnNo").PerformClick());
                Assert.Equal(DialogResult.No, MyResult);
            }
        }
    }
}
