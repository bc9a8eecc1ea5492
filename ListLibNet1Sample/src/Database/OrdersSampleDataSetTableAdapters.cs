using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ListLibNet1Sample.Database.OrdersSampleDataSetTableAdapters
{
    /// <summary>
    /// Reads one table of the sample database: OrdersSample.xml, an XML data file shipped beside
    /// the program (no database server).
    /// </summary>
    [DesignerCategory("code"), ToolboxItem(true)]
    public abstract class SampleTableAdapter : Component
    {
        private bool PClearBeforeFill = true;
        private string PDataFile;

        [DefaultValue(true)]
        public bool ClearBeforeFill
        {
            get { return PClearBeforeFill; }
            set { PClearBeforeFill = value; }
        }

        /// <summary>
        /// The data file; by default OrdersSample.xml in the program's folder.
        /// </summary>
        public string DataFile
        {
            get { return PDataFile ?? Path.Combine(Application.StartupPath, "OrdersSample.xml"); }
            set { PDataFile = value; }
        }

        /// <summary>
        /// Loads the table's rows from the data file into the given table (emptied first when
        /// ClearBeforeFill) and returns how many rows were read.
        /// </summary>
        protected int FillTable(DataTable table)
        {
            OrdersSampleDataSet Source = new OrdersSampleDataSet();
            Source.ReadXml(DataFile, XmlReadMode.IgnoreSchema);
            DataTable Rows = Source.Tables[table.TableName];
            if (PClearBeforeFill) table.Clear();
            table.BeginLoadData();
            foreach (DataRow Row in Rows.Rows) table.LoadDataRow(Row.ItemArray, true);
            table.EndLoadData();
            return Rows.Rows.Count;
        }
    }

    public class OrdersTableAdapter : SampleTableAdapter
    {
        public int Fill(OrdersSampleDataSet.OrdersDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }

    public class EmployeesTableAdapter : SampleTableAdapter
    {
        public int Fill(OrdersSampleDataSet.EmployeesDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }

    public class CustomersTableAdapter : SampleTableAdapter
    {
        public int Fill(OrdersSampleDataSet.CustomersDataTable dataTable)
        {
            return FillTable(dataTable);
        }
    }
}
