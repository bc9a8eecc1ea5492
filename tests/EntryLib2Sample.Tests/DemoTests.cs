/*
 * Runs the sample forms' own event handlers and checks the state they leave in EntryLib controls.
 * Each test creates a form in a using block and usually shows it. Ui.Get fetches designer fields
 * by name, and Ui.Call invokes protected or private members by reflection. This stands in for the
 * user input that would normally raise those events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
using Xunit;

namespace EntryLib2Sample.Tests
{
    /// <summary>
    /// The demonstrations' own handlers, driven through their EntryLib controls.
    /// </summary>
    public class DemoTests
    {
        [Fact]
        public void EntryBoxComboTakesTheRowPickedInItsDropDownGrid()
        {
            using (FrmELEntryBox MyForm = new FrmELEntryBox())
            {
                MyForm.Show();
                ELEntryBox MyBox = Ui.Get<ELEntryBox>(MyForm, "elEntryBox5");
                ELDataGridView MyGrid = Ui.Get<ELDataGridView>(MyForm, "elDataGridView1");
                ELEntryBoxButton MyButton = Ui.Get<ELEntryBoxButton>(MyForm, "elEntryBoxButton5");
                // PressButton with this button opens the box's drop-down. The grid is then moved
                // into the drop-down host and no longer sits on the form.
                Ui.Call(MyBox, "PressButton", MyButton, false);
                Assert.IsNotType<FrmELEntryBox>(MyGrid.FindForm());

                MyGrid.CurrentCell = MyGrid.Rows[3].Cells[0];
                // A mouse-up on row 3, column 0, with that cell already current, is how a row is
                // picked in the drop-down.
                Ui.Call(MyGrid, "OnCellMouseUp", new DataGridViewCellMouseEventArgs(0, 3, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));

                // The box's value is the picked DataGridViewRow itself, not the value of one of
                // its cells.
                Assert.Same(MyGrid.Rows[3], MyBox.Value);
            }
        }

        [Fact]
        public void EntryBoxSliderTakesTheTrackBarValue()
        {
            using (FrmELEntryBox MyForm = new FrmELEntryBox())
            {
                MyForm.Show();
                TrackBar MyTrackBar = Ui.Get<TrackBar>(MyForm, "trackBar1");
                MyTrackBar.Value = 40;
                // Setting TrackBar.Value does not raise Scroll, so OnScroll is called to run the
                // form's scroll handler.
                Ui.Call(MyTrackBar, "OnScroll", EventArgs.Empty);
                // Value is read through Convert.ToInt32, so the test passes whatever numeric type
                // the handler stores.
                Assert.Equal(40, Convert.ToInt32(Ui.Get<ELEntryBox>(MyForm, "elEntryBox6").Value));
            }
        }

        [Fact]
        public void EveryThemeOfTheStyleManagerChangesTheLook()
        {
            using (FrmStyleManager MyForm = new FrmStyleManager())
            {
                MyForm.Show();
                ELComboBox MyThemes = Ui.Get<ELComboBox>(MyForm, "elComboBox1");
                ELButton MyButton = Ui.Get<ELButton>(MyForm, "elButton1");
                ELRichPanel MyPanel = Ui.Get<ELRichPanel>(MyForm, "elRichPanel2");
                HashSet<Color> MyColours = new HashSet<Color>();
                for (int i = 0; i < 12; i++)
                {
                    MyThemes.SelectedIndex = i;
                    // Each of the 12 themes switches the button to Custom look and gives the panel
                    // border the button's border colour.
                    Assert.Equal(ButtonVisualStyles.Custom, MyButton.VisualStyle);
                    Assert.Equal(MyButton.BorderStyle.SolidColor, MyPanel.ContainerStyle.BorderStyle.SolidColor);
                    MyColours.Add(MyButton.BackgroundStyle.GradientEndColor);
                }
                // Twelve distinct gradient end colours show that no two themes give the same look.
                Assert.Equal(12, MyColours.Count);
            }
        }

        [Fact]
        public void FormManagerTakesTheSchemePicked()
        {
            using (FrmKFormManager MyForm = new FrmKFormManager())
            {
                MyForm.Show();
                // Picking the third entry in the combo (index 2) must set the Black scheme on both
                // forms and tool strips.
                Ui.Get<ELComboBox>(MyForm, "elComboBox1").SelectedIndex = 2;
                KFormManager MyManager = Ui.Get<KFormManager>(MyForm, "kFormManager1");
                Assert.Equal(Office2007Schemes.Black, MyManager.FormOffice2007Scheme);
                Assert.Equal(Office2007Schemes.Black, MyManager.ToolStripOffice2007Scheme);
            }
        }

        [Fact]
        public void ClickingAButtonShowsItsRichToolTip()
        {
            using (FrmKRichToolTip MyForm = new FrmKRichToolTip())
            {
                MyForm.Show();
                ELButton MyButton = Ui.Get<ELButton>(MyForm, "elButton2");
                MyButton.PerformClick();
                Assert.True(Ui.Get<KRichToolTip>(MyForm, "kRichToolTip1").GetRichToolTip(MyButton).IsToolTipShowing);
            }
        }

        [Fact]
        public void ListBoxAddsTypedItemsFlashesBlankOnesAndRemovesTheSelected()
        {
            using (FrmELListBox MyForm = new FrmELListBox())
            {
                MyForm.Show();
                ELListBox MyList = Ui.Get<ELListBox>(MyForm, "elListBox1");
                ELEntryBox MyBox = Ui.Get<ELEntryBox>(MyForm, "elEntryBox1");
                ELButton MyAdd = Ui.Get<ELButton>(MyForm, "ELBtnAdd");

                MyBox.Value = "  ";
                MyAdd.PerformClick();
                // A value of only spaces is not added: the list keeps its 5 starting items, and
                // the box's edit area flashes.
                Assert.Equal(5, MyList.Items.Count);
                Assert.True(DialogTests.IsFlashing(MyBox, FlashParts.EditBox));

                MyBox.Value = " Rome ";
                MyAdd.PerformClick();
                Assert.Equal("Rome", MyList.Items[5].Value);
                // The entry is trimmed before it is added at index 5, and the box is cleared for
                // the next one.
                Assert.Equal("", MyBox.Text);

                MyList.SelectedIndex = 0;
                Ui.Get<ELButton>(MyForm, "ELBtnRemove").PerformClick();
                // Removing the selected first item moves the former second item, "Istanbul", to
                // index 0. The count drops from 6 back to 5.
                Assert.Equal("Istanbul", MyList.Items[0].Value);
                Assert.Equal(5, MyList.Items.Count);
            }
        }

        [Fact]
        public void ModalBoxShowsTheContainerOverTheFormUntilOk()
        {
            using (FrmELModalBox MyForm = new FrmELModalBox())
            {
                MyForm.Show();
                ELContainer MyContent = Ui.Get<ELContainer>(MyForm, "elContainer1");
                ELButton MyShow = Ui.Get<ELButton>(MyForm, "ELBtnShow");
                MyShow.PerformClick();
                Assert.True(MyContent.Visible);
                // While shown, the container is moved off the form onto another parent, and the
                // Show button is disabled so it cannot be pressed twice.
                Assert.NotSame(MyForm, MyContent.Parent);
                Assert.False(MyShow.Enabled);

                Ui.Get<ELButton>(MyForm, "ELBtnOk").PerformClick();
                // Ok puts the container back on the form, hides it and re-enables Show.
                Assert.Same(MyForm, MyContent.Parent);
                Assert.False(MyContent.Visible);
                Assert.True(MyShow.Enabled);
            }
        }

        [Fact]
        public void ProgressRunsToFullThenStartsAgainAndAnimatesOnRequest()
        {
            using (FrmELProgress MyForm = new FrmELProgress())
            {
                ELProgress MyBar = Ui.Get<ELProgress>(MyForm, "elProgress1");
                ELProgress MyCircle = Ui.Get<ELProgress>(MyForm, "elProgress2");
                // The form is not shown here. Its tick handler is called directly, and one tick
                // moves the circle from 0 to 1.
                Ui.Call(MyForm, "timer1_Tick", MyForm, EventArgs.Empty);
                Assert.Equal(1F, MyCircle.Value);
                MyBar.Value = 100F;
                Ui.Call(MyForm, "timer1_Tick", MyForm, EventArgs.Empty);
                // Once the bar is full at 100, the next tick resets both progress controls to 0.
                Assert.Equal(0F, MyBar.Value);
                Assert.Equal(0F, MyCircle.Value);

                Ui.Get<ELCheckBox>(MyForm, "elCheckBox1").Checked = true;
                // Checking the box turns animation on for both progress controls.
                Assert.True(MyBar.Animate && MyCircle.Animate);
            }
        }

        [Fact]
        public void RichPanelFlashButtonFlashesTheHeader()
        {
            using (FrmELRichPanel MyForm = new FrmELRichPanel())
            {
                MyForm.Show();
                ELRichPanel MyPanel = Ui.Get<ELRichPanel>(MyForm, "elRichPanel1");
                Ui.Call(MyPanel, "OnHeaderButtonClick", new HeaderButtonClickEventArgs(Ui.Get<HeaderButton>(MyForm, "HBtnCollapse")));
                // The collapse button collapses the panel and queues no flash.
                Assert.Empty(Ui.Get<IList>(MyPanel, "MyFlashItems"));
                Assert.False(MyPanel.Expanded);

                Ui.Call(MyPanel, "OnHeaderButtonClick", new HeaderButtonClickEventArgs(Ui.Get<HeaderButton>(MyForm, "HBtnFlash")));
                // The flash button queues exactly one flash item, and that item is for the header.
                FlashItem MyFlash = (FlashItem)Assert.Single(Ui.Get<IList>(MyPanel, "MyFlashItems"));
                Assert.Equal(FlashParts.Header, MyFlash.FlashPart);
            }
        }

        [Fact]
        public void DataGridViewIsFilledWithOrdersOnLoad()
        {
            using (FrmELDataGridView MyForm = new FrmELDataGridView())
            {
                MyForm.Show();
                ELDataGridView MyGrid = Ui.Get<ELDataGridView>(MyForm, "elDataGridView1");
                // Loading the form fills 20 rows. Customer numbers start at 1, so row index 2
                // holds "Customer 3".
                Assert.Equal(20, MyGrid.Rows.Count);
                Assert.Equal("Customer 3", MyGrid.Rows[2].Cells[1].Value);
                // Column 3 holds booleans and differs between rows 2 and 3, so it is not one
                // constant value.
                Assert.Equal(true, MyGrid.Rows[2].Cells[3].Value);
                Assert.Equal(false, MyGrid.Rows[3].Cells[3].Value);
            }
        }
    }
}
