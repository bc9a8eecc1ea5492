/*
 * Defines a typed data set of three tables, Orders, Employees and Customers. The constructor adds
 * all three to the set, and each table builds its own columns and a one-column primary key. Each
 * table derives from TypedTable for foreach over its rows and overrides GetRowType and
 * NewRowFromBuilder, so every row it creates is its typed row class, which its int indexer and
 * callers cast to. The row classes read and write columns by name, so a renamed column fails only
 * at run time.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace ListLibNet1Sample.Database
{
    /// <summary>
    /// The sample's typed data set: the orders with the employees and customers they refer to.
    /// Its rows come from OrdersSample.xml beside the program (see the table adapters).
    /// </summary>
    [DesignerCategory("code"), ToolboxItem(true)]
    public class OrdersSampleDataSet : DataSet
    {
        /// <summary>
        /// Created once with the set; the properties below return these same instances, the ones
        /// added to Tables.
        /// </summary>
        private readonly OrdersDataTable POrders = new OrdersDataTable();
        private readonly EmployeesDataTable PEmployees = new EmployeesDataTable();
        private readonly CustomersDataTable PCustomers = new CustomersDataTable();

        public OrdersSampleDataSet()
        {
            DataSetName = "OrdersSampleDataSet";
            // Registers each table under its TableName, so Tables["Orders"] returns POrders.
            Tables.Add(POrders);
            Tables.Add(PEmployees);
            Tables.Add(PCustomers);
        }

        public OrdersDataTable Orders { get { return POrders; } }
        public EmployeesDataTable Employees { get { return PEmployees; } }
        public CustomersDataTable Customers { get { return PCustomers; } }

        /// <summary>
        /// A table whose rows can be walked with foreach, typed by the subclass.
        /// </summary>
        public abstract class TypedTable : DataTable, IEnumerable
        {
            protected TypedTable(string name)
                : base(name)
            {
            }

            /// <summary>
            /// Returns the column so a constructor can keep it, as each does for its key column.
            /// </summary>
            protected DataColumn Add(string name, Type type)
            {
                return Columns.Add(name, type);
            }

            /// <summary>
            /// Yields plain DataRow objects; a cast to the table's row class succeeds because
            /// NewRowFromBuilder makes every row of that class.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
        }

        public class OrdersDataTable : TypedTable
        {
            public OrdersDataTable()
                : base("Orders")
            {
                DataColumn Id = Add("OrderId", typeof(int));
                // Setting PrimaryKey makes OrderId unique and non-null, so adding a second row
                // with the same OrderId throws a ConstraintException.
                PrimaryKey = new DataColumn[] { Id };
                // CustomerID and EmployeeID hold keys of the other tables as plain values; the set
                // defines no relation between the tables.
                Add("CustomerID", typeof(string));
                Add("EmployeeID", typeof(int));
                Add("OrderDate", typeof(DateTime));
                Add("ShipVia", typeof(int));
                Add("Freight", typeof(decimal));
                Add("ShipName", typeof(string));
                Add("ShipAddress", typeof(string));
                Add("ShipCity", typeof(string));
                Add("ShipRegion", typeof(string));
                Add("ShipPostalCode", typeof(string));
                Add("ShipCountry", typeof(string));
            }

            /// <summary>
            /// index is the position in Rows, not the OrderId; use Rows.Find to look up a key.
            /// </summary>
            public OrdersRow this[int index] { get { return (OrdersRow)Rows[index]; } }
            protected override Type GetRowType() { return typeof(OrdersRow); }
            /// <summary>
            /// DataTable calls this to create each row it builds, including those made by NewRow
            /// and LoadDataRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrdersRow(builder); }
        }

        public class EmployeesDataTable : TypedTable
        {
            public EmployeesDataTable()
                : base("Employees")
            {
                DataColumn Id = Add("EmployeeID", typeof(int));
                PrimaryKey = new DataColumn[] { Id };
                Add("LastName", typeof(string));
                Add("FirstName", typeof(string));
                Add("Title", typeof(string));
            }

            public EmployeesRow this[int index] { get { return (EmployeesRow)Rows[index]; } }
            protected override Type GetRowType() { return typeof(EmployeesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EmployeesRow(builder); }
        }

        public class CustomersDataTable : TypedTable
        {
            public CustomersDataTable()
                : base("Customers")
            {
                DataColumn Id = Add("CustomerID", typeof(string));
                // The string key is compared by the table's CaseSensitive setting, false by
                // default, so keys "abc" and "ABC" count as the same and adding the second throws.
                PrimaryKey = new DataColumn[] { Id };
                Add("CompanyName", typeof(string));
                Add("ContactName", typeof(string));
                Add("ContactTitle", typeof(string));
            }

            public CustomersRow this[int index] { get { return (CustomersRow)Rows[index]; } }
            protected override Type GetRowType() { return typeof(CustomersRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CustomersRow(builder); }
        }

        public class OrdersRow : DataRow
        {
            /// <summary>
            /// Internal, so rows are made through the table, which passes in its DataRowBuilder.
            /// </summary>
            internal OrdersRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Only five of the twelve columns have properties; ShipVia and the ship columns are
            /// read by name, as in row["ShipCity"].
            /// </summary>
            public int OrderId { get { return (int)this["OrderId"]; } set { this["OrderId"] = value; } }
            /// <summary>
            /// Non-key columns allow DBNull and these getters cast directly, so reading an empty
            /// CustomerID, EmployeeID, OrderDate or Freight throws InvalidCastException; test
            /// IsNull first.
            /// </summary>
            public string CustomerID { get { return (string)this["CustomerID"]; } set { this["CustomerID"] = value; } }
            public int EmployeeID { get { return (int)this["EmployeeID"]; } set { this["EmployeeID"] = value; } }
            public DateTime OrderDate { get { return (DateTime)this["OrderDate"]; } set { this["OrderDate"] = value; } }
            public decimal Freight { get { return (decimal)this["Freight"]; } set { this["Freight"] = value; } }
        }

        public class EmployeesRow : DataRow
        {
            internal EmployeesRow(DataRowBuilder builder) : base(builder) { }
            public int EmployeeID { get { return (int)this["EmployeeID"]; } set { this["EmployeeID"] = value; } }
            public string LastName { get { return (string)this["LastName"]; } set { this["LastName"] = value; } }
            public string FirstName { get { return (string)this["FirstName"]; } set { this["FirstName"] = value; } }
        }

        public class CustomersRow : DataRow
        {
            internal CustomersRow(DataRowBuilder builder) : base(builder) { }
            public string CustomerID { get { return (string)this["CustomerID"]; } set { this["CustomerID"] = value; } }
            public string CompanyName { get { return (string)this["CompanyName"]; } set { this["CompanyName"] = value; } }
            public string ContactName { get { return (string)this["ContactName"]; } set { this["ContactName"] = value; } }
            public string ContactTitle { get { return (string)this["ContactTitle"]; } set { this["ContactTitle"] = value; } }
        }
    }
}
