/*
 * Checks the behavior rules of the library's button, radio button, check box, grid, progress and
 * modal box controls, one rule per xUnit fact. Tests that depend on dialog results, painting or
 * reparenting place the control on a Form that is shown, and dispose it through using. The other
 * tests work on controls that are never parented. Each fact builds its own controls, and the class
 * has no fields, so the facts share no state and can run in any order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.EntryLib;
using Xunit;

namespace EntryLib.Tests
{
    /// <summary>
    /// Rules of the buttons, check boxes, radio groups, progress and modal box that the sample
    /// forms and SelleVel rely on.
    /// </summary>
    public class ControlRuleTests
    {
        /// <summary>
        /// PerformClick on a button whose DialogResult is set is expected to copy that result to
        /// the owning form and raise Click once. A disabled button must do neither.
        /// </summary>
        [Fact]
        public void AButtonWithADialogResultClosesItsDialogWithIt()
        {
            using (Form MyForm = new Form())
            {
                ELButton MyButton = new ELButton();
                MyButton.DialogResult = DialogResult.Cancel;
                MyForm.Controls.Add(MyButton);
                MyForm.CancelButton = MyButton;
                MyForm.Show();
                int MyClicks = 0;
                // The handler is attached after Show, so the count holds only clicks made by
                // PerformClick.
                MyButton.Click += delegate { MyClicks++; };

                MyButton.PerformClick();
                Assert.Equal(1, MyClicks);
                Assert.Equal(DialogResult.Cancel, MyForm.DialogResult);

                // A disabled button ignores PerformClick, so the count stays at 1.
                MyButton.Enabled = false;
                MyButton.PerformClick();
                Assert.Equal(1, MyClicks);
            }
        }

        [Fact]
        public void ARadioGroupReadsAndSetsTheCheckedValueOfItsButtons()
        {
            // FrmBackupJobDetails: NotifyType is the CheckedValue of the checked radio button.
            ELContainer MyGroup = new ELContainer();
            // Each button's CheckedValue equals its index, so the group value read back can be
            // compared with the index directly.
            ELRadioButton[] MyButtons = new ELRadioButton[3];
            for (int i = 0; i < 3; i++)
            {
                MyButtons[i] = new ELRadioButton();
                MyButtons[i].CheckedValue = i;
                MyGroup.Controls.Add(MyButtons[i]);
            }
            // RadioGroupValue is an object holding the checked button's CheckedValue, which is why
            // it is cast before comparing.
            MyButtons[2].Checked = true;
            Assert.Equal(2, (int)MyGroup.RadioGroupValue);

            // Setting the group value checks the button whose CheckedValue matches and unchecks
            // the one that was checked before.
            MyGroup.RadioGroupValue = 1;
            Assert.True(MyButtons[1].Checked);
            Assert.False(MyButtons[2].Checked);
            // A checked button's Value is its CheckedValue, and an unchecked one reports false
            // rather than null.
            Assert.Equal(1, MyButtons[1].Value);
            Assert.Equal(false, MyButtons[2].Value);

            // With no button checked, the group has no value and reads null.
            MyButtons[1].Checked = false;
            Assert.Null(MyGroup.RadioGroupValue);
        }

        [Fact]
        public void ARadioButtonValueChecksItOnlyForItsCheckedValue()
        {
            // Assigning true checks a button whose CheckedValue was never set. Once CheckedValue
            // is 2, false unchecks it and only 2 checks it again.
            ELRadioButton MyButton = new ELRadioButton();
            MyButton.Value = true;
            Assert.True(MyButton.Checked);
            MyButton.CheckedValue = 2;
            MyButton.Value = false;
            Assert.False(MyButton.Checked);
            MyButton.Value = 2;
            Assert.True(MyButton.Checked);
        }

        [Fact]
        public void ACheckBoxRaisesCheckedChangedOnlyWhenCheckedChanges()
        {
            // Checked and Indeterminate both count as checked, so moving between them raises no
            // event. Only the first change and the later change to Unchecked are counted.
            ELCheckBox MyCheckBox = new ELCheckBox();
            int MyChanges = 0;
            MyCheckBox.CheckedChanged += delegate { MyChanges++; };
            MyCheckBox.CheckState = CheckState.Checked;
            MyCheckBox.CheckState = CheckState.Indeterminate;
            Assert.True(MyCheckBox.Checked);
            Assert.True(MyCheckBox.Value);
            Assert.Equal(1, MyChanges);
            // Writing false to Value sets CheckState to Unchecked and raises the second
            // CheckedChanged.
            MyCheckBox.Value = false;
            Assert.Equal(CheckState.Unchecked, MyCheckBox.CheckState);
            Assert.Equal(2, MyChanges);
        }

        /// <summary>
        /// Header cells have RowIndex -1. The test expects CellPainting to reach only data cells,
        /// so the handler's int unbox never sees header text.
        /// </summary>
        [Fact]
        public void GridHeadersArePaintedByTheGridAndCellsByCellPaintingHandlers()
        {
            // SelleVel's GrdBackupJobs_CellPainting unboxes e.Value of column 2 as an int, which
            // a header cell (its text) is not.
            using (Form MyForm = new Form())
            {
                ELDataGridView MyGrid = new ELDataGridView();
                MyGrid.Size = new Size(200, 100);
                // Without the new-row line, the only data cell painted holds the int 40, so the
                // cast on the next lines cannot meet an empty cell.
                MyGrid.AllowUserToAddRows = false;
                MyGrid.Columns.Add("Progress", "Progress");
                MyGrid.Rows.Add(new object[] { 40 });
                MyForm.Controls.Add(MyGrid);
                bool MyHeaderSeen = false, MyCellSeen = false;
                MyGrid.CellPainting += delegate(object sender, DataGridViewCellPaintingEventArgs e)
                {
                    if (e.RowIndex == -1) MyHeaderSeen = true;
                    else if (e.ColumnIndex == 0 && (int)e.Value == 40) MyCellSeen = true;
                };
                MyForm.Show();
                // DrawToBitmap runs a full paint pass at once, so both flags are set by the time
                // the asserts run.
                using (Bitmap MyBitmap = new Bitmap(200, 100))
                    MyGrid.DrawToBitmap(MyBitmap, new Rectangle(0, 0, 200, 100));
                Assert.False(MyHeaderSeen);
                Assert.True(MyCellSeen);
            }
        }

        [Fact]
        public void ProgressValueStopsAtMaximum()
        {
            // FrmRestore adds 5 at a time and finishes when Value == Maximum.
            ELProgress MyProgress = new ELProgress();
            // 97 plus 5 is 102, which is held at Maximum rather than stored.
            MyProgress.Value = 97;
            MyProgress.Value += 5;
            Assert.Equal(MyProgress.Maximum, MyProgress.Value);
            // Lowering Maximum below the current value pulls Value down to the new Maximum, here
            // 50.
            MyProgress.Maximum = 50;
            Assert.Equal(50F, MyProgress.Value);
            // A negative value is clamped to 0, so 0 is the lower bound.
            MyProgress.Value = -3;
            Assert.Equal(0F, MyProgress.Value);
        }

        [Fact]
        public void AModalBoxShowsAControlOverItsFormAndPutsItBack()
        {
            using (Form MyForm = new Form())
            {
                MyForm.ClientSize = new Size(400, 300);
                Panel MyHost = new Panel();
                MyHost.Bounds = new Rectangle(10, 10, 300, 200);
                Button MyOther = new Button();
                ELContainer MyContent = new ELContainer();
                MyContent.Bounds = new Rectangle(5, 6, 100, 50);
                MyContent.Visible = false;
                MyHost.Controls.Add(new Label());
                MyHost.Controls.Add(MyContent);
                MyForm.Controls.Add(MyHost);
                MyForm.Controls.Add(MyOther);
                MyForm.Show();

                ELModalBox MyBox = new ELModalBox();
                MyBox.CloseOnClick = false;
                int MyClosed = 0;
                MyBox.Closed += delegate { MyClosed++; };
                // Show moves the content into a new parent on the form and makes it visible. It
                // centers the content: (400 - 100) / 2 = 150 and (300 - 50) / 2 = 125. The form's
                // other controls are disabled while the box is open.
                MyBox.Show(MyForm, MyContent);
                Assert.NotSame(MyHost, MyContent.Parent);
                Assert.Same(MyForm, MyContent.Parent.Parent);
                Assert.True(MyContent.Visible);
                Assert.Equal(new Point(150, 125), MyContent.Location);
                Assert.False(MyOther.Enabled);

                // Close returns the content to its host at the same child index, location and
                // visibility. It re-enables the other controls and removes its parent, leaving the
                // form's original two controls.
                MyBox.Close();
                Assert.Same(MyHost, MyContent.Parent);
                Assert.Equal(1, MyHost.Controls.GetChildIndex(MyContent));
                Assert.Equal(new Point(5, 6), MyContent.Location);
                Assert.False(MyContent.Visible);
                Assert.True(MyOther.Enabled);
                Assert.Equal(2, MyForm.Controls.Count);
                Assert.Equal(1, MyClosed);
                // A second Close on a box that is already closed does not raise Closed again.
                MyBox.Close();
                Assert.Equal(1, MyClosed);
            }
        }
    }
}
