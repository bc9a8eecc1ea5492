/*
 * Tests the sample order data set. Its table adapters read OrdersSample.xml from beside the test
 * assembly, and a rich data grid bound to the orders table filters and exports those orders.
 * Filled loads employees, customers and orders into one data set and checks that each Fill returns
 * the expected count (9, 20 and 120 rows), so every test starts from the same data.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.ListLib;
using ListLibNet1Sample.Database;
using ListLibNet1Sample.Database.OrdersSampleDataSetTableAdapters;
using Xunit;

public class SampleDataTests
{
    /// <summary>
    /// CodeBase is a URI, so Uri.LocalPath turns it into a file path; the data file sits in that
    /// path's directory.
    /// </summary>
    static readonly string DataFile = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(SampleDataTests).Assembly.CodeBase).LocalPath), "OrdersSample.xml");

    static OrdersSampleDataSet Filled()
    {
        OrdersSampleDataSet Data = new OrdersSampleDataSet();
        EmployeesTableAdapter Employees = new EmployeesTableAdapter();
        CustomersTableAdapter Customers = new CustomersTableAdapter();
        OrdersTableAdapter Orders = new OrdersTableAdapter();
        // The chained assignment gives all three adapters the same file.
        Employees.DataFile = Customers.DataFile = Orders.DataFile = DataFile;
        Assert.Equal(9, Employees.Fill(Data.Employees));
        Assert.Equal(20, Customers.Fill(Data.Customers));
        Assert.Equal(120, Orders.Fill(Data.Orders));
        return Data;
    }

    [Fact]
    public void TheAdaptersFillEveryOrderWithAnEmployeeACustomerAndAShipper()
    {
        OrdersSampleDataSet Data = Filled();
        HashSet<int> Employees = new HashSet<int>();
        foreach (OrdersSampleDataSet.EmployeesRow Employee in Data.Employees) Employees.Add(Employee.EmployeeID);
        foreach (OrdersSampleDataSet.OrdersRow Order in Data.Orders)
        {
            Assert.Contains(Order.EmployeeID, Employees);
            // Rows.Find searches by the Customers table's primary key, so a non-null result means
            // the order's CustomerID matches a customer.
            Assert.NotNull(Data.Customers.Rows.Find(Order.CustomerID));
            // ShipVia is read through the untyped indexer and has to be a shipper number from 1 to
            // 3.
            Assert.InRange((int)Order["ShipVia"], 1, 3);
        }
    }

    [Fact]
    public void FillReplacesTheRowsUnlessToldToKeepThem()
    {
        OrdersSampleDataSet Data = Filled();
        // An extra employee with ID 99 brings the table to 10 rows.
        Data.Employees.Rows.Add(99, "Extra", "Row", "");
        EmployeesTableAdapter Adapter = new EmployeesTableAdapter();
        Adapter.DataFile = DataFile;
        // With ClearBeforeFill off, filling again leaves the count at 10 rather than adding
        // another 9 rows. With it on, the table is emptied first, so the extra row is gone and 9
        // remain.
        Adapter.ClearBeforeFill = false;
        Adapter.Fill(Data.Employees);
        Assert.Equal(10, Data.Employees.Rows.Count);
        Adapter.ClearBeforeFill = true;
        Adapter.Fill(Data.Employees);
        Assert.Equal(9, Data.Employees.Rows.Count);
    }

    [Fact]
    public void ABoundGridFiltersTheSampleOrdersAndExportsThem()
    {
        OrdersSampleDataSet Data = Filled();
        using (LLRichDataGridView Grid = new LLRichDataGridView())
        {
            // Columns are not generated, so the grid has only the Country column, bound to
            // ShipCountry.
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            DataGridViewTextBoxColumn Country = new DataGridViewTextBoxColumn();
            Country.DataPropertyName = "ShipCountry";
            Country.HeaderText = "Country";
            Grid.Columns.Add(Country);
            // The grid is on no form, so it gets its own BindingContext; the binding position
            // below is also set through it.
            Grid.BindingContext = new BindingContext();
            Grid.DataSource = Data.Orders;
            Assert.Equal(120, Grid.Rows.Count);

            string First = (string)Data.Orders[0]["ShipCountry"];
            // DataTable.Select counts the orders that ship to the first order's country. This is
            // how many rows the filter should leave visible.
            int Expected = Data.Orders.Select("ShipCountry = '" + First + "'").Length;
            // Other ends up as the first row after row 0 with a different country, a row the
            // filter has to hide.
            int Other = 1;
            while ((string)Data.Orders[Other]["ShipCountry"] == First) Other++;
            // The row at the binding's position is hidden too.
            Grid.BindingContext[Data.Orders].Position = Other;
            Grid.GetFilter(Country).Value = First;
            Assert.False(Grid.Rows[Other].Visible);
            Assert.Equal(Expected, Grid.Rows.GetRowCount(DataGridViewElementStates.Visible));
            // The export has a header line plus one CRLF-ended line per visible row. Splitting on
            // newline gives one piece more than there are lines, so subtracting one leaves
            // Expected + 1.
            Assert.Equal(Expected + 1, Grid.ExportToCSV(true).Split('\n').Length - 1);
        }
    }
}
