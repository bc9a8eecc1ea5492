/*
 * Round-trips the backup dataset through an XML file in a per-test temporary folder, checking job
 * rows and their sets, recipients and items. AddJob builds a job the way the details form saves
 * one. Save writes the file, and Load reads it into a fresh dataset; both accept changes so that
 * rows start out unchanged. The tests chain AddJob, Save, Load, an edit, another Save and Load,
 * then query child rows by BackupJobId. One test checks instead that each form's constructor
 * throws a licence exception.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using SelleVel;
using Xunit;

/// <summary>
/// SelleVel.xml as the program writes and reads it: rows made the way FrmBackupJobDetails.SaveData
/// makes them, removed the way FrmMain's header buttons remove them, written with WriteXml and
/// read back the way Program.Main reads the file.
/// </summary>
public class BackupDataTests : IDisposable
{
    /// <summary>
    /// The GUID in "N" form gives each test instance its own folder, and xUnit builds a new
    /// instance for every test, so tests never share a file.
    /// </summary>
    private readonly string Folder = Path.Combine(Path.GetTempPath(), "SelleVelTests" + Guid.NewGuid().ToString("N"));
    private readonly string XmlPath;

    public BackupDataTests()
    {
        Directory.CreateDirectory(Folder);
        // This is set here because a field initializer cannot read the instance field Folder.
        XmlPath = Path.Combine(Folder, "SelleVel.xml");
    }

    public void Dispose()
    {
        // The delete is recursive, so it removes the XML file with the folder.
        Directory.Delete(Folder, true);
    }

    [Fact]
    public void TheWindowsStopAtTheLicenceCheckOfTheirCheckedControls()
    {
        // Each constructor is expected to throw LicenseException, and LicensedType names the
        // control whose check fails: the carousel for the main form, the tree view for the other
        // two.
        Assert.Equal(typeof(Draterio.Windows.Forms.v1.ListLib.LLCarousel),
            Assert.Throws<LicenseException>(() => new FrmMain()).LicensedType);
        Assert.Equal(typeof(Draterio.Windows.Forms.v1.NavigationLib.NLTreeView),
            Assert.Throws<LicenseException>(() => new FrmBackupJobDetails(-1)).LicensedType);
        Assert.Equal(typeof(Draterio.Windows.Forms.v1.NavigationLib.NLTreeView),
            Assert.Throws<LicenseException>(() => new FrmRestore()).LicensedType);
    }

    [Fact]
    public void AJobWithItsItemsRecipientsAndSetsIsWrittenAndReadBack()
    {
        DSBackup Data = new DSBackup();
        DateTime When = new DateTime(2024, 5, 6, 9, 15, 30);
        DSBackup.BackupJobsRow Job = AddJob(Data, "Documents", When);
        AddJob(Data, "Photos", When);
        Save(Data);

        DSBackup Read = Load();
        Assert.Equal(2, Read.BackupJobs.Count);
        // This finds the row by the Id from the first dataset, so it relies on Id being written to
        // the file and read back unchanged.
        DSBackup.BackupJobsRow ReadJob = (DSBackup.BackupJobsRow)Read.BackupJobs.Select("Id=" + Job.Id)[0];
        Assert.Equal("Documents", ReadJob.Name);
        Assert.True(ReadJob.Schedule);
        // DateTime equality compares ticks, so this checks that seconds survive the round trip.
        Assert.Equal(When, ReadJob.ScheduleDateTime);
        Assert.Equal(3, ReadJob.ScheduleFrequency);
        Assert.True(ReadJob.Notify);
        Assert.Equal(1, ReadJob.NotifyType);
        Assert.False(ReadJob.NotifyToDesktop);
        // Column returns values in the order AddJob inserted them, so the array order matters.
        Assert.Equal(new[] { "ops@example.com", "me@example.com" }, Column(Read.Notificationrecipients, Job.Id, "Recipient"));
        Assert.Equal(new[] { "/home/Documents", "/srv/share" }, Column(Read.BackupJobItems, Job.Id, "ItemPath"));
        // AddJob adds exactly one set per job.
        Assert.Single(Read.BackupSets.Select("BackupJobId=" + Job.Id));
        // XmlUtil reads the same file: the first job's values under the NewDataSet root, or
        // every job's.
        Assert.Equal(new[] { "Documents", "true" },
            new XmlUtil(Folder, "SelleVel.xml").GetData("BackupJobs", new[] { "Name", "Schedule" }));
        // GetAllData returns one value per job, in file order.
        Assert.Equal(new[] { "Documents", "Photos" },
            new XmlUtil(Folder, "SelleVel.xml").GetAllData("BackupJobs", new[] { "Name" }));
    }

    [Fact]
    public void ANewJobIsReadableBeforeItIsSetAndStartsAsTheDetailsFormShowsIt()
    {
        // The row is never added to a table, so this checks only the defaults a new row carries,
        // read before any property is set.
        DSBackup.BackupJobsRow Job = new DSBackup().BackupJobs.NewBackupJobsRow();

        Assert.Equal(string.Empty, Job.Name);
        Assert.False(Job.Schedule);
        Assert.Equal(0, Job.ScheduleFrequency);
        Assert.False(Job.Notify);
        Assert.Equal(2, Job.NotifyType);
        Assert.True(Job.NotifyToDesktop);
    }

    [Fact]
    public void AJobAddedAfterTheFileIsReadGetsANewId()
    {
        DSBackup Data = new DSBackup();
        int FirstId = AddJob(Data, "Documents", DateTime.Now).Id;
        Save(Data);

        DSBackup Read = Load();
        // The new row is added to the dataset that was read from the file, which already holds
        // FirstId.
        DSBackup.BackupJobsRow Job = AddJob(Read, "Photos", DateTime.Now);

        // A clash here would make the later Select and Column queries mix the two jobs' rows.
        Assert.NotEqual(FirstId, Job.Id);
        // The items of the job that was read back are still attached to it after the add.
        Assert.Equal(new[] { "/home/Documents", "/srv/share" }, Column(Read.BackupJobItems, FirstId, "ItemPath"));
    }

    [Fact]
    public void RemovingAJobRemovesItsSetsItemsAndRecipientsFromTheFile()
    {
        DSBackup Data = new DSBackup();
        DSBackup.BackupJobsRow Removed = AddJob(Data, "Documents", DateTime.Now);
        DSBackup.BackupJobsRow Kept = AddJob(Data, "Photos", DateTime.Now);
        Save(Data);
        DSBackup Read = Load();

        // Rows.Remove detaches the row at once rather than marking it deleted, so the next Save
        // leaves it out of the file.
        Read.BackupJobs.Rows.Remove(Read.BackupJobs.Select("Id=" + Removed.Id)[0]);
        Save(Read);

        DSBackup After = Load();
        // Passing -1 to Column lists every job, so this shows that only the kept job remains.
        Assert.Equal(new object[] { Kept.Id }, Column(After.BackupJobs, -1, "Id"));
        // These three checks expect the job's child rows to disappear from the file along with the
        // job.
        Assert.Empty(After.BackupSets.Select("BackupJobId=" + Removed.Id));
        Assert.Empty(After.Notificationrecipients.Select("BackupJobId=" + Removed.Id));
        Assert.Empty(After.BackupJobItems.Select("BackupJobId=" + Removed.Id));
        Assert.Single(After.BackupSets.Select("BackupJobId=" + Kept.Id));
        Assert.Equal(2, After.BackupJobItems.Select("BackupJobId=" + Kept.Id).Length);
    }

    [Fact]
    public void RemovingASetKeepsItsJob()
    {
        DSBackup Data = new DSBackup();
        DSBackup.BackupJobsRow Job = AddJob(Data, "Documents", DateTime.Now);
        Save(Data);
        DSBackup Read = Load();

        // Only one set exists, the one AddJob created, so index 0 is that set.
        Read.BackupSets.Rows.Remove(Read.BackupSets.Rows[0]);
        Save(Read);

        DSBackup After = Load();
        Assert.Empty(After.BackupSets.Rows);
        Assert.Equal(1, After.BackupJobs.Count);
        // The job's two recipients stay, so removing a set leaves the job's other child rows
        // alone.
        Assert.Equal(2, After.Notificationrecipients.Select("BackupJobId=" + Job.Id).Length);
    }

    /// <summary>
    /// A job as SaveData adds a new one: the job row, then its first backup set, recipients and
    /// items under its Id.
    /// </summary>
    private static DSBackup.BackupJobsRow AddJob(DSBackup Data, string Name, DateTime When)
    {
        // The job is added to its table before any child row is made, and the children then copy
        // Job.Id as their BackupJobId.
        DSBackup.BackupJobsRow Job = Data.BackupJobs.NewBackupJobsRow();
        Job.ScheduleDateTime = When;
        Data.BackupJobs.AddBackupJobsRow(Job);
        DSBackup.BackupSetsRow Set = Data.BackupSets.NewBackupSetsRow();
        Set.BackupJobId = Job.Id;
        Set.DateTime = When;
        Data.BackupSets.AddBackupSetsRow(Set);
        // The job's fields are set after its set is added, in the order that SaveData follows.
        Job.Name = Name;
        Job.Schedule = true;
        Job.ScheduleFrequency = 3;
        Job.Notify = true;
        Job.NotifyType = 1;
        Job.NotifyToDesktop = false;
        foreach (string Recipient in new[] { "ops@example.com", "me@example.com" })
        {
            DSBackup.NotificationrecipientsRow Row = Data.Notificationrecipients.NewNotificationrecipientsRow();
            Row.BackupJobId = Job.Id;
            Row.Recipient = Recipient;
            Data.Notificationrecipients.AddNotificationrecipientsRow(Row);
        }
        foreach (string ItemPath in new[] { "/home/Documents", "/srv/share" })
        {
            DSBackup.BackupJobItemsRow Row = Data.BackupJobItems.NewBackupJobItemsRow();
            Row.BackupJobId = Job.Id;
            Row.ItemPath = ItemPath;
            Data.BackupJobItems.AddBackupJobItemsRow(Row);
        }
        return Job;
    }

    private void Save(DSBackup Data)
    {
        Data.WriteXml(XmlPath);
        // The written rows become Unchanged, which matches what Load produces from the same file.
        Data.AcceptChanges();
    }

    private DSBackup Load()
    {
        DSBackup Data = new DSBackup();
        Data.ReadXml(XmlPath);
        // Without this, the rows just read would stay in the Added state.
        Data.AcceptChanges();
        return Data;
    }

    /// <summary>
    /// One column of the rows of a job, in order, through a DataView as the details form lists
    /// them (all rows for -1).
    /// </summary>
    private static object[] Column(DataTable Table, int BackupJobId, string Name)
    {
        // An empty filter keeps every row, and an empty sort keeps table order. CurrentRows leaves
        // out deleted rows; for example, job 5 gives the filter "BackupJobId=5".
        DataView View = new DataView(Table, BackupJobId == -1 ? "" : "BackupJobId=" + BackupJobId, "", DataViewRowState.CurrentRows);
        object[] Values = new object[View.Count];
        for (int i = 0; i < View.Count; i++)
        {
            Values[i] = View[i][Name];
        }
        return Values;
    }
}
