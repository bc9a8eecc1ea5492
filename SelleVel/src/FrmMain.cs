/*
 * Runs the main window: a login modal shown first, then a carousel menu that leads to the
 * backup/restore panel, the settings panel and an about box. The constructor binds two grids to
 * the BackupJobs and BackupSets tables of the shared Program.DSetBackup dataset. Removing a row
 * from either grid writes the whole dataset back to XML and then accepts its changes. Job progress
 * lives in the grid's third column as an int from -1 (idle) to 100; a timer advances it at random
 * for the row held in ProgressRowIndex, and a custom cell painter draws it as a bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.EntryLib.RichLabel;

namespace SelleVel
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Binds the grids to the shared dataset, then runs the carousel handler once so its name
        /// and description labels match the starting selection instead of staying blank until the
        /// first change.
        /// </summary>
        public FrmMain()
        {
            // Initialize UI
            InitializeComponent();
            // Load data into binded data controls
            GrdBackupJobs.AutoGenerateColumns = false;
            // With auto-generation off, only the columns defined on the form appear, so the grids
            // show just the columns the handlers below expect, such as progress at index 2.
            GrdBackupSets.AutoGenerateColumns = false;
            GrdBackupJobs.DataSource = Program.DSetBackup.BackupJobs;
            ClmBackupSetName.DisplayMember = "Name";
            ClmBackupSetName.ValueMember = "Id";
            // The combo column is bound to BackupJobs, storing a job Id and showing that job's
            // Name, so each backup set row shows the job name for the Id it holds.
            ClmBackupSetName.DataSource = Program.DSetBackup.BackupJobs;
            GrdBackupSets.DataSource = Program.DSetBackup.BackupSets;
            // Init selection specific stuff
            LLCrslMain_SelectionChanged(LLCrslMain, EventArgs.Empty);
        }

        #region Controls

        private System.ComponentModel.IContainer components;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichLabel ELRbLeft;
        private System.Windows.Forms.ImageList ImgLstLarge;
        private System.Windows.Forms.ImageList ImgLstSmallLeft;
        private Draterio.Windows.Forms.v1.EntryLib.ELProgress ELPrgAvailableSpace;
        private Draterio.Windows.Forms.v1.EntryLib.ELContainer elContainer1;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblCurrentUser;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel2;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpLogin;
        /// <summary>
        /// Shared modal host that shows both the login panel and the about panel; its Closed event
        /// makes the form resizable.
        /// </summary>
        private Draterio.Windows.Forms.v1.EntryLib.ELModalBox ELMBox;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ElBtnLogin;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbPassword;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbUserName;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnExit;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel3;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel1;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpBackupRestore;
        private Draterio.Windows.Forms.v1.EntryLib.ELTab ELTbBackupRestore;
        private Draterio.Windows.Forms.v1.EntryLib.ELTabPage ELTbPgBackup;
        private Draterio.Windows.Forms.v1.EntryLib.ELTabPage ELTbPgRestore;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpBackupJobList;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel4;
        private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnRemoveBackupJob;
        private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnAddBackupJob;
        private Draterio.Windows.Forms.v1.EntryLib.ELDataGridView GrdBackupJobs;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel5;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
        private Draterio.Windows.Forms.v1.EntryLib.ELDataGridView GrdBackupSets;
        private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnRemoveBackupSet;
        private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnRefreshBackupSets;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ElBtnRestore;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ElRpSettings;
        private Draterio.Windows.Forms.v1.EntryLib.ELGroupBox elGroupBox2;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ElEbProxyServer;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ElBtnApplySettings;
        private Draterio.Windows.Forms.v1.EntryLib.ELGroupBox elGroupBox1;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbServerURL;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel6;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbServerPassword;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbServerUserName;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel7;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyDomain;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyPassword;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyUserName;
        private Draterio.Windows.Forms.v1.EntryLib.ELCheckBox ELChkProxyConfig;
        private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyPort;
        private Draterio.Windows.Forms.v1.EntryLib.ELCheckBox ElChkUserProxy;
        /// <summary>
        /// Carousel whose SelectedIndex 0, 1 or 2 maps through ELBtnGoMenu_Click to menu numbers 1,
        /// 2 or 3.
        /// </summary>
        private Draterio.Windows.Forms.v1.ListLib.LLCarousel LLCrslMain;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnGoMenu;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblCrslDescription;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblCrslMenuName;
        private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpAbout;
        private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel8;
        private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnCloseAbout;
        /// <summary>
        /// Combo column in the backup sets grid whose choices come from the BackupJobs table.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ClmBackupSetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Drives the progress animation for the row in ProgressRowIndex; it is switched off again
        /// when progress reaches 100 or a tick throws.
        /// </summary>
        private System.Windows.Forms.Timer TmrProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ClmScheduled;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClmStatus;

        #endregion

        #region Member Variables

        /// <summary>
        /// Grid row whose progress cell the timer advances; -1 means no row, and the tick handler
        /// then does nothing.
        /// </summary>
        private int ProgressRowIndex = -1;

        #endregion

        #region Event Handlers

        #region Form / Modal

        /// <summary>
        /// Bring the login modal to the visible area
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // Opens the login panel in the modal host as soon as the form is first shown, and
            // focuses the user name box so typing can start at once.
            ELMBox.Show(this, ELRpLogin);
            ELEbUserName.Focus();
        }

        private void ELMBox_Closed(object sender, EventArgs e)
        {
            // Once the modal host closes, for login or for about, the window border becomes
            // resizable.
            this.FormBorderStyle = FormBorderStyle.Sizable;
        }

        #endregion

        #region Login Processing

        /// <summary>
        /// Validates that both login fields are non-blank after trimming, flashing each empty one.
        /// Both checks always run, so the user sees every missing field at once.
        /// </summary>
        private void ElBtnLogin_Click(object sender, EventArgs e)
        {
            // Despite its name, Error starts true and is set false by any failed check; false
            // causes the early return.
            bool Error = true;
            if (ELEbUserName.Text.Trim() == string.Empty)
            {
                ELEbUserName.Flash();
                Error = false;
            }
            if (ELEbPassword.Text.Trim() == string.Empty)
            {
                ELEbPassword.Flash();
                Error = false;
            }
            if (!Error)
            {
                return;
            }
            else
            {
                // No credentials are checked here: any non-blank pair shows the typed user name
                // and closes the modal.
                ELLblCurrentUser.Text = "Current User : " + ELEbUserName.Text;
                Random r = new Random();
                // The available-space bar gets a random value from 0 to 99, since Next(100)
                // excludes 100.
                ELPrgAvailableSpace.Value = r.Next(100);
                ELMBox.Close();
            }
        }

        private void ELBtnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                this,
                "Are you sure you want to exit the applicaiton?",
                "Confirmation!",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #endregion

        #region Menu Processing

        /// <summary>
        /// Maps rich label link targets to menu numbers: LnkItem1 to LnkItem3 open menus 1 to 3,
        /// LnkItem4 goes back to the carousel (0), and any other target is ignored.
        /// </summary>
        private void ELRbLeft_LinkClick(object sender, Draterio.Windows.Forms.v1.EntryLib.RichLabel.LinkClickEventArgs e)
        {
            switch (e.HRef)
            {
                case ("LnkItem1"):
                    {
                        NavigateToMenu(1);
                        break;
                    }
                case ("LnkItem2"):
                    {
                        NavigateToMenu(2);
                        break;
                    }
                case ("LnkItem3"):
                    {
                        NavigateToMenu(3);
                        break;
                    }
                case ("LnkItem4"):
                    {
                        NavigateToMenu(0);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Updates the title and description labels for carousel items 0 to 2; any other index
        /// leaves the labels as they were.
        /// </summary>
        private void LLCrslMain_SelectionChanged(object sender, EventArgs e)
        {
            switch (LLCrslMain.SelectedIndex)
            {
                case (0):
                    {
                        ELLblCrslMenuName.Text = "Backup / Restore";
                        ELLblCrslDescription.Text = "This option allows you to configure your backups as well " +
                            "as restore any files/folders you backed up earlier. Backup is done via backup jobs " +
                            "and you can select file/folders, define a schedule, define notification rules for " +
                            "per job. Restoring can be done from any backup available in the server into the " +
                            "original folder or any folder you like.";

                        break;
                    }
                case (1):
                    {
                        ELLblCrslMenuName.Text = "Settings";
                        ELLblCrslDescription.Text = "This option allows you to adjust the settings such as " +
                            "server adress, proxy configuration and username / password of your account.";

                        break;
                    }
                case (2):
                    {
                        ELLblCrslMenuName.Text = "Help / About";
                        ELLblCrslDescription.Text = "This option allows you to get general help and " +
                            "information about Contoso! Online Backup Manager demonstration.";

                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void ELBtnGoMenu_Click(object sender, EventArgs e)
        {
            // Carousel indices start at 0 while menu 0 means the carousel itself, hence the +1:
            // index 0 opens backup/restore (1), index 2 opens about (3).
            NavigateToMenu(LLCrslMain.SelectedIndex + 1);
        }

        /// <summary>
        /// Switches the visible panel: 0 shows the carousel, 1 the backup/restore panel, 2 the
        /// settings panel, and 3 opens the about panel in the modal host over whatever is visible.
        /// Every panel change hides the other panels first, and BringToFront ensures the chosen one
        /// is on top.
        /// </summary>
        private void NavigateToMenu(int MenuNo)
        {
            switch (MenuNo)
            {
                case (0):
                    {
                        ELRpBackupRestore.Visible = false;
                        ElRpSettings.Visible = false;
                        LLCrslMain.BringToFront();
                        LLCrslMain.Visible = true;
                        break;
                    }
                case (1):
                    {
                        LLCrslMain.Visible = false;
                        ElRpSettings.Visible = false;
                        // Opening backup/restore always resets to the Backup tab, whichever tab
                        // was left open before.
                        ELTbBackupRestore.SelectedTabPage = ELTbPgBackup;
                        ELRpBackupRestore.BringToFront();
                        ELRpBackupRestore.Visible = true;
                        break;
                    }
                case (2):
                    {
                        LLCrslMain.Visible = false;
                        ELRpBackupRestore.Visible = false;
                        ElRpSettings.BringToFront();
                        ElRpSettings.Visible = true;
                        break;
                    }
                case (3):
                    {
                        // Lets a click on the modal close the about box, which the login modal
                        // never needs.
                        ELMBox.CloseOnClick = true;
                        ELMBox.Show(this, ELRpAbout);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }


        #endregion

        #region Backup Processing

        /// <summary>
        /// Handles both header buttons of the backup jobs panel, telling them apart by control
        /// name.
        /// </summary>
        private void ELRpSentenceList1_HeaderButtonClick(object sender, Draterio.Windows.Forms.v1.Common.HeaderButtonClickEventArgs e)
        {
            if (e.HeaderButton.Name == "HdrBtnAddBackupJob")
            {
                // Passes -1 where the double-click edit path passes an existing row's Id.
                FrmBackupJobDetails fbj = new FrmBackupJobDetails(-1);
                fbj.ShowDialog(this);
                fbj.Dispose();
                // After the dialog closes, however it was closed, progress starts on the table's
                // last row unless a row is already animating; a running timer keeps its current
                // row.
                if (this.TmrProgress.Enabled == false)
                {
                    this.ProgressRowIndex = Program.DSetBackup.BackupJobs.Count - 1;
                    this.TmrProgress.Enabled = true;
                }
            }
            else if (e.HeaderButton.Name == "HdrBtnRemoveBackupJob")
            {
                if (MessageBox.Show(this,
                   "Are you sure you want to remove this backup job?",
                   "Confirmation!",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // SelectedRows[0] relies on the remove button being enabled only while a row
                    // is selected, which GrdBackupJobs_SelectionChanged keeps true.
                    Program.DSetBackup.BackupJobs.Rows.Remove(((DataRowView)GrdBackupJobs.SelectedRows[0].DataBoundItem).Row);
                    // The whole dataset is saved to SelleVel.xml under the common application data
                    // folder after every removal.
                    Program.DSetBackup.WriteXml(Application.CommonAppDataPath + "\\SelleVel.xml");
                    // AcceptChanges runs after the write, so the deletion is committed in memory
                    // only once the XML has been written.
                    Program.DSetBackup.AcceptChanges();
                }
            }
        }

        private void ElBtnRestore_Click(object sender, EventArgs e)
        {
            FrmRestore fr = new FrmRestore();
            // Shown with no owner, unlike the job dialogs, which pass this form.
            fr.ShowDialog();
            fr.Dispose();
        }

        /// <summary>
        /// Opens the job editor for the double-clicked row. RowIndex -1 is the column header row,
        /// which is skipped.
        /// </summary>
        private void GrdBackupJobs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                FrmBackupJobDetails fbj = new FrmBackupJobDetails(
                    Convert.ToInt32(((DataRowView)GrdBackupJobs.Rows[e.RowIndex].DataBoundItem)["Id"]));
                fbj.ShowDialog(this);
                fbj.Dispose();
            }
        }

        private void GrdBackupSets_SelectionChanged(object sender, EventArgs e)
        {
            // Remove and Restore share one rule: both need a selected backup set, so Restore
            // copies the remove button's state.
            HdrBtnRemoveBackupSet.Enabled = (GrdBackupSets.SelectedRows.Count == 0 ? false : true);
            ElBtnRestore.Enabled = HdrBtnRemoveBackupSet.Enabled;
        }

        private void elRichPanel1_HeaderButtonClick(object sender, Draterio.Windows.Forms.v1.Common.HeaderButtonClickEventArgs e)
        {
            if (e.HeaderButton.Name == "HdrBtnRemoveBackupSet")
            {
                if (MessageBox.Show(this,
                    "Are you sure you want to remove this backup set?",
                    "Confirmation!",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Same remove, save and accept sequence as for backup jobs, applied to the
                    // BackupSets table.
                    Program.DSetBackup.BackupSets.Rows.Remove(((DataRowView)GrdBackupSets.SelectedRows[0].DataBoundItem).Row);
                    Program.DSetBackup.WriteXml(Application.CommonAppDataPath + "\\SelleVel.xml");
                    Program.DSetBackup.AcceptChanges();
                }
            }
        }

        private void GrdBackupJobs_SelectionChanged(object sender, EventArgs e)
        {
            HdrBtnRemoveBackupJob.Enabled = (GrdBackupJobs.SelectedRows.Count == 0 ? false : true);
        }

        private void GrdBackupSets_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Double-clicking any data row does the same as the Restore button; header clicks
                // (row -1) do nothing.
                this.ElBtnRestore_Click(ElBtnRestore, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Puts -1 (idle) into the progress cell of every new row, for example rows 3 and 4 when
        /// RowIndex is 3 and RowCount is 2. The painter and timer both read this cell as an int, so
        /// it needs a value.
        /// </summary>
        private void GrdBackupJobs_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Make the default value idle (-1)
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                GrdBackupJobs.Rows[i].Cells[2].Value = -1;
            }
        }

        /// <summary>
        /// Paints a graphical progress bar into the given cell
        /// </summary>
        private void GrdBackupJobs_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 2) // Progress cell 
            {
                // Only the border and background are drawn by the grid. Content comes from the code
                // below.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.Background);
                // The unboxing cast expects an int value in the cell, which the RowsAdded handler
                // and the timer always store.
                int CellVal = (int)e.Value;
                if (CellVal == -1)
                {
                    TextRenderer.DrawText(e.Graphics, "Idle", e.CellStyle.Font, e.CellBounds, Color.Black);
                }
                else
                {
                    // Bar width is the cell width scaled by the percentage: 40 in a 200-pixel cell
                    // gives 40 / 100 * 200 = 80 pixels.
                    int BarWidth = Convert.ToInt32(Convert.ToDouble(CellVal) / 100.0 * e.CellBounds.Width);
                    // Alpha 128 makes the green bar half transparent, so the cell background shows
                    // through it.
                    SolidBrush brush = new SolidBrush(Color.FromArgb(128, Color.PaleGreen));
                    e.Graphics.FillRectangle(brush, new Rectangle(
                        e.CellBounds.Left, e.CellBounds.Top, BarWidth, e.CellBounds.Height));
                    brush.Dispose();
                    TextRenderer.DrawText(e.Graphics, "% " + CellVal, e.CellStyle.Font, e.CellBounds, Color.Black);
                }
                // Marks the cell as painted so the grid skips its default drawing of the int value
                // over the bar.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves the watched row's progress one step each tick: -1 becomes 0, values from 0 to 99
        /// grow by a random 0 to 4 capped at 100, and 100 returns to -1 and stops the timer. So a
        /// job shows 100 for one tick before going back to Idle.
        /// </summary>
        private void TmrProgress_Tick(object sender, EventArgs e)
        {
            if (this.ProgressRowIndex > -1)
            {
                int ProgVal;
                try
                {
                    ProgVal = (int)GrdBackupJobs.Rows[ProgressRowIndex].Cells[2].Value;
                    if (ProgVal == -1)
                    {
                        ProgVal = 0;
                    }
                    else if (ProgVal == 100)
                    {
                        ProgVal = -1;
                        TmrProgress.Enabled = false;
                    }
                    else
                    {
                        // Next(5) returns 0 to 4, so a tick may leave the value unchanged.
                        Random r = new Random();
                        ProgVal += r.Next(5);
                        if (ProgVal > 100)
                        {
                            ProgVal = 100;
                        }
                    }

                    GrdBackupJobs.Rows[ProgressRowIndex].Cells[2].Value = ProgVal;
                }
                catch
                {
                    // Any failure, for example an index past the grid's last row or a non-int cell
                    // value, stops the timer instead of throwing again on every tick.
                    TmrProgress.Enabled = false;
                }
            }
        }

        #endregion

        #region Settings Processing

        /// <summary>
        /// Every proxy field follows the ElChkUserProxy check box; each line copies the proxy
        /// server box's new state, so all six controls end up enabled or disabled together.
        /// </summary>
        private void ElChkNotifyDesktop_CheckedChanged(object sender, EventArgs e)
        {
            ElEbProxyServer.Enabled = ElChkUserProxy.Checked;
            ELEbProxyPort.Enabled = ElEbProxyServer.Enabled;
            ELChkProxyConfig.Enabled = ElEbProxyServer.Enabled;
            ELEbProxyUserName.Enabled = ElEbProxyServer.Enabled;
            ELEbProxyPassword.Enabled = ElEbProxyServer.Enabled;
            ELEbProxyDomain.Enabled = ElEbProxyServer.Enabled;
        }

        #endregion

        #region About

        private void ELBtnCloseAbout_Click(object sender, EventArgs e)
        {
            // Closes the modal host showing the about panel, which also fires ELMBox_Closed.
            ELMBox.Close();
        }

        #endregion

        #endregion

        /// <summary>
        /// Disposes the container of components created by the form, when one exists, before the
        /// base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
