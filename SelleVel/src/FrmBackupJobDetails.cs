/*
 * Edits one backup job held in Program.DSetBackup. The constructor either creates a detached job
 * row or looks one up by id. LoadData copies the row's fields, its recipient rows and its item
 * paths into the controls and into MyCheckedPaths. PrepareFolderSelectionTreeView then builds the
 * drive nodes, and folders are added as the user expands nodes. Check-state changes in the tree
 * keep MyCheckedPaths in step with the user's choices. Save checks the input and then calls
 * SaveData, which updates the job row, rebuilds that job's recipient and item rows, writes the
 * data set to XML and accepts the changes. Calculate Size shows a progress box until a timer tick
 * fills in the total-size label.
 */
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.EntryLib;
using Draterio.Windows.Forms.v1.NavigationLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace SelleVel
{
    /// <summary>
    /// Form to perform backup job CRUD operations.
    /// </summary>
    public class FrmBackupJobDetails : Form
    {
        /// <summary>
        /// Full paths of the checked drives and folders. SaveData writes BackupJobItems from this
        /// list, and an empty list blocks Save and Calculate Size.
        /// </summary>
        private List<String> MyCheckedPaths = new List<string>();

        #region Constructor

        // Constructor
        public FrmBackupJobDetails(int backupJobId)
        {
            // This must run first, because every control that LoadData and the tree setup write to
            // is created here.
            InitializeComponent();

            // This overrides the fixed design-time date, so the calendar marks the real current
            // day.
            ElCalScheduleDate.TodayDate = DateTime.Now.Date;

            // -1 means a new job. Its row is created here but only added to the table in SaveData.
            if (backupJobId == -1)
            {
                // The new row has the BackupJobs schema but is not yet in the table, so if the
                // form is cancelled no row is left behind for this job.
                MyBackupJobRow = Program.DSetBackup.BackupJobs.NewBackupJobsRow();
                // A new job starts with its schedule at the current time, so the calendar and time
                // box open on now.
                MyBackupJobRow.ScheduleDateTime = System.DateTime.Now;
                // IsNew is read only by SaveData, where it decides whether to attach the row and
                // create its BackupSets row. For an existing job it keeps its default of false.
                IsNew = true;
            }
            else
            {
                // Any id other than -1 must exist in BackupJobs. An empty Select result makes the
                // [0] index throw.
                MyBackupJobRow = (DSBackup.BackupJobsRow)
                    Program.DSetBackup.BackupJobs.Select("Id=" + backupJobId.ToString())[0];
            }

            LoadData();

            // Drive nodes get their check state from MyCheckedPaths once LoadData has filled it, and
            // expanded folders read the same list later in NlTrvFileSystem_NodeExpanding.
            PrepareFolderSelectionTreeView();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method to prepare file/folder selection treeview ready to be displayed.
        /// </summary>
        private void PrepareFolderSelectionTreeView()
        {
            // This root node gets no Tag, and NlTrvFileSystem_NodeCheckStateChanged uses that null
            // Tag to ignore it.
            NLTreeNode MyComputer = new NLTreeNode("My Computer");
            // Image indexes point into ImgLst16, whose keys are set in InitializeComponent: 0 is
            // the computer icon, 1 the hard disk and 2 the folder.
            MyComputer.ImageIndex = 0;
            MyComputer.ShowCheck = false;

            // Every drive is listed, but only fixed drives get a node below. Removable, network
            // and optical drives never appear in the tree.
            DriveInfo[] AllDrives = DriveInfo.GetDrives();
            NLTreeNode NodeToAdd;

            foreach (DriveInfo EachDrive in AllDrives)
            {
                if (EachDrive.DriveType == DriveType.Fixed)
                {
                    NodeToAdd = new NLTreeNode();
                    // The DriveInfo Tag lets both tree handlers tell a drive node apart from a
                    // folder node, which carries a DirectoryInfo.
                    NodeToAdd.Tag = EachDrive;
                    // For example, "C:\" is shown as "Local Disk C:".
                    NodeToAdd.Text = "Local Disk " + EachDrive.Name.Replace("\\", "");
                    NodeToAdd.ImageIndex = 1;
                    // A virtual node shows as expandable before it has children, so folders are
                    // read only when the user expands the drive.
                    NodeToAdd.VirtualNode = true;

                    // The root path has the "C:\" form, the same form LoadData reads from ItemPath
                    // for drive roots. A None result leaves the node at its default check state.
                    switch (GetPathAvailability(EachDrive.RootDirectory.FullName))
                    {
                        case PathAvailability.Exact:
                            NodeToAdd.CheckState = CheckState.Checked;
                            break;
                        case PathAvailability.Parent:
                            NodeToAdd.CheckState = CheckState.Indeterminate;
                            break;
                    }

                    MyComputer.Nodes.Add(NodeToAdd);
                }
            }

            NlTrvFileSystem.Nodes.Add(MyComputer);
        }

        /// <summary>
        /// Method to load the data to be displayed.
        /// </summary>
        private void LoadData()
        {
            // Each control here maps to one column of the job row, and SaveData reads the same
            // controls back into the same columns. A field added on one side needs the matching
            // change on the other.
            ELEbName.Text = MyBackupJobRow.Name;
            ElChkScheduleBackup.Checked = MyBackupJobRow.Schedule;
            // The calendar and the time box both get the full ScheduleDateTime. SaveData takes
            // only the date from the first and only the time from the second.
            ElCalScheduleDate.Value = MyBackupJobRow.ScheduleDateTime;
            ElEbScheduleTime.Value = MyBackupJobRow.ScheduleDateTime;
            // The index follows the item order set in InitializeComponent: 0 Hourly, 1 Daily, 2
            // Weekly, 3 Monthly.
            ELCboFrequency.SelectedIndex = MyBackupJobRow.ScheduleFrequency;
            ElChkNotifyAfterBackup.Checked = MyBackupJobRow.Notify;
            // The values are the radio buttons' CheckedValue: 0 on success, 1 on failure, 2
            // always.
            ELConNotifyType.RadioGroupValue = MyBackupJobRow.NotifyType;
            ElChkNotifyDesktop.Checked = MyBackupJobRow.NotifyToDesktop;

            // Only this job's rows that are not pending deletion are shown, because of the
            // BackupJobId filter and the CurrentRows state.
            DataView MyDataView = new DataView(
                Program.DSetBackup.Notificationrecipients,
                "BackupJobId=" + MyBackupJobRow.Id.ToString(), "", DataViewRowState.CurrentRows);

            foreach (DataRowView MyDataRowView in MyDataView)
            {
                // Each recipient goes in as plain text. SaveData later reads each list entry as an
                // ELListBoxItem and stores its Value.
                ElLstRecipients.Items.Add(MyDataRowView["Recipient"].ToString());
            }

            // The view only filters Notificationrecipients, so disposing it leaves the table's
            // rows in place.
            MyDataView.Dispose();

            MyDataView = new DataView(
                Program.DSetBackup.BackupJobItems,
                "BackupJobId=" + MyBackupJobRow.Id.ToString(), "", DataViewRowState.CurrentRows);

            foreach (DataRowView MyDataRowView in MyDataView)
            {
                // This fills the list the tree nodes and the save logic both rely on. It holds
                // full paths, with drive roots such as "C:\".
                MyCheckedPaths.Add(MyDataRowView["ItemPath"].ToString());
            }

            MyDataView.Dispose();
        }

        /// <summary>
        /// Method to save / update the data to the respective data set.
        /// </summary>
        private void SaveData()
        {
            if (IsNew)
            {
                // A new job row stays detached from the table until this save. It is added here
                // before the BackupSets row that carries its Id.
                Program.DSetBackup.BackupJobs.AddBackupJobsRow(MyBackupJobRow);

                // Insert a new record in the BackupSets table for this backup job.
                DSBackup.BackupSetsRow MyBackupSetsRow = Program.DSetBackup.BackupSets.NewBackupSetsRow();
                MyBackupSetsRow.BackupJobId = MyBackupJobRow.Id;
                // The set row is stamped with the save time, not with the job's schedule time.
                MyBackupSetsRow.DateTime = System.DateTime.Now;
                Program.DSetBackup.BackupSets.AddBackupSetsRow(MyBackupSetsRow);
            }

            // For a new job these assignments edit a row that was just attached above. All of the
            // edits are committed together by the AcceptChanges call at the end.
            MyBackupJobRow.Name = ELEbName.Text;
            MyBackupJobRow.Schedule = ElChkScheduleBackup.Checked;
            // Both casts require the controls' Value to hold a DateTime.
            DateTime ScheduleDate = (DateTime)ElCalScheduleDate.Value;
            DateTime ScheduleTime = (DateTime)ElEbScheduleTime.Value;
            // The date comes from the calendar and the time from the time box, and milliseconds
            // are dropped. For example, a time value of 09:15:30.250 is stored as 09:15:30 on the
            // chosen day.
            MyBackupJobRow.ScheduleDateTime = new DateTime(
                ScheduleDate.Year, ScheduleDate.Month,
                ScheduleDate.Day, ScheduleTime.Hour,
                ScheduleTime.Minute, ScheduleTime.Second);
            // The frequency is stored as the list position, in the same order LoadData uses to
            // restore it.
            MyBackupJobRow.ScheduleFrequency = ELCboFrequency.SelectedIndex;
            MyBackupJobRow.Notify = ElChkNotifyAfterBackup.Checked;
            // The cast requires RadioGroupValue to hold an int, which is the checked radio
            // button's CheckedValue.
            MyBackupJobRow.NotifyType = (int)ELConNotifyType.RadioGroupValue;
            MyBackupJobRow.NotifyToDesktop = ElChkNotifyDesktop.Checked;

            DataView BackUpJobNotificationRecipients = new DataView(
                Program.DSetBackup.Notificationrecipients,
                "BackupJobId=" + MyBackupJobRow.Id.ToString(),
                "", DataViewRowState.CurrentRows);

            // Deleting a row drops it from a CurrentRows view, so Count shrinks on each pass and
            // index 0 always holds the next row. A foreach over the view would change the view
            // while walking it.
            while (BackUpJobNotificationRecipients.Count > 0)
            {
                BackUpJobNotificationRecipients[0].Delete();
            }

            DSBackup.NotificationrecipientsRow MyNewNotificationRecipientsRow;

            // Each list entry becomes its own new row. Nothing checks for repeats, so adding the
            // same recipient twice gives two rows.
            foreach (ELListBoxItem EachItem in ElLstRecipients.Items)
            {
                MyNewNotificationRecipientsRow
                    = Program.DSetBackup.Notificationrecipients.NewNotificationrecipientsRow();
                MyNewNotificationRecipientsRow.BackupJobId = MyBackupJobRow.Id;
                MyNewNotificationRecipientsRow.Recipient = EachItem.Value.ToString();
                Program.DSetBackup.Notificationrecipients.AddNotificationrecipientsRow(
                    MyNewNotificationRecipientsRow);
            }

            BackUpJobNotificationRecipients.Dispose();

            DataView BackupJobItems = new DataView(Program.DSetBackup.BackupJobItems,
                "BackupJobId=" + MyBackupJobRow.Id.ToString(), "", DataViewRowState.CurrentRows);

            // Same pattern as the recipient rows: the old item rows for this job are deleted and
            // then rebuilt from MyCheckedPaths.
            while (BackupJobItems.Count > 0)
            {
                BackupJobItems[0].Delete();
            }

            DSBackup.BackupJobItemsRow MyNewBackupJobItemsRow;

            // Rows are added in the order the paths entered MyCheckedPaths, starting with the
            // paths LoadData read and then those added by tree checks.
            foreach (string EachCheckedPath in MyCheckedPaths)
            {
                MyNewBackupJobItemsRow = Program.DSetBackup.BackupJobItems.NewBackupJobItemsRow();
                MyNewBackupJobItemsRow.BackupJobId = MyBackupJobRow.Id;
                MyNewBackupJobItemsRow.ItemPath = EachCheckedPath;
                Program.DSetBackup.BackupJobItems.AddBackupJobItemsRow(MyNewBackupJobItemsRow);
            }

            BackupJobItems.Dispose();

            // The data set is written to disk before AcceptChanges. Deleted rows are not written
            // as current data, and once the changes are accepted a later Cancel with RejectChanges
            // can no longer undo this save.
            Program.DSetBackup.WriteXml(Application.CommonAppDataPath + "\\SelleVel.xml");
            Program.DSetBackup.AcceptChanges();
        }

        /// <summary>
        /// Method to check the availabilty of selection for the path.
        /// </summary>
        /// <param name="path">Path to check the availability.</param>
        private PathAvailability GetPathAvailability(string path)
        {
            // List<string>.Contains compares strings exactly and with case, so "C:\data" does not
            // match a saved "C:\Data".
            if (MyCheckedPaths.Contains(path))
            {
                return PathAvailability.Exact;
            }

            foreach (string EachPath in MyCheckedPaths)
            {
                // The match is a plain substring test. For example, with "C:\Data\Docs" checked,
                // the path "C:\Data" gives Parent, so its node shows partly checked.
                if (EachPath.Contains(path))
                {
                    return PathAvailability.Parent;
                }
            }

            // None makes both callers leave the node's check state as it was.
            return PathAvailability.None;
        }

        #endregion

        #region Designer Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // components owns ImgLst16, ELMBox and TmrCalculate, so disposing it releases all
            // three.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method to initialize the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend1 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend2 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend3 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackupJobDetails));
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend4 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend5 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend6 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend7 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend8 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend9 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle2 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend10 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend11 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend12 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend13 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend14 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend15 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend16 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend17 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend18 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles elListBoxSelectionStyles1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem1 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem2 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem3 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem eLListBoxItem4 = new Draterio.Windows.Forms.v1.EntryLib.ELListBoxItem();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend19 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend20 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend21 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend22 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend23 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend24 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend25 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend26 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend27 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend28 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend29 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend30 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend31 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend32 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            Draterio.Windows.Forms.v1.Common.GradientBlend gradientBlend33 = new Draterio.Windows.Forms.v1.Common.GradientBlend();
            this.ELRpBackupJobDetails = new Draterio.Windows.Forms.v1.EntryLib.ELRichPanel();
            this.ELBtnCancel = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            this.ELBtnSave = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            this.ELEbName = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elTab1 = new Draterio.Windows.Forms.v1.EntryLib.ELTab();
            this.elTabPage1 = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
            this.ELConCalculation = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
            this.ELPrgCalculateSize = new Draterio.Windows.Forms.v1.EntryLib.ELProgress();
            this.elLabel1 = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
            this.ElLblTotalSize = new Draterio.Windows.Forms.v1.EntryLib.ELLabel();
            this.ElBtnCalculateSize = new Draterio.Windows.Forms.v1.EntryLib.ELButton();
            this.NlTrvFileSystem = new Draterio.Windows.Forms.v1.NavigationLib.NLTreeView();
            this.ImgLst16 = new System.Windows.Forms.ImageList(this.components);
            this.elTabPage2 = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
            this.elGroupBox1 = new Draterio.Windows.Forms.v1.EntryLib.ELGroupBox();
            this.ElEbScheduleTime = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.elEntryBoxButton1 = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
            this.ELCboFrequency = new Draterio.Windows.Forms.v1.EntryLib.ELComboBox();
            this.ElCalScheduleDate = new Draterio.Windows.Forms.v1.EntryLib.ELCalendar();
            this.ElChkScheduleBackup = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
            this.elTabPage3 = new Draterio.Windows.Forms.v1.EntryLib.ELTabPage();
            this.elGroupBox2 = new Draterio.Windows.Forms.v1.EntryLib.ELGroupBox();
            this.ELConNotifyType = new Draterio.Windows.Forms.v1.EntryLib.ELContainer();
            this.ElRdBtnNotifySuccessfull = new Draterio.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.ElRdBtnAlwaysNotify = new Draterio.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.ElRdBtnNotifyUnSuccessfull = new Draterio.Windows.Forms.v1.EntryLib.ELRadioButton();
            this.ElChkNotifyDesktop = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
            this.ElLstRecipients = new Draterio.Windows.Forms.v1.EntryLib.ELListBox();
            this.HdrBtnRemoveRecipient = new Draterio.Windows.Forms.v1.Common.HeaderButton();
            this.ElEbAddRecipient = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox();
            this.ElEbBtnAddRecipient = new Draterio.Windows.Forms.v1.EntryLib.ELEntryBoxButton();
            this.ElChkNotifyAfterBackup = new Draterio.Windows.Forms.v1.EntryLib.ELCheckBox();
            this.ELMBox = new Draterio.Windows.Forms.v1.EntryLib.ELModalBox(this.components);
            this.TmrCalculate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ELRpBackupJobDetails)).BeginInit();
            this.ELRpBackupJobDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELEbName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elTab1)).BeginInit();
            this.elTab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elTabPage1)).BeginInit();
            this.elTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ELConCalculation)).BeginInit();
            this.ELConCalculation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ELPrgCalculateSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElLblTotalSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElBtnCalculateSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NlTrvFileSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elTabPage2)).BeginInit();
            this.elTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).BeginInit();
            this.elGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElEbScheduleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELCboFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElCalScheduleDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElChkScheduleBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elTabPage3)).BeginInit();
            this.elTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elGroupBox2)).BeginInit();
            this.elGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ELConNotifyType)).BeginInit();
            this.ELConNotifyType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElRdBtnNotifySuccessfull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElRdBtnAlwaysNotify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElRdBtnNotifyUnSuccessfull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElChkNotifyDesktop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElLstRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElEbAddRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElChkNotifyAfterBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // ELRpBackupJobDetails
            // 
            this.ELRpBackupJobDetails.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.ELRpBackupJobDetails.ContainerStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELRpBackupJobDetails.ContainerStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELRpBackupJobDetails.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELRpBackupJobDetails.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELRpBackupJobDetails.ContainerStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELRpBackupJobDetails.ContainerStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELRpBackupJobDetails.ContainerStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ELRpBackupJobDetails.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELRpBackupJobDetails.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELRpBackupJobDetails.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ELRpBackupJobDetails.Controls.Add(this.ELBtnCancel);
            this.ELRpBackupJobDetails.Controls.Add(this.ELBtnSave);
            this.ELRpBackupJobDetails.Controls.Add(this.ELEbName);
            this.ELRpBackupJobDetails.Controls.Add(this.elTab1);
            this.ELRpBackupJobDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ELRpBackupJobDetails.Expanded = true;
            this.ELRpBackupJobDetails.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.ELRpBackupJobDetails.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELRpBackupJobDetails.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.ELRpBackupJobDetails.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.ELRpBackupJobDetails.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELRpBackupJobDetails.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELRpBackupJobDetails.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ELRpBackupJobDetails.FooterStyle.Height = 36;
            this.ELRpBackupJobDetails.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.ELRpBackupJobDetails.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ELRpBackupJobDetails.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELRpBackupJobDetails.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.ELRpBackupJobDetails.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELRpBackupJobDetails.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELRpBackupJobDetails.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image12")));
            this.ELRpBackupJobDetails.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ELRpBackupJobDetails.HeaderStyle.Height = 36;
            this.ELRpBackupJobDetails.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ELRpBackupJobDetails.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ELRpBackupJobDetails.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ELRpBackupJobDetails.HeaderStyle.TextStyle.Text = "Backup Job Details";
            this.ELRpBackupJobDetails.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ELRpBackupJobDetails.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ELRpBackupJobDetails.Location = new System.Drawing.Point(0, 0);
            this.ELRpBackupJobDetails.Name = "ELRpBackupJobDetails";
            this.ELRpBackupJobDetails.Padding = new System.Windows.Forms.Padding(0, 36, 0, 36);
            this.ELRpBackupJobDetails.Size = new System.Drawing.Size(474, 333);
            this.ELRpBackupJobDetails.TabIndex = 26;
            // 
            // ELBtnCancel
            // 
            this.ELBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ELBtnCancel.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELBtnCancel.BorderStyle.EdgeRadius = 7;
            this.ELBtnCancel.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELBtnCancel.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELBtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ELBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ELBtnCancel.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELBtnCancel.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELBtnCancel.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnCancel.Location = new System.Drawing.Point(396, 302);
            this.ELBtnCancel.Name = "ELBtnCancel";
            this.ELBtnCancel.Size = new System.Drawing.Size(74, 24);
            this.ELBtnCancel.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELBtnCancel.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend1.Factor = 0F;
            gradientBlend1.Position = 0F;
            gradientBlend2.Factor = 0F;
            gradientBlend2.Position = 0.5F;
            gradientBlend3.Factor = 1F;
            gradientBlend3.Position = 1F;
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend1);
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend2);
            this.ELBtnCancel.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend3);
            this.ELBtnCancel.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ELBtnCancel.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnCancel.TabIndex = 29;
            this.ELBtnCancel.TextStyle.Text = "Cancel";
            this.ELBtnCancel.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnCancel.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ELBtnCancel.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
            this.ELBtnCancel.Click += new System.EventHandler(this.ELBtnCancel_Click);
            // 
            // ELBtnSave
            // 
            this.ELBtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ELBtnSave.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnSave.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELBtnSave.BorderStyle.EdgeRadius = 7;
            this.ELBtnSave.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELBtnSave.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELBtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ELBtnSave.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELBtnSave.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELBtnSave.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.ELBtnSave.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnSave.Location = new System.Drawing.Point(316, 302);
            this.ELBtnSave.Name = "ELBtnSave";
            this.ELBtnSave.Size = new System.Drawing.Size(74, 24);
            this.ELBtnSave.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELBtnSave.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnSave.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnSave.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend4.Factor = 0F;
            gradientBlend4.Position = 0F;
            gradientBlend5.Factor = 0F;
            gradientBlend5.Position = 0.5F;
            gradientBlend6.Factor = 1F;
            gradientBlend6.Position = 1F;
            this.ELBtnSave.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend4);
            this.ELBtnSave.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend5);
            this.ELBtnSave.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend6);
            this.ELBtnSave.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ELBtnSave.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ELBtnSave.TabIndex = 28;
            this.ELBtnSave.TextStyle.Text = "Save";
            this.ELBtnSave.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELBtnSave.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ELBtnSave.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
            this.ELBtnSave.Click += new System.EventHandler(this.ELBtnSave_Click);
            // 
            // ELEbName
            // 
            this.ELEbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ELEbName.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELEbName.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELEbName.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ELEbName.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELEbName.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELEbName.CaptionStyle.SignImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.ELEbName.CaptionStyle.SignImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELEbName.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.ELEbName.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ELEbName.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ELEbName.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ELEbName.CaptionStyle.TextStyle.Text = "Name";
            this.ELEbName.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ELEbName.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ELEbName.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ELEbName.Location = new System.Drawing.Point(4, 302);
            this.ELEbName.Name = "ELEbName";
            this.ELEbName.Size = new System.Drawing.Size(270, 25);
            this.ELEbName.TabIndex = 27;
            this.ELEbName.ValidationStyle.PasswordChar = '\0';
            this.ELEbName.Value = "";
            this.ELEbName.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // elTab1
            // 
            this.elTab1.BackgroundStyle.GradientEndColor = System.Drawing.Color.White;
            this.elTab1.BackgroundStyle.GradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elTab1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.elTab1.BorderColor = System.Drawing.Color.SteelBlue;
            this.elTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elTab1.Location = new System.Drawing.Point(0, 36);
            this.elTab1.Name = "elTab1";
            this.elTab1.Size = new System.Drawing.Size(474, 261);
            this.elTab1.TabButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elTab1.TabButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elTab1.TabButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
            this.elTab1.TabButtonStyle.ForeColor = System.Drawing.Color.SteelBlue;
            gradientBlend7.Factor = 0F;
            gradientBlend7.Position = 0F;
            gradientBlend8.Factor = 0F;
            gradientBlend8.Position = 0.5F;
            gradientBlend9.Factor = 1F;
            gradientBlend9.Position = 1F;
            this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend7);
            this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend8);
            this.elTab1.TabButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend9);
            this.elTab1.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elTab1.TabButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elTab1.TabCaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elTab1.TabCaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elTab1.TabCaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elTab1.TabCaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientAngle = 90F;
            this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elTab1.TabCaptionStyle.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            this.elTab1.TabIndex = 26;
            this.elTab1.TabPages.Add(this.elTabPage1);
            this.elTab1.TabPages.Add(this.elTabPage2);
            this.elTab1.TabPages.Add(this.elTabPage3);
            this.elTab1.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.TabVisualStyles.Custom;
            // 
            // elTabPage1
            // 
            this.elTabPage1.BackgroundImageStyle.Alpha = 100;
            this.elTabPage1.BackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.elTabPage1.BackgroundImageStyle.ImageEffect = Draterio.Windows.Forms.v1.Common.ImageEffect.None;
            this.elTabPage1.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(10, 10);
            this.elTabPage1.BackgroundStyle.GradientAngle = 45F;
            this.elTabPage1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elTabPage1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elTabPage1.CaptionImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.elTabPage1.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elTabPage1.CaptionTextStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.elTabPage1.CaptionTextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elTabPage1.CaptionTextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elTabPage1.CaptionTextStyle.Text = "Files / Folders";
            this.elTabPage1.CaptionTextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elTabPage1.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.elTabPage1.Controls.Add(this.ELConCalculation);
            this.elTabPage1.Controls.Add(this.ElLblTotalSize);
            this.elTabPage1.Controls.Add(this.ElBtnCalculateSize);
            this.elTabPage1.Controls.Add(this.NlTrvFileSystem);
            this.elTabPage1.Location = new System.Drawing.Point(1, 24);
            this.elTabPage1.Name = "elTabPage1";
            this.elTabPage1.Size = new System.Drawing.Size(472, 236);
            // 
            // ELConCalculation
            // 
            this.ELConCalculation.BackgroundStyle.GradientAngle = 45F;
            this.ELConCalculation.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELConCalculation.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELConCalculation.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELConCalculation.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELConCalculation.Controls.Add(this.ELPrgCalculateSize);
            this.ELConCalculation.Controls.Add(this.elLabel1);
            this.ELConCalculation.Location = new System.Drawing.Point(143, 69);
            this.ELConCalculation.Name = "ELConCalculation";
            this.ELConCalculation.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ELConCalculation.Size = new System.Drawing.Size(191, 70);
            this.ELConCalculation.TabIndex = 6;
            this.ELConCalculation.Visible = false;
            this.ELConCalculation.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // ELPrgCalculateSize
            // 
            this.ELPrgCalculateSize.BarStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELPrgCalculateSize.BarStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELPrgCalculateSize.BarStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELPrgCalculateSize.BarStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELPrgCalculateSize.BarStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELPrgCalculateSize.BarStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELPrgCalculateSize.BarStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ELPrgCalculateSize.BarStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELPrgCalculateSize.BarStyle.ForegroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELPrgCalculateSize.BarStyle.ForegroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.ELPrgCalculateSize.BarStyle.TextStyle.BackColor = System.Drawing.Color.Black;
            this.ELPrgCalculateSize.BarStyle.TextStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ELPrgCalculateSize.BarStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.ELPrgCalculateSize.BarStyle.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ELPrgCalculateSize.BarStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ELPrgCalculateSize.CircleStyle.LineColor = System.Drawing.Color.SteelBlue;
            this.ELPrgCalculateSize.Location = new System.Drawing.Point(49, 31);
            this.ELPrgCalculateSize.Name = "ELPrgCalculateSize";
            this.ELPrgCalculateSize.ProgressStyle = Draterio.Windows.Forms.v1.EntryLib.ProgressStyle.Bar;
            this.ELPrgCalculateSize.Size = new System.Drawing.Size(93, 26);
            this.ELPrgCalculateSize.TabIndex = 6;
            this.ELPrgCalculateSize.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // elLabel1
            // 
            this.elLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.elLabel1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.elLabel1.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elLabel1.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elLabel1.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elLabel1.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elLabel1.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            paintStyle1.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            paintStyle1.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elLabel1.FlashStyle = paintStyle1;
            this.elLabel1.Location = new System.Drawing.Point(57, 6);
            this.elLabel1.Name = "elLabel1";
            this.elLabel1.Size = new System.Drawing.Size(77, 21);
            this.elLabel1.TabIndex = 5;
            this.elLabel1.TabStop = false;
            this.elLabel1.TextStyle.Text = "Calculating...";
            this.elLabel1.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            // 
            // ElLblTotalSize
            // 
            this.ElLblTotalSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ElLblTotalSize.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ElLblTotalSize.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElLblTotalSize.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElLblTotalSize.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElLblTotalSize.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElLblTotalSize.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            paintStyle2.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            paintStyle2.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElLblTotalSize.FlashStyle = paintStyle2;
            this.ElLblTotalSize.Location = new System.Drawing.Point(126, 206);
            this.ElLblTotalSize.Name = "ElLblTotalSize";
            this.ElLblTotalSize.Size = new System.Drawing.Size(343, 21);
            this.ElLblTotalSize.TabIndex = 4;
            this.ElLblTotalSize.TabStop = false;
            this.ElLblTotalSize.TextStyle.Text = "Total Size : Unknown";
            this.ElLblTotalSize.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            // 
            // ElBtnCalculateSize
            // 
            this.ElBtnCalculateSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ElBtnCalculateSize.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElBtnCalculateSize.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ElBtnCalculateSize.BorderStyle.EdgeRadius = 7;
            this.ElBtnCalculateSize.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ElBtnCalculateSize.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElBtnCalculateSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElBtnCalculateSize.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElBtnCalculateSize.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElBtnCalculateSize.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.ElBtnCalculateSize.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ElBtnCalculateSize.Location = new System.Drawing.Point(3, 205);
            this.ElBtnCalculateSize.Name = "ElBtnCalculateSize";
            this.ElBtnCalculateSize.Size = new System.Drawing.Size(117, 23);
            this.ElBtnCalculateSize.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElBtnCalculateSize.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ElBtnCalculateSize.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElBtnCalculateSize.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend10.Factor = 0F;
            gradientBlend10.Position = 0F;
            gradientBlend11.Factor = 0F;
            gradientBlend11.Position = 0.5F;
            gradientBlend12.Factor = 1F;
            gradientBlend12.Position = 1F;
            this.ElBtnCalculateSize.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend10);
            this.ElBtnCalculateSize.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend11);
            this.ElBtnCalculateSize.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend12);
            this.ElBtnCalculateSize.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ElBtnCalculateSize.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ElBtnCalculateSize.TabIndex = 3;
            this.ElBtnCalculateSize.TextStyle.Text = "Calculate Size";
            this.ElBtnCalculateSize.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ElBtnCalculateSize.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ElBtnCalculateSize.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.ButtonVisualStyles.Custom;
            this.ElBtnCalculateSize.Click += new System.EventHandler(this.ElBtnCalculateSize_Click);
            // 
            // NlTrvFileSystem
            // 
            this.NlTrvFileSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NlTrvFileSystem.CheckParentChildRelation = true;
            this.NlTrvFileSystem.ContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.NlTrvFileSystem.ContainerStyle.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
            this.NlTrvFileSystem.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.NlTrvFileSystem.ContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.NlTrvFileSystem.ContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.NlTrvFileSystem.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.NlTrvFileSystem.Expanded = true;
            this.NlTrvFileSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.NlTrvFileSystem.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.NlTrvFileSystem.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.NlTrvFileSystem.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.NlTrvFileSystem.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.NlTrvFileSystem.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NlTrvFileSystem.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.NlTrvFileSystem.FooterStyle.Visible = false;
            this.NlTrvFileSystem.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.NlTrvFileSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NlTrvFileSystem.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.NlTrvFileSystem.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.NlTrvFileSystem.HeaderStyle.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            this.NlTrvFileSystem.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NlTrvFileSystem.HeaderStyle.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.NlTrvFileSystem.HeaderStyle.Height = 24;
            this.NlTrvFileSystem.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.NlTrvFileSystem.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.NlTrvFileSystem.HeaderStyle.TextStyle.Text = "Backup Files && Folders";
            this.NlTrvFileSystem.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.NlTrvFileSystem.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.NlTrvFileSystem.HotTrackNode = false;
            this.NlTrvFileSystem.ImageList = this.ImgLst16;
            this.NlTrvFileSystem.Location = new System.Drawing.Point(3, 3);
            this.NlTrvFileSystem.Name = "NlTrvFileSystem";
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientAngle = 45F;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.CheckBoxStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.ItemVisualStyle = Draterio.Windows.Forms.v1.NavigationLib.TreeViewItemVisualStyles.Custom;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientAngle = 45F;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BorderStyle.EdgeRadius = 2;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.PlusMinusStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientAngle = 45F;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Oval;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Oval;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Oval;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Oval;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.ForeColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.NodeStyle.RadioButtonStyle.ForeIndent = new System.Drawing.Point(3, 3);
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.NlTrvFileSystem.NodeStyle.SelectionStyle.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.ShowChecks = true;
            this.NlTrvFileSystem.SignImageBackgroundStyle.GradientAngle = 0F;
            this.NlTrvFileSystem.SignImageBackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.NlTrvFileSystem.SignImageBackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.NlTrvFileSystem.Size = new System.Drawing.Size(466, 196);
            this.NlTrvFileSystem.TabIndex = 1;
            this.NlTrvFileSystem.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.NlTrvFileSystem.NodeExpanding += new Draterio.Windows.Forms.v1.NavigationLib.NLTreeViewCancelEventHandler(this.NlTrvFileSystem_NodeExpanding);
            this.NlTrvFileSystem.NodeCheckStateChanged += new Draterio.Windows.Forms.v1.NavigationLib.NLTreeViewEventHandler(this.NlTrvFileSystem_NodeCheckStateChanged);
            // 
            // ImgLst16
            // 
            this.ImgLst16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst16.ImageStream")));
            this.ImgLst16.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst16.Images.SetKeyName(0, "Computer.png");
            this.ImgLst16.Images.SetKeyName(1, "HardDisk.png");
            this.ImgLst16.Images.SetKeyName(2, "Folder Empty.png");
            // 
            // elTabPage2
            // 
            this.elTabPage2.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(10, 10);
            this.elTabPage2.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
            this.elTabPage2.BackgroundStyle.GradientAngle = 45F;
            this.elTabPage2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elTabPage2.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elTabPage2.CaptionImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            this.elTabPage2.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elTabPage2.CaptionTextStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.elTabPage2.CaptionTextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elTabPage2.CaptionTextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elTabPage2.CaptionTextStyle.Text = "Schedule";
            this.elTabPage2.CaptionTextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elTabPage2.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.elTabPage2.Controls.Add(this.elGroupBox1);
            this.elTabPage2.Location = new System.Drawing.Point(1, 24);
            this.elTabPage2.Name = "elTabPage2";
            this.elTabPage2.Size = new System.Drawing.Size(472, 236);
            // 
            // elGroupBox1
            // 
            this.elGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.elGroupBox1.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            this.elGroupBox1.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
            this.elGroupBox1.BackgroundStyle.GradientAngle = 45F;
            this.elGroupBox1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox1.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.elGroupBox1.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.elGroupBox1.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elGroupBox1.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox1.CaptionStyle.Align = System.Drawing.ContentAlignment.BottomLeft;
            this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox1.CaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elGroupBox1.CaptionStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elGroupBox1.CaptionStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elGroupBox1.CaptionStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox1.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elGroupBox1.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elGroupBox1.CaptionStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elGroupBox1.CaptionStyle.PositionIndent = new System.Drawing.Point(0, 0);
            this.elGroupBox1.CaptionStyle.Size = new System.Drawing.Size(128, 24);
            this.elGroupBox1.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox1.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elGroupBox1.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elGroupBox1.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.elGroupBox1.CaptionStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.elGroupBox1.Controls.Add(this.ElEbScheduleTime);
            this.elGroupBox1.Controls.Add(this.ELCboFrequency);
            this.elGroupBox1.Controls.Add(this.ElCalScheduleDate);
            this.elGroupBox1.Controls.Add(this.ElChkScheduleBackup);
            this.elGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.elGroupBox1.Name = "elGroupBox1";
            this.elGroupBox1.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
            this.elGroupBox1.Size = new System.Drawing.Size(466, 230);
            this.elGroupBox1.TabIndex = 12;
            this.elGroupBox1.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // ElEbScheduleTime
            // 
            this.ElEbScheduleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ElEbScheduleTime.ButtonStyle.Buttons.Add(this.elEntryBoxButton1);
            this.ElEbScheduleTime.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElEbScheduleTime.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElEbScheduleTime.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElEbScheduleTime.CaptionStyle.CaptionSize = 100;
            this.ElEbScheduleTime.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElEbScheduleTime.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElEbScheduleTime.CaptionStyle.SignImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ElEbScheduleTime.CaptionStyle.SignImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.ElEbScheduleTime.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ElEbScheduleTime.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ElEbScheduleTime.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ElEbScheduleTime.CaptionStyle.TextStyle.Text = "Schedule Time";
            this.ElEbScheduleTime.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ElEbScheduleTime.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElEbScheduleTime.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ElEbScheduleTime.Enabled = false;
            this.ElEbScheduleTime.Location = new System.Drawing.Point(169, 35);
            this.ElEbScheduleTime.Name = "ElEbScheduleTime";
            this.ElEbScheduleTime.Size = new System.Drawing.Size(289, 25);
            this.ElEbScheduleTime.TabIndex = 28;
            this.ElEbScheduleTime.ValidationStyle.DateTimeValidationStyle.EntryType = Draterio.Windows.Forms.v1.EntryLib.DateTimeEntryTypes.ComboBoxAndUpDown;
            this.ElEbScheduleTime.ValidationStyle.DateTimeValidationStyle.FormatType = Draterio.Windows.Forms.v1.EntryLib.DateTimeFormatTypes.Time;
            this.ElEbScheduleTime.ValidationStyle.PasswordChar = '\0';
            this.ElEbScheduleTime.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.EntryLib.ValidationTypes.TimeWithSeconds;
            this.ElEbScheduleTime.Value = new System.DateTime(2009, 12, 31, 0, 0, 0, 0);
            this.ElEbScheduleTime.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // elEntryBoxButton1
            // 
            this.elEntryBoxButton1.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton1.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elEntryBoxButton1.BorderColor = System.Drawing.Color.SteelBlue;
            this.elEntryBoxButton1.ButtonType = Draterio.Windows.Forms.v1.EntryLib.EntryBoxButtonTypes.DateTimePicker;
            this.elEntryBoxButton1.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBoxButton1.Name = "elEntryBoxButton1";
            gradientBlend13.Factor = 0F;
            gradientBlend13.Position = 0F;
            gradientBlend14.Factor = 0F;
            gradientBlend14.Position = 0.5F;
            gradientBlend15.Factor = 1F;
            gradientBlend15.Position = 1F;
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend13);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend14);
            this.elEntryBoxButton1.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend15);
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.elEntryBoxButton1.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.elEntryBoxButton1.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elEntryBoxButton1.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
            // 
            // ELCboFrequency
            // 
            this.ELCboFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ELCboFrequency.AutoSize = false;
            this.ELCboFrequency.ButtonStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ELCboFrequency.ButtonStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ELCboFrequency.ButtonStyle.BorderColor = System.Drawing.Color.SteelBlue;
            this.ELCboFrequency.ButtonStyle.Name = "";
            gradientBlend16.Factor = 0F;
            gradientBlend16.Position = 0F;
            gradientBlend17.Factor = 0F;
            gradientBlend17.Position = 0.5F;
            gradientBlend18.Factor = 1F;
            gradientBlend18.Position = 1F;
            this.ELCboFrequency.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend16);
            this.ELCboFrequency.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend17);
            this.ELCboFrequency.ButtonStyle.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend18);
            this.ELCboFrequency.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ELCboFrequency.ButtonStyle.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ELCboFrequency.ButtonStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
            this.ELCboFrequency.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELCboFrequency.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELCboFrequency.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ELCboFrequency.CaptionStyle.CaptionSize = 100;
            this.ELCboFrequency.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELCboFrequency.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ELCboFrequency.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ELCboFrequency.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ELCboFrequency.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ELCboFrequency.CaptionStyle.TextStyle.Text = "Frequency";
            this.ELCboFrequency.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ELCboFrequency.CheckedDisplaySeparator = ',';
            this.ELCboFrequency.DropDownBackgroundStyle.GradientAngle = 45F;
            this.ELCboFrequency.DropDownBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ELCboFrequency.DropDownBackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.ELCboFrequency.DropDownBorderColor = System.Drawing.Color.SteelBlue;
            this.ELCboFrequency.DropDownHotTrackItem = false;
            elListBoxSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            elListBoxSelectionStyles1.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            elListBoxSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            elListBoxSelectionStyles1.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ELCboFrequency.DropDownItemSelectionStyle = elListBoxSelectionStyles1;
            this.ELCboFrequency.DropDownItemVisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ELCboFrequency.DropDownStyle = Draterio.Windows.Forms.v1.EntryLib.DropDownStyles.DropDownList;
            this.ELCboFrequency.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ELCboFrequency.EditBoxStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ELCboFrequency.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ELCboFrequency.Enabled = false;
            eLListBoxItem1.Selected = true;
            eLListBoxItem1.Value = "Hourly";
            eLListBoxItem2.Value = "Daily";
            eLListBoxItem3.Value = "Weekly";
            eLListBoxItem4.Value = "Monthly";
            this.ELCboFrequency.Items.Add(eLListBoxItem1);
            this.ELCboFrequency.Items.Add(eLListBoxItem2);
            this.ELCboFrequency.Items.Add(eLListBoxItem3);
            this.ELCboFrequency.Items.Add(eLListBoxItem4);
            this.ELCboFrequency.Location = new System.Drawing.Point(169, 66);
            this.ELCboFrequency.Name = "ELCboFrequency";
            this.ELCboFrequency.SelectedIndex = 0;
            this.ELCboFrequency.SelectedValue = "Hourly";
            this.ELCboFrequency.Size = new System.Drawing.Size(289, 25);
            this.ELCboFrequency.TabIndex = 6;
            this.ELCboFrequency.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // ElCalScheduleDate
            // 
            this.ElCalScheduleDate.ButtonVisualStyle = Draterio.Windows.Forms.v1.EntryLib.CalendarButtonVisualStyles.Custom;
            this.ElCalScheduleDate.CaptionBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElCalScheduleDate.CaptionBackgroundStyle.SolidColor = System.Drawing.Color.LightSteelBlue;
            this.ElCalScheduleDate.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.ElCalScheduleDate.ContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElCalScheduleDate.ContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.ElCalScheduleDate.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElCalScheduleDate.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElCalScheduleDate.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ElCalScheduleDate.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElCalScheduleDate.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElCalScheduleDate.Enabled = false;
            this.ElCalScheduleDate.Expanded = true;
            this.ElCalScheduleDate.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.ElCalScheduleDate.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElCalScheduleDate.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.ElCalScheduleDate.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.ElCalScheduleDate.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElCalScheduleDate.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElCalScheduleDate.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ElCalScheduleDate.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.ElCalScheduleDate.FooterStyle.TextStyle.Text = "Footer of elCalendar1";
            this.ElCalScheduleDate.FooterStyle.Visible = false;
            this.ElCalScheduleDate.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElCalScheduleDate.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElCalScheduleDate.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.ElCalScheduleDate.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElCalScheduleDate.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElCalScheduleDate.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ElCalScheduleDate.HeaderStyle.Height = 24;
            this.ElCalScheduleDate.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ElCalScheduleDate.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ElCalScheduleDate.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ElCalScheduleDate.HeaderStyle.TextStyle.Text = "Schedule Date";
            this.ElCalScheduleDate.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ElCalScheduleDate.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElCalScheduleDate.Location = new System.Drawing.Point(7, 35);
            this.ElCalScheduleDate.Name = "ElCalScheduleDate";
            this.ElCalScheduleDate.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.ElCalScheduleDate.Size = new System.Drawing.Size(156, 178);
            this.ElCalScheduleDate.TabIndex = 5;
            this.ElCalScheduleDate.TodayBorderColor = System.Drawing.Color.SteelBlue;
            this.ElCalScheduleDate.TodayDate = new System.DateTime(2009, 7, 19, 0, 0, 0, 0);
            this.ElCalScheduleDate.Value = new System.DateTime(2009, 7, 19, 0, 0, 0, 0);
            this.ElCalScheduleDate.Values = new System.DateTime[] {
        new System.DateTime(2009, 7, 19, 0, 0, 0, 0)};
            this.ElCalScheduleDate.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // ElChkScheduleBackup
            // 
            this.ElChkScheduleBackup.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkScheduleBackup.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ElChkScheduleBackup.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ElChkScheduleBackup.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkScheduleBackup.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkScheduleBackup.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkScheduleBackup.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkScheduleBackup.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElChkScheduleBackup.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ElChkScheduleBackup.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElChkScheduleBackup.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElChkScheduleBackup.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElChkScheduleBackup.Location = new System.Drawing.Point(6, 1);
            this.ElChkScheduleBackup.Name = "ElChkScheduleBackup";
            this.ElChkScheduleBackup.Size = new System.Drawing.Size(122, 22);
            this.ElChkScheduleBackup.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElChkScheduleBackup.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkScheduleBackup.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkScheduleBackup.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend19.Factor = 0F;
            gradientBlend19.Position = 0F;
            gradientBlend20.Factor = 0F;
            gradientBlend20.Position = 0.5F;
            gradientBlend21.Factor = 1F;
            gradientBlend21.Position = 1F;
            this.ElChkScheduleBackup.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend19);
            this.ElChkScheduleBackup.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend20);
            this.ElChkScheduleBackup.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend21);
            this.ElChkScheduleBackup.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ElChkScheduleBackup.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkScheduleBackup.TabIndex = 4;
            this.ElChkScheduleBackup.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkScheduleBackup.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ElChkScheduleBackup.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ElChkScheduleBackup.TextStyle.Text = "Schedule Backup";
            this.ElChkScheduleBackup.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ElChkScheduleBackup.Value = false;
            this.ElChkScheduleBackup.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Custom;
            this.ElChkScheduleBackup.CheckedChanged += new System.EventHandler(this.ElChkScheduleBackup_CheckedChanged);
            // 
            // elTabPage3
            // 
            this.elTabPage3.BackgroundImageStyle.ImageIndent = new System.Drawing.Point(10, 10);
            this.elTabPage3.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
            this.elTabPage3.BackgroundStyle.GradientAngle = 45F;
            this.elTabPage3.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elTabPage3.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.elTabPage3.CaptionImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            this.elTabPage3.CaptionImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elTabPage3.CaptionTextStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.elTabPage3.CaptionTextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elTabPage3.CaptionTextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elTabPage3.CaptionTextStyle.Text = "Notification";
            this.elTabPage3.CaptionTextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elTabPage3.CaptionTextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.elTabPage3.Controls.Add(this.elGroupBox2);
            this.elTabPage3.Location = new System.Drawing.Point(1, 24);
            this.elTabPage3.Name = "elTabPage3";
            this.elTabPage3.Size = new System.Drawing.Size(472, 236);
            // 
            // elGroupBox2
            // 
            this.elGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.elGroupBox2.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            this.elGroupBox2.BackgroundImageStyle.ImageSize = new System.Drawing.Size(192, 192);
            this.elGroupBox2.BackgroundStyle.GradientAngle = 45F;
            this.elGroupBox2.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox2.BackgroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.elGroupBox2.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.elGroupBox2.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elGroupBox2.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox2.CaptionStyle.Align = System.Drawing.ContentAlignment.BottomLeft;
            this.elGroupBox2.CaptionStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox2.CaptionStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox2.CaptionStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elGroupBox2.CaptionStyle.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.elGroupBox2.CaptionStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.elGroupBox2.CaptionStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.elGroupBox2.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.elGroupBox2.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.elGroupBox2.CaptionStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.elGroupBox2.CaptionStyle.PositionIndent = new System.Drawing.Point(0, 0);
            this.elGroupBox2.CaptionStyle.Size = new System.Drawing.Size(140, 24);
            this.elGroupBox2.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.elGroupBox2.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.elGroupBox2.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.elGroupBox2.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.elGroupBox2.CaptionStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.elGroupBox2.Controls.Add(this.ELConNotifyType);
            this.elGroupBox2.Controls.Add(this.ElChkNotifyDesktop);
            this.elGroupBox2.Controls.Add(this.ElLstRecipients);
            this.elGroupBox2.Controls.Add(this.ElEbAddRecipient);
            this.elGroupBox2.Controls.Add(this.ElChkNotifyAfterBackup);
            this.elGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.elGroupBox2.Name = "elGroupBox2";
            this.elGroupBox2.Padding = new System.Windows.Forms.Padding(4, 27, 4, 3);
            this.elGroupBox2.Size = new System.Drawing.Size(466, 230);
            this.elGroupBox2.TabIndex = 13;
            this.elGroupBox2.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            // 
            // ELConNotifyType
            // 
            this.ELConNotifyType.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ELConNotifyType.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELConNotifyType.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELConNotifyType.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELConNotifyType.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ELConNotifyType.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ELConNotifyType.Controls.Add(this.ElRdBtnNotifySuccessfull);
            this.ELConNotifyType.Controls.Add(this.ElRdBtnAlwaysNotify);
            this.ELConNotifyType.Controls.Add(this.ElRdBtnNotifyUnSuccessfull);
            this.ELConNotifyType.Location = new System.Drawing.Point(273, 28);
            this.ELConNotifyType.Name = "ELConNotifyType";
            this.ELConNotifyType.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ELConNotifyType.Size = new System.Drawing.Size(185, 90);
            this.ELConNotifyType.TabIndex = 38;
            // 
            // ElRdBtnNotifySuccessfull
            // 
            this.ElRdBtnNotifySuccessfull.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ElRdBtnNotifySuccessfull.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifySuccessfull.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifySuccessfull.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifySuccessfull.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifySuccessfull.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElRdBtnNotifySuccessfull.CheckedValue = 0;
            this.ElRdBtnNotifySuccessfull.Enabled = false;
            this.ElRdBtnNotifySuccessfull.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElRdBtnNotifySuccessfull.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElRdBtnNotifySuccessfull.Location = new System.Drawing.Point(3, 6);
            this.ElRdBtnNotifySuccessfull.Name = "ElRdBtnNotifySuccessfull";
            this.ElRdBtnNotifySuccessfull.Size = new System.Drawing.Size(191, 23);
            this.ElRdBtnNotifySuccessfull.TabIndex = 34;
            this.ElRdBtnNotifySuccessfull.TabStop = false;
            this.ElRdBtnNotifySuccessfull.TextStyle.Text = "Notify on Successfull backup";
            this.ElRdBtnNotifySuccessfull.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ElRdBtnNotifySuccessfull.Value = false;
            // 
            // ElRdBtnAlwaysNotify
            // 
            this.ElRdBtnAlwaysNotify.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ElRdBtnAlwaysNotify.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnAlwaysNotify.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnAlwaysNotify.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnAlwaysNotify.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnAlwaysNotify.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElRdBtnAlwaysNotify.Checked = true;
            this.ElRdBtnAlwaysNotify.CheckedValue = 2;
            this.ElRdBtnAlwaysNotify.Enabled = false;
            this.ElRdBtnAlwaysNotify.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElRdBtnAlwaysNotify.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElRdBtnAlwaysNotify.Location = new System.Drawing.Point(2, 64);
            this.ElRdBtnAlwaysNotify.Name = "ElRdBtnAlwaysNotify";
            this.ElRdBtnAlwaysNotify.Size = new System.Drawing.Size(192, 23);
            this.ElRdBtnAlwaysNotify.TabIndex = 36;
            this.ElRdBtnAlwaysNotify.TextStyle.Text = "Always notify";
            this.ElRdBtnAlwaysNotify.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ElRdBtnAlwaysNotify.Value = 2;
            // 
            // ElRdBtnNotifyUnSuccessfull
            // 
            this.ElRdBtnNotifyUnSuccessfull.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ElRdBtnNotifyUnSuccessfull.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifyUnSuccessfull.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifyUnSuccessfull.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifyUnSuccessfull.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElRdBtnNotifyUnSuccessfull.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElRdBtnNotifyUnSuccessfull.CheckedValue = 1;
            this.ElRdBtnNotifyUnSuccessfull.Enabled = false;
            this.ElRdBtnNotifyUnSuccessfull.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElRdBtnNotifyUnSuccessfull.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElRdBtnNotifyUnSuccessfull.Location = new System.Drawing.Point(2, 35);
            this.ElRdBtnNotifyUnSuccessfull.Name = "ElRdBtnNotifyUnSuccessfull";
            this.ElRdBtnNotifyUnSuccessfull.Size = new System.Drawing.Size(192, 23);
            this.ElRdBtnNotifyUnSuccessfull.TabIndex = 35;
            this.ElRdBtnNotifyUnSuccessfull.TabStop = false;
            this.ElRdBtnNotifyUnSuccessfull.TextStyle.Text = "Notify on Un-Successfull backup";
            this.ElRdBtnNotifyUnSuccessfull.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ElRdBtnNotifyUnSuccessfull.Value = false;
            // 
            // ElChkNotifyDesktop
            // 
            this.ElChkNotifyDesktop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ElChkNotifyDesktop.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyDesktop.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ElChkNotifyDesktop.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ElChkNotifyDesktop.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyDesktop.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyDesktop.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyDesktop.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyDesktop.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElChkNotifyDesktop.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ElChkNotifyDesktop.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElChkNotifyDesktop.Checked = true;
            this.ElChkNotifyDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ElChkNotifyDesktop.Enabled = false;
            this.ElChkNotifyDesktop.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElChkNotifyDesktop.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElChkNotifyDesktop.Location = new System.Drawing.Point(273, 202);
            this.ElChkNotifyDesktop.Name = "ElChkNotifyDesktop";
            this.ElChkNotifyDesktop.Size = new System.Drawing.Size(192, 22);
            this.ElChkNotifyDesktop.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyDesktop.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend22.Factor = 0F;
            gradientBlend22.Position = 0F;
            gradientBlend23.Factor = 0F;
            gradientBlend23.Position = 0.5F;
            gradientBlend24.Factor = 1F;
            gradientBlend24.Position = 1F;
            this.ElChkNotifyDesktop.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend22);
            this.ElChkNotifyDesktop.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend23);
            this.ElChkNotifyDesktop.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend24);
            this.ElChkNotifyDesktop.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ElChkNotifyDesktop.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyDesktop.TabIndex = 33;
            this.ElChkNotifyDesktop.TextStyle.Text = "Notify to Desktop after a backup";
            this.ElChkNotifyDesktop.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.Win32;
            this.ElChkNotifyDesktop.Value = true;
            this.ElChkNotifyDesktop.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Custom;
            // 
            // ElLstRecipients
            // 
            this.ElLstRecipients.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ElLstRecipients.ContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.ElLstRecipients.ContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElLstRecipients.ContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.ElLstRecipients.ContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElLstRecipients.ContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElLstRecipients.ContainerStyle.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ElLstRecipients.ContainerStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElLstRecipients.ContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElLstRecipients.Enabled = false;
            this.ElLstRecipients.Expanded = true;
            this.ElLstRecipients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ElLstRecipients.FooterStyle.BackgroundStyle.GradientAngle = 0F;
            this.ElLstRecipients.FooterStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElLstRecipients.FooterStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.ElLstRecipients.FooterStyle.FlashStyle.GradientAngle = 0F;
            this.ElLstRecipients.FooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElLstRecipients.FooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElLstRecipients.FooterStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ElLstRecipients.FooterStyle.TextStyle.ForeColor = System.Drawing.Color.White;
            this.ElLstRecipients.FooterStyle.TextStyle.Text = "Footer of elListBox1";
            this.ElLstRecipients.FooterStyle.Visible = false;
            this.ElLstRecipients.FooterStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElLstRecipients.HeaderStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElLstRecipients.HeaderStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.SteelBlue;
            this.ElLstRecipients.HeaderStyle.ButtonStyle.Buttons.Add(this.HdrBtnRemoveRecipient);
            this.ElLstRecipients.HeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElLstRecipients.HeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElLstRecipients.HeaderStyle.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ElLstRecipients.HeaderStyle.Height = 24;
            this.ElLstRecipients.HeaderStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ElLstRecipients.HeaderStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ElLstRecipients.HeaderStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ElLstRecipients.HeaderStyle.TextStyle.Text = "Recipients";
            this.ElLstRecipients.HeaderStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ElLstRecipients.HeaderStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElLstRecipients.HotTrackItem = false;
            this.ElLstRecipients.ItemSelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.ElLstRecipients.ItemSelectionStyle.SelectedStyle.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElLstRecipients.ItemSelectionStyle.SelectedStyle.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ElLstRecipients.ItemSelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.ElLstRecipients.ItemSelectionStyle.SelectedStyle.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElLstRecipients.Location = new System.Drawing.Point(10, 66);
            this.ElLstRecipients.Name = "ElLstRecipients";
            this.ElLstRecipients.Size = new System.Drawing.Size(257, 158);
            this.ElLstRecipients.TabIndex = 29;
            this.ElLstRecipients.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElLstRecipients.SelectedIndexChanged += new System.EventHandler(this.ElLstRecipients_SelectedIndexChanged);
            this.ElLstRecipients.HeaderButtonClick += new Draterio.Windows.Forms.v1.Common.KPanelControlBase.HeaderButtonClickEventHandler(this.ElLstRecipients_HeaderButtonClick);
            // 
            // HdrBtnRemoveRecipient
            // 
            this.HdrBtnRemoveRecipient.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.HdrBtnRemoveRecipient.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.HdrBtnRemoveRecipient.BorderColor = System.Drawing.Color.SteelBlue;
            this.HdrBtnRemoveRecipient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HdrBtnRemoveRecipient.Enabled = false;
            this.HdrBtnRemoveRecipient.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
            this.HdrBtnRemoveRecipient.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.HdrBtnRemoveRecipient.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.HdrBtnRemoveRecipient.Name = "HdrBtnRemoveRecipient";
            gradientBlend25.Factor = 0F;
            gradientBlend25.Position = 0F;
            gradientBlend26.Factor = 0F;
            gradientBlend26.Position = 0.5F;
            gradientBlend27.Factor = 1F;
            gradientBlend27.Position = 1F;
            this.HdrBtnRemoveRecipient.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend25);
            this.HdrBtnRemoveRecipient.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend26);
            this.HdrBtnRemoveRecipient.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend27);
            this.HdrBtnRemoveRecipient.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.HdrBtnRemoveRecipient.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.HdrBtnRemoveRecipient.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HdrBtnRemoveRecipient.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
            // 
            // ElEbAddRecipient
            // 
            this.ElEbAddRecipient.ButtonStyle.Buttons.Add(this.ElEbBtnAddRecipient);
            this.ElEbAddRecipient.CaptionStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElEbAddRecipient.CaptionStyle.BackgroundStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElEbAddRecipient.CaptionStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElEbAddRecipient.CaptionStyle.CaptionSize = 90;
            this.ElEbAddRecipient.CaptionStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElEbAddRecipient.CaptionStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElEbAddRecipient.CaptionStyle.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ElEbAddRecipient.CaptionStyle.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ElEbAddRecipient.CaptionStyle.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ElEbAddRecipient.CaptionStyle.TextStyle.Text = "Add Recipient";
            this.ElEbAddRecipient.CaptionStyle.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ElEbAddRecipient.EditBoxStyle.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElEbAddRecipient.EditBoxStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ElEbAddRecipient.Enabled = false;
            this.ElEbAddRecipient.Location = new System.Drawing.Point(8, 35);
            this.ElEbAddRecipient.Name = "ElEbAddRecipient";
            this.ElEbAddRecipient.Size = new System.Drawing.Size(259, 25);
            this.ElEbAddRecipient.TabIndex = 28;
            this.ElEbAddRecipient.ValidationStyle.PasswordChar = '\0';
            this.ElEbAddRecipient.Value = "";
            this.ElEbAddRecipient.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.Custom;
            this.ElEbAddRecipient.TextChanged += new System.EventHandler(this.ElEbAddRecipient_TextChanged);
            this.ElEbAddRecipient.ButtonClick += new Draterio.Windows.Forms.v1.EntryLib.ELEntryBox.ELEntryBoxButtonClickEventHandler(this.ElEbAddRecipient_ButtonClick);
            // 
            // ElEbBtnAddRecipient
            // 
            this.ElEbBtnAddRecipient.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElEbBtnAddRecipient.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ElEbBtnAddRecipient.BorderColor = System.Drawing.Color.SteelBlue;
            this.ElEbBtnAddRecipient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElEbBtnAddRecipient.Enabled = false;
            this.ElEbBtnAddRecipient.ForegroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image11")));
            this.ElEbBtnAddRecipient.ForegroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ElEbBtnAddRecipient.ForegroundImageStyle.ImageSize = new System.Drawing.Size(12, 12);
            this.ElEbBtnAddRecipient.Name = "ElEbBtnAddRecipient";
            gradientBlend28.Factor = 0F;
            gradientBlend28.Position = 0F;
            gradientBlend29.Factor = 0F;
            gradientBlend29.Position = 0.5F;
            gradientBlend30.Factor = 1F;
            gradientBlend30.Position = 1F;
            this.ElEbBtnAddRecipient.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend28);
            this.ElEbBtnAddRecipient.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend29);
            this.ElEbBtnAddRecipient.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend30);
            this.ElEbBtnAddRecipient.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ElEbBtnAddRecipient.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ElEbBtnAddRecipient.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ElEbBtnAddRecipient.VisualStyle = Draterio.Windows.Forms.v1.Common.EditorButtonVisualStyles.Custom;
            // 
            // ElChkNotifyAfterBackup
            // 
            this.ElChkNotifyAfterBackup.BackgroundStyle.GradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyAfterBackup.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.ElChkNotifyAfterBackup.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.GradientBlendLinear;
            this.ElChkNotifyAfterBackup.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyAfterBackup.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyAfterBackup.BorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyAfterBackup.BorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.None;
            this.ElChkNotifyAfterBackup.BorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.ElChkNotifyAfterBackup.BorderStyle.SmoothingMode = Draterio.Windows.Forms.v1.Common.SmoothingModes.AntiAlias;
            this.ElChkNotifyAfterBackup.BorderStyle.SolidColor = System.Drawing.Color.SteelBlue;
            this.ElChkNotifyAfterBackup.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElChkNotifyAfterBackup.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ElChkNotifyAfterBackup.Location = new System.Drawing.Point(6, 1);
            this.ElChkNotifyAfterBackup.Name = "ElChkNotifyAfterBackup";
            this.ElChkNotifyAfterBackup.Size = new System.Drawing.Size(140, 22);
            this.ElChkNotifyAfterBackup.StateStyles.DisabledStyle.BackgroundPaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.SolidColor;
            this.ElChkNotifyAfterBackup.StateStyles.DisabledStyle.BackgroundSolidColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyAfterBackup.StateStyles.FocusStyle.BackgroundGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyAfterBackup.StateStyles.FocusStyle.BackgroundGradientStartColor = System.Drawing.Color.SteelBlue;
            gradientBlend31.Factor = 0F;
            gradientBlend31.Position = 0F;
            gradientBlend32.Factor = 0F;
            gradientBlend32.Position = 0.5F;
            gradientBlend33.Factor = 1F;
            gradientBlend33.Position = 1F;
            this.ElChkNotifyAfterBackup.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend31);
            this.ElChkNotifyAfterBackup.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend32);
            this.ElChkNotifyAfterBackup.StateStyles.HoverStyle.BackgroundGradientBlend.Add(gradientBlend33);
            this.ElChkNotifyAfterBackup.StateStyles.PressedStyle.BackgroundGradientEndColor = System.Drawing.Color.White;
            this.ElChkNotifyAfterBackup.StateStyles.PressedStyle.BackgroundGradientStartColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyAfterBackup.TabIndex = 4;
            this.ElChkNotifyAfterBackup.TextStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ElChkNotifyAfterBackup.TextStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ElChkNotifyAfterBackup.TextStyle.ForeColor = System.Drawing.SystemColors.Window;
            this.ElChkNotifyAfterBackup.TextStyle.Text = "Notify After Backup";
            this.ElChkNotifyAfterBackup.TextStyle.TextType = Draterio.Windows.Forms.v1.Common.TextTypes.GDI;
            this.ElChkNotifyAfterBackup.Value = false;
            this.ElChkNotifyAfterBackup.VisualStyle = Draterio.Windows.Forms.v1.EntryLib.CheckBoxVisualStyles.Custom;
            this.ElChkNotifyAfterBackup.CheckedChanged += new System.EventHandler(this.ElChkNotifyAfterBackup_CheckedChanged);
            // 
            // ELMBox
            // 
            this.ELMBox.BackColor = System.Drawing.Color.SteelBlue;
            this.ELMBox.CloseOnClick = false;
            // 
            // TmrCalculate
            // 
            this.TmrCalculate.Interval = 3000;
            this.TmrCalculate.Tick += new System.EventHandler(this.TmrCalculate_Tick);
            // 
            // FrmBackupJobDetails
            // 
            this.AcceptButton = this.ELBtnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ELBtnCancel;
            this.ClientSize = new System.Drawing.Size(474, 333);
            this.Controls.Add(this.ELRpBackupJobDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(490, 369);
            this.Name = "FrmBackupJobDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup Job Details";
            ((System.ComponentModel.ISupportInitialize)(this.ELRpBackupJobDetails)).EndInit();
            this.ELRpBackupJobDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELEbName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elTab1)).EndInit();
            this.elTab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elTabPage1)).EndInit();
            this.elTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ELConCalculation)).EndInit();
            this.ELConCalculation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ELPrgCalculateSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElLblTotalSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElBtnCalculateSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NlTrvFileSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elTabPage2)).EndInit();
            this.elTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elGroupBox1)).EndInit();
            this.elGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ElEbScheduleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELCboFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElCalScheduleDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElChkScheduleBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elTabPage3)).EndInit();
            this.elTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elGroupBox2)).EndInit();
            this.elGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ELConNotifyType)).EndInit();
            this.ELConNotifyType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ElRdBtnNotifySuccessfull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElRdBtnAlwaysNotify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElRdBtnNotifyUnSuccessfull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElChkNotifyDesktop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElLstRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElEbAddRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElChkNotifyAfterBackup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion       

        // This being a backup job modification, the backup job id passed will be used to get the backup job row
        private DSBackup.BackupJobsRow MyBackupJobRow;

        // It will be true only if adding a new backup job
        private bool IsNew;

        #region Controls

        private System.ComponentModel.IContainer components;
        private ELRichPanel ELRpBackupJobDetails;
        private ELButton ELBtnCancel;
        private ELButton ELBtnSave;
        private ELEntryBox ELEbName;
        private ELTab elTab1;
        private ELTabPage elTabPage1;
        private ELTabPage elTabPage2;
        private ELGroupBox elGroupBox1;
        private ELEntryBox ElEbScheduleTime;
        private ELComboBox ELCboFrequency;
        private ELCalendar ElCalScheduleDate;
        private ELCheckBox ElChkScheduleBackup;
        private ELTabPage elTabPage3;
        private ELGroupBox elGroupBox2;
        private ELCheckBox ElChkNotifyAfterBackup;
        private System.Windows.Forms.ImageList ImgLst16;
        private ELEntryBoxButton elEntryBoxButton1;
        private ELEntryBox ElEbAddRecipient;
        private ELEntryBoxButton ElEbBtnAddRecipient;
        private ELListBox ElLstRecipients;
        private HeaderButton HdrBtnRemoveRecipient;
        private ELRadioButton ElRdBtnAlwaysNotify;
        private ELRadioButton ElRdBtnNotifyUnSuccessfull;
        private ELRadioButton ElRdBtnNotifySuccessfull;
        private ELCheckBox ElChkNotifyDesktop;
        private ELButton ElBtnCalculateSize;
        private ELLabel ElLblTotalSize;
        /// <summary>
        /// The tree uses three kinds of node Tag: null on the My Computer root, DriveInfo on each
        /// drive, and DirectoryInfo on each folder.
        /// </summary>
        private NLTreeView NlTrvFileSystem;
        private ELContainer ELConNotifyType;
        /// <summary>
        /// ELMBox shows ELConCalculation as a modal panel while the size calculation runs.
        /// CloseOnClick is off, so only TmrCalculate_Tick closes it.
        /// </summary>
        private ELModalBox ELMBox;
        private ELContainer ELConCalculation;
        private ELProgress ELPrgCalculateSize;
        private ELLabel elLabel1;
        /// <summary>
        /// The timer is enabled by the Calculate Size click and fires once after its 3000 ms
        /// interval.
        /// </summary>
        private System.Windows.Forms.Timer TmrCalculate;

        #endregion

        #region Events

        /// <summary>
        /// Event triggered after initializing the child nodes on expanding the parent node.
        /// </summary>
        /// <param name="sender">Object on which the event was triggered.</param>
        /// <param name="e">The data to the event.</param>
        private void NlTrvFileSystem_NodeExpanding(object sender, NLTreeViewCancelEventArgs e)
        {
            // Children are built only on the first expansion. A node that already has children is
            // left as it is.
            if (e.Node.Nodes.Count == 0)
            {
                NLTreeNode CurrentNode = e.Node;
                DirectoryInfo MyCurrentDirectory = null;
                // A drive node is expanded through its root directory, so drives and folders share
                // the same listing code below.
                if (CurrentNode.Tag is DriveInfo)
                {
                    DriveInfo MyCurrentDrive = (DriveInfo)CurrentNode.Tag;
                    MyCurrentDirectory = MyCurrentDrive.RootDirectory;
                }
                else
                {
                    MyCurrentDirectory = (DirectoryInfo)CurrentNode.Tag;
                }

                DirectoryInfo[] SubDirectories = MyCurrentDirectory.GetDirectories();
                NLTreeNode NodeToAdd;

                foreach (DirectoryInfo EachDirectory in SubDirectories)
                {
                    // Each subfolder is wrapped in its own try, so one failing subfolder does not
                    // stop the rest from being added.
                    try
                    {
                        NodeToAdd = new NLTreeNode();
                        NodeToAdd.Tag = EachDirectory;
                        NodeToAdd.Text = EachDirectory.Name;
                        NodeToAdd.ImageIndex = 2;
                        // A new child starts with its parent's check, and then the saved paths
                        // below override it.
                        NodeToAdd.Checked = CurrentNode.Checked;

                        // FullName gives a form such as "C:\Data\Docs", matched against
                        // MyCheckedPaths the same way drive roots are.
                        switch (GetPathAvailability(EachDirectory.FullName))
                        {
                            case PathAvailability.Exact:
                                NodeToAdd.CheckState = CheckState.Checked;
                                break;
                            case PathAvailability.Parent:
                                NodeToAdd.CheckState = CheckState.Indeterminate;
                                break;
                        }

                        // Only folders that have subfolders are marked expandable. Reading an
                        // inaccessible folder throws, and that folder is then left out by the
                        // catch below.
                        if (EachDirectory.GetDirectories().Length > 0)
                        {
                            NodeToAdd.VirtualNode = true;
                        }

                        CurrentNode.Nodes.Add(NodeToAdd);
                    }
                    catch
                    {
                        // When a subfolder fails, the node being expanded is marked non-virtual.
                        // Subfolders already added stay in place, and the loop goes on with the
                        // next one.
                        e.Node.VirtualNode = false;
                    }
                }
            }
        }

        /// <summary>
        /// Event triggered after checking / unchecking schedule checkbox
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The data to the event.</param>
        private void ElChkScheduleBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The schedule controls are only editable while scheduling is on.
            ElEbScheduleTime.Enabled = ElChkScheduleBackup.Checked;
            ElCalScheduleDate.Enabled = ElChkScheduleBackup.Checked;
            ELCboFrequency.Enabled = ElChkScheduleBackup.Checked;
        }

        /// <summary>
        /// Event triggered after checking / unchecking notification checkbox
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The data to the event.</param>
        private void ElChkNotifyAfterBackup_CheckedChanged(object sender, EventArgs e)
        {
            // Every recipient and notification-type control follows this one check box.
            ElEbAddRecipient.Enabled = ElChkNotifyAfterBackup.Checked;
            ElLstRecipients.Enabled = ElChkNotifyAfterBackup.Checked;
            ElRdBtnNotifySuccessfull.Enabled = ElChkNotifyAfterBackup.Checked;
            ElRdBtnNotifyUnSuccessfull.Enabled = ElChkNotifyAfterBackup.Checked;
            ElRdBtnAlwaysNotify.Enabled = ElChkNotifyAfterBackup.Checked;
            ElChkNotifyDesktop.Enabled = ElChkNotifyAfterBackup.Checked;
        }

        /// <summary>
        /// Event triggered after changing the text of the add recipient entry box.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The data to the event.</param>
        private void ElEbAddRecipient_TextChanged(object sender, EventArgs e)
        {
            // Trimming means text made only of spaces keeps the add button disabled, while " a@b "
            // enables it.
            if (ElEbAddRecipient.Text.Trim() != string.Empty)
            {
                ElEbBtnAddRecipient.Enabled = true;
            }
            else
            {
                ElEbBtnAddRecipient.Enabled = false;
            }
        }

        /// <summary>
        /// Event triggered after clicking on the add recipient button.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The event data.</param>
        private void ElEbAddRecipient_ButtonClick(object sender, ELEntryBoxButtonClickEventArgs e)
        {
            // The text is trimmed. The add button is enabled only while the trimmed text is not
            // empty, so blank recipients are not added.
            ElLstRecipients.Items.Add(ElEbAddRecipient.Text.Trim());
            ElEbAddRecipient.Text = string.Empty;
        }

        /// <summary>
        /// Event triggered after selecting a recipient in the recipients list.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered.</param>
        /// <param name="e">The event data.</param>
        private void ElLstRecipients_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The remove button is enabled only while an item is selected, so SelectedItem below
            // is set.
            if (ElLstRecipients.SelectedIndex > -1)
            {
                HdrBtnRemoveRecipient.Enabled = true;
            }
            else
            {
                HdrBtnRemoveRecipient.Enabled = false;
            }
        }

        /// <summary>
        /// Event trigerred after clicking on the remove recipient button.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered.</param>
        /// <param name="e">The data to the event.</param>
        private void ElLstRecipients_HeaderButtonClick(object sender, HeaderButtonClickEventArgs e)
        {
            // The message box is owned by this form, so it stays above it. Any answer other than
            // Yes leaves the list unchanged.
            if (MessageBox.Show(this, "Are you sure you want to remove the selected recipient?", "Confirmation!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This edits only the list box. The recipient rows are rewritten from the list
                // only when Save runs SaveData.
                ElLstRecipients.Items.Remove(ElLstRecipients.SelectedItem);
            }
        }

        /// <summary>
        /// Event triggered when user clicks on the Save button.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The event data.</param>
        private void ELBtnSave_Click(object sender, EventArgs e)
        {
            // Save is the form's AcceptButton, so pressing Enter also runs this check.
            bool blnToRectify = false;

            // Both checks run before returning, so every missing entry flashes at once under a
            // single message.
            if (ELEbName.Text.Trim() == string.Empty)
            {
                // The two flags are combined, so the caption and the text area of the name box
                // flash together.
                ELEbName.Flash(FlashParts.Caption | FlashParts.TextArea);
                blnToRectify = true;
            }

            // The check reads MyCheckedPaths, not the tree's check marks. It therefore counts
            // paths loaded from the job even when their folders were never expanded.
            if (MyCheckedPaths.Count == 0)
            {
                NlTrvFileSystem.Flash(FlashParts.Container);
                blnToRectify = true;
            }

            if (blnToRectify)
            {
                MessageBox.Show(this, "Please enter a name and select atleast one file/folder to backup!",
                    "Missing Entry!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // SaveData has no catch here, so an exception while writing the XML leaves the form
            // open. AcceptChanges is never reached in that case.
            SaveData();
            // The form closes only after a successful save. When validation fails, the return
            // above keeps it open.
            Close();
        }

        /// <summary>
        /// Event triggered when the checked state of a node in the file system tree view is checked / unchecked.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The data to the event.</param>
        private void NlTrvFileSystem_NodeCheckStateChanged(object sender, NLTreeViewEventArgs e)
        {
            // The empty value is always replaced by one of the two branches below, because a null
            // Tag returns first.
            string NodePath = string.Empty;

            // Only the My Computer root has no Tag. Its check box is hidden and it stands for no
            // path.
            if (e.Node.Tag == null)
            {
                return;
            }

            if (e.Node.Tag is DirectoryInfo)
            {
                // Folder nodes carry a DirectoryInfo in Tag, and drive nodes carry a DriveInfo.
                NodePath = ((DirectoryInfo)e.Node.Tag).FullName;
            }
            else
            {
                // Any non-null Tag that is not a DirectoryInfo is treated as a drive.
                NodePath = ((DriveInfo)e.Node.Tag).RootDirectory.FullName;
            }

            // A partly checked folder gives up its own path; its checked subfolders, which its
            // path covered, are saved in its place. The Contains checks keep each path in the list
            // at most once.
            switch (e.Node.CheckState)
            {
                // Only the node's own path is added. Paths of subfolders added earlier stay in the
                // list, so checking "C:\Data" after "C:\Data\Docs" leaves both entries.
                case CheckState.Checked:
                    if (!MyCheckedPaths.Contains(NodePath))
                        MyCheckedPaths.Add(NodePath);
                    break;

                case CheckState.Indeterminate:
                    // Children of drive and folder nodes are always folder nodes, so the
                    // DirectoryInfo cast holds for every child.
                    foreach (NLTreeNode EachChild in e.Node.Nodes)
                    {
                        string ChildPath = ((DirectoryInfo)EachChild.Tag).FullName;
                        if (EachChild.CheckState == CheckState.Checked && !MyCheckedPaths.Contains(ChildPath))
                            MyCheckedPaths.Add(ChildPath);
                    }
                    // After the checked children are recorded, control moves on to remove the
                    // partly checked node's own path.
                    goto case CheckState.Unchecked;

                case CheckState.Unchecked:
                    // List.Remove removes only the first match. Contains is tested first, and the
                    // list gets no duplicates from this handler.
                    if (MyCheckedPaths.Contains(NodePath))
                        MyCheckedPaths.Remove(NodePath);
                    break;
            }
        }

        /// <summary>
        /// Event triggered after clicking on the ELBtnCalculateSize button.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The data to the event.</param>
        private void ElBtnCalculateSize_Click(object sender, EventArgs e)
        {
            // This is the same empty-selection rule that Save enforces, so an empty selection
            // never opens the progress box.
            if (MyCheckedPaths.Count == 0)
            {
                MessageBox.Show(this, "Please atleast select one file/folder!", 
                    "Missing Selection!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The progress bar animates only while the modal box is up. The tick turns it off
            // again.
            ELPrgCalculateSize.Animate = true;
            // The modal box shows the progress panel. The timer tick closes it again after its
            // 3000 ms interval.
            ELMBox.Show(this, ELConCalculation);
            TmrCalculate.Enabled = true;
        }

        /// <summary>
        /// Event triggered after 3 seconds from calculation
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The data to the event.</param>
        private void TmrCalculate_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the tick runs once per click.
            TmrCalculate.Enabled = false;
            // The figure comes from Random. Next(1000) gives 0 to 999, so after adding 1 the label
            // shows 1 to 1000, for example "Total Size : 347 MBytes".
            Random MyRandom = new Random();
            ElLblTotalSize.Text = "Total Size : " + Convert.ToString(MyRandom.Next(1000) + 1) + " MBytes";
            // The box is closed before the animation stops, which matches the order in which the
            // click opened them.
            ELMBox.Close();
            ELPrgCalculateSize.Animate = false;
        }

        /// <summary>
        /// Event triggered when user clicks on the Cancel button.
        /// </summary>
        /// <param name="sender">Object on which the event is triggered</param>
        /// <param name="e">The event data.</param>
        private void ELBtnCancel_Click(object sender, EventArgs e)
        {
            // RejectChanges rolls back every uncommitted change in the whole data set, not only
            // this job's. After a save has run AcceptChanges, only edits made since then are
            // undone.
            Program.DSetBackup.RejectChanges();
        }

        #endregion
    }
}
