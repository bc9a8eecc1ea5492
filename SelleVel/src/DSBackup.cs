/*
 * Builds a DataSet of four tables tied together by a job Id: one row per job in BackupJobs, and
 * child rows in the other three tables that point back through their BackupJobId column. The
 * constructor creates the tables, adds them, then relates each child table to BackupJobs.Id. Each
 * table overrides NewRowFromBuilder so that NewRow hands out its own row class, whose properties
 * read and write cells through the column fields that table set up. Callers create a row with a
 * New...Row method, fill it, then attach it with the matching Add...Row method.
 */
using System;
using System.Data;

namespace SelleVel
{
    /// <summary>
    /// Typed data set of the backup jobs, the paths each job backs up, the recipients notified
    /// after it and the backup sets it made. Program reads it from and the forms write it to
    /// SelleVel.xml. The root element is NewDataSet, the layout XmlUtil reads.
    /// </summary>
    public class DSBackup : DataSet
    {
        /// <summary>
        /// Assigned only in the constructor, so the public getters always return the same table
        /// instances.
        /// </summary>
        private BackupJobsDataTable tableBackupJobs;
        private BackupSetsDataTable tableBackupSets;
        private NotificationrecipientsDataTable tableNotificationrecipients;
        private BackupJobItemsDataTable tableBackupJobItems;

        public DSBackup()
        {
            DataSetName = "NewDataSet";
            tableBackupJobs = new BackupJobsDataTable();
            tableBackupSets = new BackupSetsDataTable();
            tableNotificationrecipients = new NotificationrecipientsDataTable();
            tableBackupJobItems = new BackupJobItemsDataTable();
            // The tables must already be in Tables when the relations are added, because a
            // relation is refused for columns whose tables do not belong to this DataSet.
            Tables.Add(tableBackupJobs);
            Tables.Add(tableBackupSets);
            Tables.Add(tableNotificationrecipients);
            Tables.Add(tableBackupJobItems);
            // The foreign keys cascade, so removing a job removes its sets, recipients and items
            // with it.
            Relations.Add("BackupJobs_BackupSets", tableBackupJobs.IdColumn, tableBackupSets.BackupJobIdColumn);
            // Each relation also puts a foreign key on the child column: a child row whose
            // BackupJobId is DBNull passes it, while one naming an Id absent from BackupJobs is
            // refused when added or changed.
            Relations.Add("BackupJobs_Notificationrecipients", tableBackupJobs.IdColumn, tableNotificationrecipients.BackupJobIdColumn);
            Relations.Add("BackupJobs_BackupJobItems", tableBackupJobs.IdColumn, tableBackupJobItems.BackupJobIdColumn);
        }

        public BackupJobsDataTable BackupJobs
        {
            get { return tableBackupJobs; }
        }

        public BackupSetsDataTable BackupSets
        {
            get { return tableBackupSets; }
        }

        public NotificationrecipientsDataTable Notificationrecipients
        {
            get { return tableNotificationrecipients; }
        }

        public BackupJobItemsDataTable BackupJobItems
        {
            get { return tableBackupJobItems; }
        }

        /// <summary>
        /// Adds a typed column; with a null defaultValue the column's default stays DBNull, so new
        /// rows hold DBNull there until a value is written.
        /// </summary>
        private static DataColumn AddColumn(DataTable table, string name, Type type, object defaultValue)
        {
            DataColumn column = table.Columns.Add(name, type);
            // Only a null reference is skipped, so false, 0 and string.Empty still become real
            // defaults.
            if (defaultValue != null)
            {
                column.DefaultValue = defaultValue;
            }
            return column;
        }

        /// <summary>
        /// Makes Id an auto-increment primary key: seed 1 with the default step of 1 numbers rows
        /// 1, 2, 3 and so on, and the key refuses a second row with an Id already present.
        /// </summary>
        private static DataColumn AddIdColumn(DataTable table)
        {
            DataColumn column = AddColumn(table, "Id", typeof(int), null);
            column.AutoIncrement = true;
            column.AutoIncrementSeed = 1;
            column.AllowDBNull = false;
            // The primary key also enables Rows.Find by Id and makes Id unique, which the
            // relations need on their parent column.
            table.PrimaryKey = new DataColumn[] { column };
            return column;
        }

        /// <summary>
        /// Job table: Id plus the job's name, schedule and notification settings, each column kept
        /// in a field so the row class indexes cells by DataColumn, not by name.
        /// </summary>
        public class BackupJobsDataTable : DataTable
        {
            internal DataColumn IdColumn, NameColumn, ScheduleColumn, ScheduleDateTimeColumn,
                ScheduleFrequencyColumn, NotifyColumn, NotifyTypeColumn, NotifyToDesktopColumn;

            public BackupJobsDataTable() : base("BackupJobs")
            {
                IdColumn = AddIdColumn(this);
                // The defaults match the details form's design-time state: no schedule, Hourly,
                // no notification, notify always, to the desktop too.
                NameColumn = AddColumn(this, "Name", typeof(string), string.Empty);
                ScheduleColumn = AddColumn(this, "Schedule", typeof(bool), false);
                // No default, so ScheduleDateTime stays DBNull on new rows until it is written.
                ScheduleDateTimeColumn = AddColumn(this, "ScheduleDateTime", typeof(DateTime), null);
                ScheduleFrequencyColumn = AddColumn(this, "ScheduleFrequency", typeof(int), 0);
                NotifyColumn = AddColumn(this, "Notify", typeof(bool), false);
                NotifyTypeColumn = AddColumn(this, "NotifyType", typeof(int), 2);
                NotifyToDesktopColumn = AddColumn(this, "NotifyToDesktop", typeof(bool), true);
            }

            /// <summary>
            /// Counts the rows in Rows, which include rows marked Deleted until AcceptChanges but
            /// not detached rows.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder, so the cast always succeeds; the row gets the column
            /// defaults but stays detached, outside Rows, until AddBackupJobsRow.
            /// </summary>
            public BackupJobsRow NewBackupJobsRow()
            {
                return (BackupJobsRow)NewRow();
            }

            /// <summary>
            /// Attaching checks the primary key and the foreign keys; a row already in a table is
            /// refused with ArgumentException.
            /// </summary>
            public void AddBackupJobsRow(BackupJobsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Every row this table creates, by NewRow or while loading, goes through here, so all
            /// of its rows are BackupJobsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BackupJobsRow(builder);
            }

            /// <summary>
            /// Sets the element type of row arrays the table builds, such as Select results, so
            /// they can be cast to BackupJobsRow[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BackupJobsRow);
            }
        }

        /// <summary>
        /// One row per backup set: its own auto-increment Id, the owning job's Id and a timestamp,
        /// the last two without defaults.
        /// </summary>
        public class BackupSetsDataTable : DataTable
        {
            internal DataColumn IdColumn, BackupJobIdColumn, DateTimeColumn;

            public BackupSetsDataTable() : base("BackupSets")
            {
                IdColumn = AddIdColumn(this);
                BackupJobIdColumn = AddColumn(this, "BackupJobId", typeof(int), null);
                DateTimeColumn = AddColumn(this, "DateTime", typeof(DateTime), null);
            }

            public BackupSetsRow NewBackupSetsRow()
            {
                return (BackupSetsRow)NewRow();
            }

            public void AddBackupSetsRow(BackupSetsRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BackupSetsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BackupSetsRow);
            }
        }

        /// <summary>
        /// Has no primary key, so the same recipient can be stored twice for one job; rows belong
        /// to a job only through BackupJobId.
        /// </summary>
        public class NotificationrecipientsDataTable : DataTable
        {
            internal DataColumn BackupJobIdColumn, RecipientColumn;

            public NotificationrecipientsDataTable() : base("Notificationrecipients")
            {
                BackupJobIdColumn = AddColumn(this, "BackupJobId", typeof(int), null);
                RecipientColumn = AddColumn(this, "Recipient", typeof(string), null);
            }

            public NotificationrecipientsRow NewNotificationrecipientsRow()
            {
                return (NotificationrecipientsRow)NewRow();
            }

            public void AddNotificationrecipientsRow(NotificationrecipientsRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new NotificationrecipientsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(NotificationrecipientsRow);
            }
        }

        /// <summary>
        /// Keyless like the recipients table: each row pairs a job Id with one path, and duplicate
        /// pairs are accepted.
        /// </summary>
        public class BackupJobItemsDataTable : DataTable
        {
            internal DataColumn BackupJobIdColumn, ItemPathColumn;

            public BackupJobItemsDataTable() : base("BackupJobItems")
            {
                BackupJobIdColumn = AddColumn(this, "BackupJobId", typeof(int), null);
                ItemPathColumn = AddColumn(this, "ItemPath", typeof(string), null);
            }

            public BackupJobItemsRow NewBackupJobItemsRow()
            {
                return (BackupJobItemsRow)NewRow();
            }

            public void AddBackupJobItemsRow(BackupJobItemsRow row)
            {
                Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BackupJobItemsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BackupJobItemsRow);
            }
        }

        /// <summary>
        /// Typed view of one BackupJobs row; each property indexes the cell through the table's
        /// column fields.
        /// </summary>
        public class BackupJobsRow : DataRow
        {
            private BackupJobsDataTable table;

            internal BackupJobsRow(DataRowBuilder builder) : base(builder)
            {
                // Table is set by the base constructor, and only
                // BackupJobsDataTable.NewRowFromBuilder creates this class, so the cast holds;
                // caching it avoids repeating it in every property.
                table = (BackupJobsDataTable)Table;
            }

            public int Id
            {
                // No setter: the auto-increment column supplies the value.
                get { return (int)this[table.IdColumn]; }
            }

            public string Name
            {
                get { return (string)this[table.NameColumn]; }
                set { this[table.NameColumn] = value; }
            }

            public bool Schedule
            {
                get { return (bool)this[table.ScheduleColumn]; }
                set { this[table.ScheduleColumn] = value; }
            }

            public DateTime ScheduleDateTime
            {
                // The unboxing cast needs a DateTime in the cell; while ScheduleDateTime is still
                // DBNull the getter throws InvalidCastException, so it may be read only after a
                // value is written.
                get { return (DateTime)this[table.ScheduleDateTimeColumn]; }
                set { this[table.ScheduleDateTimeColumn] = value; }
            }

            public int ScheduleFrequency
            {
                get { return (int)this[table.ScheduleFrequencyColumn]; }
                set { this[table.ScheduleFrequencyColumn] = value; }
            }

            public bool Notify
            {
                get { return (bool)this[table.NotifyColumn]; }
                set { this[table.NotifyColumn] = value; }
            }

            public int NotifyType
            {
                get { return (int)this[table.NotifyTypeColumn]; }
                set { this[table.NotifyTypeColumn] = value; }
            }

            public bool NotifyToDesktop
            {
                get { return (bool)this[table.NotifyToDesktopColumn]; }
                set { this[table.NotifyToDesktopColumn] = value; }
            }
        }

        /// <summary>
        /// Exposes no Id property; the set's Id is reachable only through the DataRow indexer.
        /// </summary>
        public class BackupSetsRow : DataRow
        {
            private BackupSetsDataTable table;

            internal BackupSetsRow(DataRowBuilder builder) : base(builder)
            {
                table = (BackupSetsDataTable)Table;
            }

            public int BackupJobId
            {
                // Throws InvalidCastException while the cell is still DBNull; on an attached row
                // the setter is checked against BackupJobs.Id by the foreign key.
                get { return (int)this[table.BackupJobIdColumn]; }
                set { this[table.BackupJobIdColumn] = value; }
            }

            public DateTime DateTime
            {
                // Like BackupJobId, must be written before it is read, since the column has no
                // default.
                get { return (DateTime)this[table.DateTimeColumn]; }
                set { this[table.DateTimeColumn] = value; }
            }
        }

        public class NotificationrecipientsRow : DataRow
        {
            private NotificationrecipientsDataTable table;

            internal NotificationrecipientsRow(DataRowBuilder builder) : base(builder)
            {
                table = (NotificationrecipientsDataTable)Table;
            }

            public int BackupJobId
            {
                // Same rule as the other child rows: the cell starts as DBNull, and the foreign
                // key checks every non-null value written.
                get { return (int)this[table.BackupJobIdColumn]; }
                set { this[table.BackupJobIdColumn] = value; }
            }

            public string Recipient
            {
                // A DBNull cell yields an InvalidCastException from the cast, so set Recipient
                // before reading it.
                get { return (string)this[table.RecipientColumn]; }
                set { this[table.RecipientColumn] = value; }
            }
        }

        public class BackupJobItemsRow : DataRow
        {
            private BackupJobItemsDataTable table;

            internal BackupJobItemsRow(DataRowBuilder builder) : base(builder)
            {
                table = (BackupJobItemsDataTable)Table;
            }

            public int BackupJobId
            {
                // The cell starts as DBNull and may be read only after it is set; the foreign key
                // checks each value written to an attached row.
                get { return (int)this[table.BackupJobIdColumn]; }
                set { this[table.BackupJobIdColumn] = value; }
            }

            public string ItemPath
            {
                // The path has no default and is stored as given.
                get { return (string)this[table.ItemPathColumn]; }
                set { this[table.ItemPathColumn] = value; }
            }
        }
    }
}
