using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Threading;
using System.Media;

using Draterio;

namespace SelleVel
{
	public partial class FrmMain : Form
	{
		private DraterioRemoting kremWebServices;
		private KLoginKey LoginInfo;
		private KUpData[] UpData;
		private KVersion klVersion;

		private KClientApp kCliApp;
		private DataSet m_dsBackupJobs;
		private DataSet m_dsBackupSets;

		private String BackupFilesPath;
		private ShowWindow sw;

		//Stores checked state for the Schedule selection checkbox for each row.
		List<bool> CheckBoxStates = new List<bool>();

		//Constructor
		public FrmMain()
		{
			InitializeComponent();

			//Initialize class variables

			//Get temp directory for storing backup files.
			BackupFilesPath = System.IO.Path.GetTempPath();

			kremWebServices = new DraterioRemoting();

			//Create new instance of ClientApp.
			kCliApp = new KClientApp(kremWebServices);

			//Assign necessary event handlers of ClientApp.
			kCliApp.FileUploadProgress += new KClientApp.FileUploadProgressEventHandler(FileUploadProgress);
			kCliApp.FileDownloadStart += new KClientApp.FileDownloadStartEventHandler(FileDownloadStart);
			kCliApp.FileDownloadStatus += new KClientApp.FileDownloadStatusEventHandler(FileDownloadStatus);

			m_dsBackupJobs = new DataSet();
			m_dsBackupJobs.Tables.Add("BackupJobs");
			DataTable dtTool = m_dsBackupJobs.Tables["BackupJobs"];
			dtTool.Columns.Add("BackupJobId", typeof(Int32));
			dtTool.Columns.Add("Name", typeof(String));
			dtTool.Columns.Add("Local", typeof(Boolean));
			dtTool.Columns.Add("Location", typeof(String));
			dtTool.Columns.Add("Scheduled", typeof(Boolean));
			dtTool.Columns.Add("FilesCompressed", typeof(String));
			dtTool.Columns.Add("Status", typeof(String));
			dtTool.Columns[0].Unique = true;

			m_dsBackupSets = new DataSet();
			m_dsBackupSets.Tables.Add("BackupSets");
			dtTool = m_dsBackupSets.Tables["BackupSets"];
			dtTool.Columns.Add("BackupSetId", typeof(Int32));
			dtTool.Columns.Add("BackupJobId", typeof(Int32));
			dtTool.Columns.Add("DateTime", typeof(DateTime));
			dtTool.Columns[0].Unique = true;
		}

		#region Main Form Methods

		//Occurs when the form is shown to the user.
		private void FrmMain_Shown(object sender, EventArgs e)
		{
			//Login
			//A login screen is to be shown, for now, 
			//after clicking a login button these sections will be enabled; 
			//2. Backup/Restore
			this.ELRpLogin.Visible = false;
			//4. Show the account information carousel on the rihgt.
			this.LLCrslMain.Visible = true;
			// The side bar is enabled before auto login so a failure below can disable it again.
			ELRbLeft.Enabled = true;
			//5. Show the first host, for now, later the settings host will be shown.
			ELRbLeft.Host = 0;
			//Autologin using stored username and password, if it fails go back to login screen.
			if(!AutoLogin())
			{
				this.ELRpLogin.Visible = true;
				this.LLCrslMain.Visible = false;
				ELRbLeft.Enabled = false;
				//Shows necessary error messages.
				MessageBox.Show("Auto login failed, please login manually...", "Corvana!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				MessageBox.Show("Please go to Settings and specify the necessary server settings before login.", "Corvana!", MessageBoxButtons.OK, MessageBoxIcon.Information);
				ELRbLeft.Host = 1;
				this.ELRpLogin.Visible = true;
				this.LLCrslMain.Visible = false;
				ELRbLeft.Enabled = false;
			}
		}

		//Called when user clicks a host on the Side Bar panel.
		private void ELRbLeft_LinkClick(object sender, Draterio.Windows.Forms.v1.EntryLib.RichLabel.LinkClickEventArgs e)
		{
			//Set host according to user selection.
			ELRbLeft.Host = ELRbLeft.Links.IndexOf(e.Link);
		}

		//Closes the application.
		private void ELBtnExit_Click(object sender, EventArgs e)
		{
			CloseApplication();
		}

		//Processes carousel for showing necessary host.
		private void ELBtnGoMenu_Click(object sender, EventArgs e)
		{
			ShowHost();
		}

		//Called when user toggles through the Carousel Items.
		private void LLCrslMain_SelectionChanged(object sender, EventArgs e)
		{
			//Change Carousel Menu Name and Decription related to selection.
			if (LLCrslMain.SelectedItem == LLCrslMain.Items[0])
			{
				ELLblCrslMenuName.TextStyle.Text = "Login Details";
				ELLblCrslDescription.TextStyle.Text = "To get more information about EvteVio, to upgrade/modify the account you hold and to view recent activity, please click the \"Go\" button below.";
			}
			else if (LLCrslMain.SelectedItem == LLCrslMain.Items[1])
			{
				ELLblCrslMenuName.TextStyle.Text = "Help/About";
				ELLblCrslDescription.TextStyle.Text = "To view information about the application itself, to enter your activation key and to get general information about EvteVio, please click the \"Go\" button below.";
			}
			else if (LLCrslMain.SelectedItem == LLCrslMain.Items[2])
			{
				ELLblCrslMenuName.TextStyle.Text = "Application Settings";
				ELLblCrslDescription.TextStyle.Text = "To customize the application Exit Actions and notification methods, please click the \"Go\" button below.";
			}
		}

		//Button click event for Login
		private void ElBtnLogin_Click(object sender, EventArgs e)
		{
			Login();
		}

		//Button click event for closing About.
		private void ELBtnCloseAbout_Click(object sender, EventArgs e)
		{
			ELRpAbout.Visible = false;
			ELLblCrslMenuName.Visible = true;
			ELBtnGoMenu.Visible = true;
			ELLblCrslDescription.Visible = true;
		}
		#endregion

		#region Header Button Events

		//Header button click handler
		private void ELRpSentenceList1_HeaderButtonClick(object sender, Draterio.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventArgs e)
		{
			// Header buttons are identified by their Text as set in the designer. Renaming "Add"
			// or "Remove" stops this dispatch.
			if (e.HeaderButton.Text == "Add")
			{
				DialogResult winres;
				using (FrmBackupJob winfrm = new FrmBackupJob(ref kCliApp))
				{
					winres = winfrm.ShowDialog(this);
				}
				if (winres == DialogResult.OK)
				{
					//First load all backup jobs
					GetBackupJobs();
					ActivateHeaderButtons();
				}
			}
			if (e.HeaderButton.Text == "Remove")
			{
				// Only selected rows have their scheduler task removed, and MultiSelect limits
				// this to at most one row.
				for (int p = 0; p < GrdBackupJobs.RowCount; p++)
				{
					DataGridViewRow row = this.GrdBackupJobs.Rows[p];
					if (!row.Selected)
						continue;
					int i = System.Convert.ToInt32(GrdBackupJobs.Rows[p].Tag);

					if (object.Equals(((DataGridViewCheckBoxCell)row.Cells["ClmScheduled"]).Value, ((DataGridViewCheckBoxCell)row.Cells["ClmScheduled"]).EditingCellFormattedValue))
					{
						if ((bool)((DataGridViewCheckBoxCell)row.Cells["ClmScheduled"]).Value)
						{
							//Remove job from the client scheduler.
							kCliApp.ScheduledTasks.SchTskRemove("Driven Backup Job - Job #" + i.ToString() + ".job", false);
						}
					}
				}

				//Remove selected job.
				kCliApp.DbBackupJobDelete(Convert.ToInt32(GrdBackupJobs.SelectedRows[0].Tag));
				//ReDim CheckBoxStates.
				CheckBoxStates.RemoveAt(CheckBoxStates.Count - 1);
				//Refresh backup job grid.
				GetBackupJobs();
				//Activate header buttons.
				ActivateHeaderButtons();
			}
		}

		//Header button click event for refreshing backup sets.
		private void elRichPanel1_HeaderButtonClick(object sender, Draterio.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventArgs e)
		{
			if (e.HeaderButton.Text == "Refresh")
			{
				GetBackupSets();
			}
			if (e.HeaderButton.Text == "Remove")
			{
				// The backup set is deleted by the id in the first cell of the selected row, then
				// the grid is reloaded.
				kCliApp.DbBackupSetDelete(Convert.ToInt32(GrdBackupSets.SelectedRows[0].Cells[0].Value));
				GetBackupSets();
			}
		}

		//Restore button click event.
		private void ElBtnRestore_Click(object sender, EventArgs e)
		{
			Restore();
			// The restore dialog is modal, so the selection and button are reset only after it
			// closes.
			GrdBackupSets.SelectedRows[0].Selected = false;
			ElBtnRestore.Enabled = false;
		}
		#endregion

		#region GrdBackupJobs Events
		//GrdBackupJobs Cell Double Click event declaration
		private void GrdBackupJobs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			DialogResult winres;
			Int32 BackupJobId = System.Convert.ToInt32(GrdBackupJobs.Rows[e.RowIndex].Tag);
			using (FrmBackupJob winfrm = new FrmBackupJob(BackupJobId, ref kCliApp))
			{
				winres = winfrm.ShowDialog(this);
			}
			if (winres == DialogResult.OK)
				GetBackupJobs();
			// After the job dialog closes, all remembered check states are reset to false for the
			// current row count.
			CheckBoxStates.Clear();
			int rows = GrdBackupJobs.Rows.Count;
			for(int t=0;t<rows;++t)
			{
				CheckBoxStates.Add(false);
			}
		}

		//GrdBackupJobs Row Added event declaration
		private void GrdBackupJobs_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// RowsAdded fires for each add, and the list is rebuilt to the full row count every
			// time. After n adds it holds n false entries.
			CheckBoxStates.Clear();
			for (int t = 0; t < GrdBackupJobs.Rows.Count; ++t)
			{
				CheckBoxStates.Add(false);
			}
		}

		//GrdBackupJobs Cell Painting event declaration
		private void GrdBackupJobs_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (GrdBackupJobs.Rows.Count == 0)
				return;				//Skip if there are no backup jobs yet.
			
			//Switch according to selected DataGridViewCell.
			switch (e.ColumnIndex)
			{
					//Paint element status.
				case 2:
					// This runs on every repaint of column 2, so each paint queries the scheduler
					// and writes the name and status back to the job store. After a missing task
					// is reported, the Scheduled cell is set to false, so later paints take the
					// "Not scheduled..." branch instead of repeating the message.
					DataGridViewCell cell = GrdBackupJobs.Rows[e.RowIndex].Cells[e.ColumnIndex];
					Int32 backupJobId			=	System.Convert.ToInt32(this.GrdBackupJobs.Rows[e.RowIndex].Tag);
					String status;
					// The rows are indexed by e.RowIndex into CheckBoxStates. That list must hold
					// one entry per grid row or the else branch throws.
					if(object.Equals(((DataGridViewCheckBoxCell)GrdBackupJobs.Rows[e.RowIndex].Cells["ClmScheduled"]).Value, ((DataGridViewCheckBoxCell)GrdBackupJobs.Rows[e.RowIndex].Cells["ClmScheduled"]).EditingCellFormattedValue))
					{
						if ((bool)((DataGridViewCheckBoxCell)GrdBackupJobs.Rows[e.RowIndex].Cells["ClmScheduled"]).Value)
						{
							// This is the same task name as the Remove handler uses. Any change to
							// the format has to be made in both places.
							if (kCliApp.ScheduledTasks.SchTskExists("Driven Backup Job - Job #" + backupJobId.ToString() + ".job"))
								status = "Successful...";
							else
							{
								// The window is brought to the front so the error box is visible,
								// then sent behind again afterwards.
								WinHide(false);
								MessageBox.Show("Error occured during verification of Backup Job:" + backupJobId.ToString() + "!!", "Corvana!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								WinHide(true);
								status = "Check failed...";
								((DataGridViewCheckBoxCell)GrdBackupJobs.Rows[e.RowIndex].Cells["ClmScheduled"]).Value = false;
							}
						}
						else
							status = "Not scheduled...";

						GrdBackupJobs.Rows[e.RowIndex].Cells["ClmName"].Value				=	kCliApp.DbBackupJobGetName(backupJobId);
						GrdBackupJobs.Rows[e.RowIndex].Cells["ClmStatus"].Value = status;
						kCliApp.DbBackupJobSetStatus(backupJobId, status);
					}
					else
					{
						//If there is no change in the check status, switch to the previously selected check state.
						((DataGridViewCheckBoxCell)GrdBackupJobs.Rows[e.RowIndex].Cells["ClmScheduled"]).Value = CheckBoxStates[e.RowIndex];
					}
					break;
				default:
					break;
			}
		}
		
		//BackupJobs Grid SelectionChanged event declaration
		private void GrdBackupJobs_SelectionChanged(object sender, EventArgs e)
		{
			//Activate header buttons.
			ActivateHeaderButtons();
		}
		#endregion

		#region GrdBackupSets
		//GrdBackupSets Cell Double Click event
		private void GrdBackupSets_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			Restore();
		}

		//GrdBackupSets SelectionChanged event
		private void GrdBackupSets_SelectionChanged(object sender, EventArgs e)
		{
			// The button is enabled only for a single selected set, which is the precondition of
			// Restore.
			ElBtnRestore.Enabled = GrdBackupSets.SelectedRows.Count==1;
		}
		#endregion
		
		#region ClientApp Events

		//FileUploadProgress event.
		private void FileUploadProgress(object sender, KClientApp.FileUploadProgressEventArgs e)
		{
			//Increase progress record of the necessary form corresponsing to passed file.
			foreach(Form frm in Application.OpenForms)
			{
				if(frm.Name=="FrmRecord")
				{
					// The matching form is found by its label text and file name, and only the
					// first match is updated. These labels are the only link between an upload
					// event and its progress form.
					if(((FrmRecord)frm).elFileProgressType.TextStyle.Text=="Backup File:" && ((FrmRecord)frm).elFileName.TextStyle.Text==e.FileName)
					{
						// A zero byte count shows the text without a percentage and leaves the bar
						// value unchanged.
						if (e.TransferredBytes == 0)
							((FrmRecord)frm).elFileProgress.BarStyle.TextStyle.Text = "Uploading File...";
						else
						{
							((FrmRecord)frm).elFileProgress.BarStyle.TextStyle.Text = "Uploading File... (%" + String.Format("{0:0.00}", e.UploadPercentage) + ")";
							((FrmRecord)frm).elFileProgress.Value = e.UploadPercentage;
						}
						break;
					}
				}
			}
			//Increase progress of the current backup process(ie. Backup Job record form).
			foreach(Form frm in Application.OpenForms)
			{
				// Progress is uploaded files over total files times 100, e.g. 3 of 12 gives 25.
				// With TotalFile 0 the double division gives NaN or Infinity rather than throwing.
				// Only the first open record form is updated.
				if(frm.Name=="FrmBackupJobRecord")
				{
					((FrmBackupJobRecord)frm).CurrentUploadedFile	=	e.FileUploadedCount;
					((FrmBackupJobRecord)frm).UploadProgress			=	Math.Abs(((Double)((FrmBackupJobRecord)frm).CurrentUploadedFile / (Double)((FrmBackupJobRecord)frm).TotalFile)) * 100;
					break;
				}
			}
		}
		
		//FileDownloadStart event.
		private void FileDownloadStart(object sender, KClientApp.FileDownloadStartEventArgs e)
		{
			FrmRecord winfrm = new FrmRecord();
			winfrm.TotalFile				=	e.TotalCount;
			winfrm.elFileProgressType.TextStyle.Text	=	"Restore File:";
			winfrm.elFileName.TextStyle.Text	=	e.FileInfo.FileName;
			// N0 shows whole kilobytes with group separators, e.g. 2,500,000 bytes shows "2,441
			// (kb)".
			winfrm.elFileSize.TextStyle.Text	=	(e.FileSize / 1024).ToString("N0") + " (kb)";
			winfrm.Show();
		}
		
		//FileDownloadStatus event.
		private void FileDownloadStatus(object sender, KClientApp.FileDownloadStatusEventArgs e)
		{
			foreach(Form frm in Application.OpenForms)
			{
				if(frm.Name=="FrmRecord")
				{
					// "Restore File:" must match the label set when the form is created in
					// FileDownloadStart. Otherwise no progress ever reaches the form.
					if(((FrmRecord)frm).elFileProgressType.TextStyle.Text=="Restore File:" && ((FrmRecord)frm).elFileName.TextStyle.Text==e.FileName)
					{
						// A true Status resets the bar to 0. Otherwise the bar shows the download
						// percentage.
						if (e.Status)
						{
							((FrmRecord)frm).elFileProgress.Value = 0;
						}
						else
							((FrmRecord)frm).elFileProgress.Value = e.DownloadPercentage;
						break;
					}
				}
			}
		}

		#endregion

		private bool AutoLogin()
		{
			//Try to login. if it fails the first time, try 2 more times.
			int loginCount = 0;
			try
			{
				// The counter is only incremented after a call returns, and an exception leaves
				// the loop at once. A non-null login key from an earlier attempt skips the loop
				// entirely.
				while (LoginInfo == null && loginCount < 3)		//Limit failures per login trial.
				{
					//Login and get login key.
					LoginInfo = kremWebServices.LoginWithUserName("test", "test");
					//Increment failed login count.
					++loginCount;
				}
			}
			catch (Exception exp)
			{
				//If none of the 3 login trials succeeded, the program will end.
				if (LoginInfo == null)
				{
					//Show necessary error messages.
					MessageBox.Show("Server connection failed.. Please check your Internet Connection and the Server adress...", "Corvana!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			if (LoginInfo == null)
				return false;

			//Make the login key pass into modules so that they have rights to connect to the server.
			kCliApp.SetLoginKey(LoginInfo);

			//Make login key available for use by Client object.
			GetLoginInfo();

			return true;
		}
		
		//Login method
		private void Login()
		{
			//Try to login. if it fails the first time, try 2 more times.
			int loginCount = 0;
			try
			{
				// LoginInfo is never reset here, so once a key is held, later clicks do not call
				// the server again.
				while (LoginInfo == null && loginCount < 3)		//Limit failures per login trial.
				{
					//Login and get login key.
					LoginInfo = kremWebServices.LoginWithUserName(ELEbUserName.Value.ToString(), ELEbPassword.Value.ToString());
					//Increment failed login count.
					++loginCount;
				}
			}
			catch (Exception exp)
			{
				//If none of the 3 login trials succeeded, the program will end.
				if (LoginInfo == null)
				{
					//Show necessary error messages.
					MessageBox.Show(exp.Message, "Corvana!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					CloseApplication();
					return;
				}
			}
			if (LoginInfo == null)
				return;

			//Make the login key pass into modules so that they have rights to connect to the server.
			kCliApp.SetLoginKey(LoginInfo);

			//Make login key available for use by Client object.
			GetLoginInfo();

			//Set tab page and caption.
			ELTbBackupRestore.TabCaptionStyle.TextStyle.Text = LoginInfo.Username + " - Tab";
			this.ELTbPgBackup.CaptionTextStyle.Text = LoginInfo.Username + " - Backup";
			ELLblCurrentUser.TextStyle.Text = "Current User : " + LoginInfo.Username;	//Bottom Line

			//Show/Hide panels.
			this.ELRpLogin.Visible = false;
			this.LLCrslMain.Visible = true;
			ELRbLeft.Enabled = true;

			//Show progress control on the bottom panel.
			elLabel2.Visible = true; ELPrgAvailableSpace.Visible = true;

			//Make available space show up on the progress bar, and show the progress bar as well.
			if (ELPrgAvailableSpace.Visible == true)
			{
				// The used-space bar value is Transferred minus SpaceUsed, and its maximum is
				// TransferLimit. For example, 800, 300 and 1000 show 500 of 1000. The values pass
				// through ToString and float.Parse, so parsing follows the current culture.
				UpData = kCliApp.DbUpDirLoad(kCliApp.DbUpDirGetIdByName("Backup Files"));
				ELPrgAvailableSpace.Value = float.Parse(UpData[0].Transferred.ToString()) - float.Parse(UpData[0].SpaceUsed.ToString());
				ELPrgAvailableSpace.Maximum = float.Parse(UpData[0].TransferLimit.ToString());
			}

			//Show by default, backup jobs page.
			this.ELRpBackupJobList.Visible = true;
			//Load backup jobs...
			GetBackupJobs();
			//Load backup sets...
			GetBackupSets();

			//Try to load Client version info.
			WinHide(true);
			// Version info is fetched with the window sent behind. A failure is only shown in a
			// message box and login still completes.
			try
			{
				klVersion = kremWebServices.GetHostInformation();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, "Corvana!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
			WinHide(false);
		}
		
		//Getting login information.
		public void GetLoginInfo()
		{
			//Get login information from login XML.
			XmlUtil u = new XmlUtil(AppDomain.CurrentDomain.BaseDirectory, "ClientToolLogin.xml");
			// LoginInfo must already be non-null here. Username and Key are replaced by the values
			// in ClientToolLogin.xml, joined into one string. A missing file or section gives
			// empty strings.
			LoginInfo.Username = String.Join(String.Empty, u.GetData("Authorization", new string[]{ "Username" }));
			LoginInfo.Key = String.Join(String.Empty, u.GetData("Authorization", new string[] { "Key" }));
			//Return login key back so that classes will have access to the login key.
			kCliApp.SetLoginKey(LoginInfo);
		}

		private void CloseApplication()
		{
			//Check if there are jobs working at the moment, and ask user for confirmation if there are active jobs.
			foreach(Form frm in Application.OpenForms)
			{
				// StartsWith also matches forms whose names carry a suffix. One answer covers all
				// running jobs: Yes exits, No cancels the close.
				if(frm.Name.StartsWith("FrmBackupJobRecord") || frm.Name.StartsWith("FrmRestoreJobRecord"))
				{
					//Show the necessary form.
					frm.Activate();
					//Get confirmation from user.
					DialogResult result = MessageBox.Show("Closing the application will cancel the currently active job(s). Are you sure want to continue?", "Corvana!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(result==DialogResult.Yes)
						break;
					else
						return;
				}
			}
			// Exit closes every open form, including any running job record forms.
			Application.Exit();
		}

		//Shows the host related to the selected Carousel item.
		private void ShowHost()
		{
			//If the Carousel is on Login Details, show login panel, otherwise close About panel.
			if(this.LLCrslMain.SelectedIndex==0)
			{
				if(INetwork.IsNetworkAlive(INetwork.LocalAreaNetWorkInterface)==false)
				{
					//Avoid unnecessary exceptions
					MessageBox.Show("Corvana Backup Client cannot connect! Please check your internet connection.", "Corvana!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					ELRbLeft.Enabled=false;
				}
				else
					ELRbLeft.Host = ELRbLeft.PreviousHost;
			}
			else if(this.LLCrslMain.SelectedIndex == 1)
			{
				ELLblCrslMenuName.Visible = false;
				ELBtnGoMenu.Visible = false;
				ELLblCrslDescription.Visible = false;
				ELRpAbout.Visible = true;
			}
		}

		//Restore backup set
		private void Restore()
		{
			// Exactly one backup set must be selected, because SelectedRows[0] throws when none
			// is. The Restore button is only enabled for a single selection.
			Int32 BackupSetId = Convert.ToInt32(GrdBackupSets.SelectedRows[0].Cells[0].Value);

			kCliApp.DbBackupSetLoad (BackupSetId);

			DialogResult winres;
			using (FrmRestore winfrm = new FrmRestore(true, false, BackupSetId.ToString(), kCliApp))
			{
				winres = winfrm.ShowDialog(this);
			}
		}
		
		//Prepare backup job again.
		public void PrepareBackupJob(Int32 BackupJobId)
		{
			DialogResult winres;
			using (FrmBackupJob winfrm = new FrmBackupJob(BackupJobId, ref kCliApp))
			{
				winres = winfrm.ShowDialog(this);
			}
			if (winres == DialogResult.OK)
				GetBackupJobs();
		}

		//Notify that a backup job has completed.
		public void BackupJobComplete()
		{
			SystemSounds.Beep.Play();
		}

		//Initially load all backup jobs.
		private void GetBackupJobs()
		{
			//Populate backup job grid.
			GrdBackupJobs.Rows.Clear();
			// The grid and CheckBoxStates are rebuilt together, one false entry per row. This
			// keeps the list index aligned with the row index used in CellPainting.
			DataSet dsBackupJobs = kCliApp.DbBackupJobGetList();
			CheckBoxStates.Clear();
			if (dsBackupJobs.Tables.Count > 0)
				for (int i = 0; i <= dsBackupJobs.Tables[0].Rows.Count -1; i++)
				{
					GrdBackupJobs.Rows[GrdBackupJobs.Rows.Add(Convert.ToInt32(dsBackupJobs.Tables[0].Rows[i]["BackupJobId"]), dsBackupJobs.Tables[0].Rows[i]["Scheduled"], "")].Tag = Convert.ToInt32(dsBackupJobs.Tables[0].Rows[i]["BackupJobId"]);
					CheckBoxStates.Add(false);
				}
		}
		
		//Load all backup sets.
		private void GetBackupSets()
		{
			// m_dsBackupSets is only replaced by a non-null result. The grid is filled from a
			// separate call below.
			if (kCliApp.DbBackupSetGetList() != null)
				m_dsBackupSets = kCliApp.DbBackupSetGetList();	//Copy result to the dataSet.

			//Populate backup set grid.
			GrdBackupSets.Rows.Clear();
			ClmBackupSetName.Items.Clear();
			DataSet dsBackupSets = kCliApp.DbBackupSetGetList();
			// The DateTime column is cast directly, so it must hold DateTime values, not strings.
			if (dsBackupSets!=null)
				for (int i = 0; i <= dsBackupSets.Tables[0].Rows.Count - 1; i++)
				{
					ClmBackupSetName.Items.Add(Convert.ToInt32(dsBackupSets.Tables[0].Rows[i]["BackupSetId"]));
					GrdBackupSets.Rows.Add(Convert.ToInt32(dsBackupSets.Tables[0].Rows[i]["BackupSetId"]),
												(DateTime)dsBackupSets.Tables[0].Rows[i]["DateTime"]);
				}
		}

		//Toggle header buttons based on grid selection.
		private void ActivateHeaderButtons()
		{
			// MultiSelect is false, so Remove is enabled whenever a row is selected.
			if (GrdBackupJobs.SelectedRows.Count == 1)
				HdrBtnRemoveBackupJob.Enabled = true;
			else HdrBtnRemoveBackupJob.Enabled = false;
		}

		//Method to bring to front/hide the Program.
		private void WinHide(bool state)
		{
			// A new ShowWindow is created on every call. true sends the program behind and false
			// brings it to the front.
			sw = new ShowWindow();
			
			if(state==true)
				sw.SendBehind();
			else
				sw.BringFront();
		}

		private System.ComponentModel.IContainer components = null;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichLabel ELRbLeft;
		private System.Windows.Forms.ImageList ImgLstLarge;
		private System.Windows.Forms.ImageList ImgLstSmallLeft;
		private Draterio.Windows.Forms.v1.EntryLib.ELProgress ELPrgAvailableSpace;
		private Draterio.Windows.Forms.v1.EntryLib.ELContainer elContainer1;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblCurrentUser;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel2;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpLogin;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel1;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel3;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnExit;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ElBtnLogin;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbPassword;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbUserName;
		private Draterio.Windows.Forms.v1.EntryLib.ELModalBox ELMBox;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpBackupRestore;
		private Draterio.Windows.Forms.v1.EntryLib.ELTab ELTbBackupRestore;
		private Draterio.Windows.Forms.v1.EntryLib.ELTabPage ELTbPgBackup;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpBackupJobList;
		private Draterio.Windows.Forms.v1.EntryLib.ELDataGridView GrdBackupJobs;
		private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnRemoveBackupJob;
		private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnAddBackupJob;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel4;
		private Draterio.Windows.Forms.v1.EntryLib.ELTabPage ELTbPgRestore;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ElBtnRestore;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel elRichPanel1;
		private Draterio.Windows.Forms.v1.EntryLib.ELDataGridView GrdBackupSets;
		private System.Windows.Forms.DataGridViewComboBoxColumn ClmBackupSetName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnRemoveBackupSet;
		private Draterio.Windows.Forms.v1.Common.HeaderButton HdrBtnRefreshBackupSets;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel5;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ElRpSettings;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ElBtnApplySettings;
		private Draterio.Windows.Forms.v1.EntryLib.ELGroupBox elGroupBox1;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel6;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbServerPassword;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbServerUserName;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbServerURL;
		private Draterio.Windows.Forms.v1.EntryLib.ELGroupBox elGroupBox2;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyDomain;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyPassword;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyUserName;
		private Draterio.Windows.Forms.v1.EntryLib.ELCheckBox ELChkProxyConfig;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ELEbProxyPort;
		private Draterio.Windows.Forms.v1.EntryLib.ELCheckBox ElChkUserProxy;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel7;
		private Draterio.Windows.Forms.v1.EntryLib.ELEntryBox ElEbProxyServer;
		private Draterio.Windows.Forms.v1.ListLib.LLCarousel LLCrslMain;
		private Draterio.Windows.Forms.v1.EntryLib.ELRichPanel ELRpAbout;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel elLabel8;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnCloseAbout;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblCrslMenuName;
		private Draterio.Windows.Forms.v1.EntryLib.ELButton ELBtnGoMenu;
		private Draterio.Windows.Forms.v1.EntryLib.ELLabel ELLblCrslDescription;
		private System.Windows.Forms.Timer TmrProgress;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmName;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ClmScheduled;
		private System.Windows.Forms.DataGridViewTextBoxColumn ClmStatus;
	}
}
