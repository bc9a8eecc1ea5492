using System;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
namespace EntryLib2Sample {
    public partial class FrmContactDialog : Form {
        bool CanClose = true;
        public FrmContactDialog() {
            InitializeComponent();
        }
        /// <summary>
        /// Starts from true on each press so an earlier failed Ok does not block a later valid one.
        /// </summary>
        private void ELBtnOk_Click(object sender, EventArgs e) {
            //It's the event on the Ok Button. It's just validating stuff.
            CanClose = true;
            // All three checks run, so every empty required field flashes together;
            // whitespace-only text counts as empty.
            if (elEntryBox1.Text.Trim() == "") {
                elEntryBox1.Flash(FlashParts.Sign);
                CanClose = false;
            }
            if (elEntryBox3.Text.Trim() == "") {
                elEntryBox3.Flash(FlashParts.Sign);
                CanClose = false;
            }
            if (elEntryBox4.Text.Trim() == "") {
                elEntryBox4.Flash(FlashParts.Sign);
                CanClose = false;
            }
        }
        private void FrmContactDialog_FormClosing(object sender, FormClosingEventArgs e) {
            // Closes caused by the Ok DialogResult arrive as None (as UserClosing under Mono);
            // closing from the title bar is not checked.
            if (e.CloseReason == CloseReason.None || DialogResult == DialogResult.OK) {
                e.Cancel = !CanClose;
            }
        }
        private void ELBtnCancel_Click(object sender, EventArgs e) {
            // Clears a false left by a failed Ok so Cancel can still close.
            CanClose = true;
        }
        private void elRichPanel2_HeaderButtonClick(object sender, HeaderButtonClickEventArgs e) {
            //It"s the event that's taking care of the picture opening and removing.
            //It happens when you hit one of the buttons on the pictures header.
            if (e.HeaderButton == HBtnOpen) {
                //if you hit the open button, and then the ok button afterwards it'll show the opened dialog.
                if (OFile.ShowDialog() == DialogResult.OK) pictureBox1.Image = Image.FromFile(OFile.FileName);
            } else if (e.HeaderButton == HBtnRemove) {
                pictureBox1.Image = null;
            }
        }
    }
}
