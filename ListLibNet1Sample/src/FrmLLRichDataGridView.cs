/*
 * A demo window with two grids that share one style manager. The Orders grid is bound to a dataset
 * that three table adapters fill, and it has drop-down lookup columns for customers, employees and
 * shipping method. The Live Data grid shows twenty generated rows whose progress values a timer
 * keeps advancing. The Load handler fills the lookup tables first, then builds the column item
 * lists and binds the grid last. Picking a style loads one embedded style into the shared manager
 * and reapplies it. Print previews the Orders grid, and Export saves it as CSV.
 */
#region Using directives

using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.ListLib;
using ListLibNet1Sample.Database.OrdersSampleDataSetTableAdapters;
using ListLibNet1Sample.Properties;

#endregion

namespace ListLibNet1Sample
{
    public class FrmLLRichDataGridView : System.Windows.Forms.Form
    {
        #region Variables

        private KFormManager kFormManager1;
        private LLRichDataGridView RDGVOrders;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button BtnExport;
        private Button BtnPrint;
        private OrdersTableAdapter ordersTableAdapter1;
        private EmployeesTableAdapter employeesTableAdapter1;
        private CustomersTableAdapter customersTableAdapter1;
        private Database.OrdersSampleDataSet ordersSampleDataSet1;
        private LLGridPrintDocument llGridPrintDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Image 0 is used for customers, 1 for employees and 2 for shipping options, matching the
        /// ImageIndex values set in the Load handler.
        /// </summary>
        private ImageList ımageList1;
        /// <summary>
        /// Stays hidden on the tab page and is shown only as the drop-down control of the Order
        /// Date cell button.
        /// </summary>
        private MonthCalendar monthCalendar1;
        private LLRichDataGridViewCellButton llRichDataGridViewCellButton1;
        /// <summary>
        /// Shared by the form manager, both grids, several columns and the cell buttons, so one
        /// LoadStyle/ApplyStyle restyles all of them.
        /// </summary>
        private KStyleManager kStyleManager1;
        private LLRichDataGridViewCellButton llRichDataGridViewCellButton2;
        private Label label1;
        private LLRichDataGridView RDGVLiveData;
        private Timer TmrLiveData;
        /// <summary>
        /// Set by FormClosed and read by the timer tick, so a tick already running cannot switch
        /// the timer back on after the form closes.
        /// </summary>
        private bool Closed = false;
        private Label label2;
        private RichDataGridViewEntryColumn Column1;
        private RichDataGridViewCheckColumn Column2;
        private RichDataGridViewProgressColumn Column3;
        private Label label3;
        private Button BtnClose;
        private DataGridViewTextBoxColumn ClmOrderId;
        private RichDataGridViewRichComboColumn ClmCustomer;
        private RichDataGridViewComboColumn ClmEmployee;
        private RichDataGridViewEntryColumn ClmOrderDate;
        private RichDataGridViewComboColumn ClmShipVia;
        private RichDataGridViewEntryColumn ClmFreight;
        private DataGridViewTextBoxColumn ClmShipName;
        private DataGridViewTextBoxColumn ClmShipAddress;
        private DataGridViewTextBoxColumn ClmShipCity;
        private DataGridViewTextBoxColumn ClmShipRegion;
        private DataGridViewTextBoxColumn ClmShipPostalCode;
        private DataGridViewTextBoxColumn ClmShipCountry;
        private ComboBox CboStyles;
        private Label label4;
        private SaveFileDialog saveFileDialog1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor, Destructor

        public FrmLLRichDataGridView()
        {
            InitializeComponent();
            // The handler is already wired, so moving from -1 to 7 runs
            // CboStyles_SelectedIndexChanged before the form shows. That loads CoolBlue and turns
            // the side labels black.
            CboStyles.SelectedIndex = 7;            
        }

        #endregion

        #region Private Event Handlers

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // The dialog's Document is llGridPrintDocument1, which the designer ties to
            // RDGVOrders, so the preview shows the Orders grid.
            printPreviewDialog1.ShowDialog(this);
        }

        private void FrmLLRichDataGridView_Load(object sender, EventArgs e)
        {
            // Employees and customers are filled before orders, and lookup items are built from
            // them before the Orders grid is bound.
            this.employeesTableAdapter1.Fill(this.ordersSampleDataSet1.Employees);
            this.customersTableAdapter1.Fill(this.ordersSampleDataSet1.Customers);
            this.ordersTableAdapter1.Fill(this.ordersSampleDataSet1.Orders);

            foreach (Database.OrdersSampleDataSet.EmployeesRow employee in this.ordersSampleDataSet1.Employees.Rows)
            {
                // The item shows "First Last" and carries EmployeeID as its value, which is the
                // field the column is bound to.
                LLListBoxItem item = new LLListBoxItem(employee.FirstName + " " + employee.LastName, employee.EmployeeID, "");
                item.ImageIndex = 1;
                this.ClmEmployee.Items.Add(item);
            }


            // This hidden column is made the ValueColumn below, so the drop-down stores CustomerID
            // while CompanyName is displayed.
            DataGridViewTextBoxColumn CmpIdColumn = new DataGridViewTextBoxColumn();
            CmpIdColumn.DataPropertyName = "CustomerID";
            CmpIdColumn.Visible = false;
            this.ClmCustomer.Columns.Add(CmpIdColumn);

            RichDataGridViewEntryColumn CmpColumn = new RichDataGridViewEntryColumn();
            CmpColumn.HeaderText = "Customer";
            CmpColumn.ImageList = ımageList1;
            CmpColumn.DataPropertyName = "CompanyName";
            this.ClmCustomer.Columns.Add(CmpColumn);

            DataGridViewTextBoxColumn ConColumn = new DataGridViewTextBoxColumn();
            ConColumn.HeaderText = "Contact Name";
            ConColumn.DataPropertyName = "ContactName";
            this.ClmCustomer.Columns.Add(ConColumn);

            DataGridViewTextBoxColumn ConTColumn = new DataGridViewTextBoxColumn();
            ConTColumn.HeaderText = "Contact Title";
            ConTColumn.DataPropertyName = "ContactTitle";
            this.ClmCustomer.Columns.Add(ConTColumn);

            this.ClmCustomer.DisplayColumn = CmpColumn;
            this.ClmCustomer.ValueColumn = CmpIdColumn;

            foreach (Database.OrdersSampleDataSet.CustomersRow customer in this.ordersSampleDataSet1.Customers)
            {
                DataGridViewRow row = new DataGridViewRow();
                // CreateCells uses the drop-down grid's columns. Cell indices therefore follow the
                // order the columns were added: 0 id, 1 company, 2 contact, 3 title. The cast
                // below depends on cell 1 coming from the entry column.
                row.CreateCells(this.ClmCustomer.DropDownDataGridView);
                row.Cells[0].Value = customer.CustomerID;
                row.Cells[1].Value = customer.CompanyName;
                ((RichDataGridViewEntryCell)row.Cells[1]).ImageIndex = 0;
                row.Cells[2].Value = customer.ContactName;
                row.Cells[3].Value = customer.ContactTitle;
                this.ClmCustomer.Rows.Add(row);
            }


            // Shipping options are fixed here with values 1 to 3 instead of coming from the
            // dataset.
            LLListBoxItem item1 = new LLListBoxItem("UPS", 1, "");
            item1.ImageIndex = 2;
            this.ClmShipVia.Items.Add(item1);

            LLListBoxItem item2 = new LLListBoxItem("Fedex", 2, "");
            item2.ImageIndex = 2;
            this.ClmShipVia.Items.Add(item2);

            LLListBoxItem item3 = new LLListBoxItem("US Postal", 3, "");
            item3.ImageIndex = 2;
            this.ClmShipVia.Items.Add(item3);


            // Must be false before DataSource is set, so only the designer columns (bound through
            // DataPropertyName) appear and no columns are generated for other Orders fields.
            this.RDGVOrders.AutoGenerateColumns = false;
            this.RDGVOrders.DataSource = this.ordersSampleDataSet1.Orders;

            // Wraps the twenty row additions in one update instead of one per row.
            this.RDGVLiveData.BeginUpdate();
            Random rnd = new Random();
            for (int i = 0; i < 20; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this.RDGVLiveData);
                row.Cells[0].Value = "Item " + i.ToString();
                // Odd rows are checked, for example Item 3 is true and Item 4 is false.
                row.Cells[1].Value = i % 2 == 1 ? true : false;
                // Next(100) gives a starting progress from 0 to 99.
                row.Cells[2].Value = rnd.Next(100);
                this.RDGVLiveData.Rows.Add(row);
            }

            this.RDGVLiveData.EndUpdate();

            // The timer starts only after the rows exist, because the tick reads cell 2 of every
            // row.
            this.TmrLiveData.Enabled = true;
        }

        private void FrmLLRichDataGridView_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Closed = true;
            this.TmrLiveData.Enabled = false;
        }

        private void TmrLiveData_Tick(object sender, EventArgs e)
        {
            // The timer is paused while the rows are updated and re-enabled at the end only if the
            // form is still open.
            this.TmrLiveData.Enabled = false;
            Random rnd = new Random();
            foreach (DataGridViewRow row in this.RDGVLiveData.Rows)
            {
                int value = Convert.ToInt32(row.Cells[2].Value);
                // Values go up by one and wrap after 100. For example, 99 becomes 100 and 100
                // becomes 0, so values cycle from 0 to 100.
                value += 1;
                if (value > 100)
                    value = 0;
                row.Cells[2].Value = value;
            }
            if (!Closed)
                this.TmrLiveData.Enabled = true;
        }

        private void CboStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // White stays for indices 0 to 6 and 11; cases 7 to 10 switch to black. An index
            // outside 0 to 11 loads nothing, but the current style is still applied.
            Color TextColor = Color.White;
            switch (this.CboStyles.SelectedIndex)
            {
                case 0:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_Office2007ModernBlue));
                    break;
                case 1:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_Office2007ClassicBlue));
                    break;
                case 2:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_Office2007ModernSilver));
                    break;
                case 3:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_Office2007ClassicSilver));
                    break;
                case 4:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_Office2007ModernBlack));
                    break;
                case 5:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_Office2007ClassicBlack));
                    break;
                case 6:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_Office2003));
                    break;
                case 7:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_CoolBlue));
                    TextColor = Color.Black;
                    break;
                case 8:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_SoftXP));
                    TextColor = Color.Black;
                    break;
                case 9:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_BurningRed));
                    TextColor = Color.Black;
                    break;
                case 10:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_LiveGreen));
                    TextColor = Color.Black;
                    break;
                case 11:
                    kStyleManager1.LoadStyle(new MemoryStream(Resources.ListLibNet1_IceBlue));
                    break;
            }
            // LoadStyle only reads the resource stream. This call pushes the loaded style to every
            // component attached to kStyleManager1.
            kStyleManager1.ApplyStyle();

            // These labels sit directly on the form background, so their text colour has to follow
            // the chosen style.
            this.label3.ForeColor = TextColor;
            this.label4.ForeColor = TextColor;

            // After each style change, the drop-down shadow and border shape are set again on the
            // three lookup columns.
            this.ClmCustomer.DropDownShadowType = DropDownShadowTypes.Software;
            this.ClmEmployee.DropDownContainerStyle.BorderStyle.BorderShape = new BorderShape(BorderShapes.Square, BorderShapes.Square, BorderShapes.Rounding, BorderShapes.Rounding);
            this.ClmEmployee.DropDownShadowType = DropDownShadowTypes.Software;
            this.ClmShipVia.DropDownShadowType = DropDownShadowTypes.Software;
            this.ClmShipVia.DropDownContainerStyle.BorderStyle.BorderShape = new BorderShape(BorderShapes.Square, BorderShapes.Square, BorderShapes.Rounding, BorderShapes.Rounding);

            // Passing true repaints the child controls as well as the form.
            this.Invalidate(true);
        }
        
        private void BtnExport_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // Writes only when the dialog returns OK. WriteAllText replaces any existing file
                // with the Orders grid's CSV text.
                File.WriteAllText(saveFileDialog1.FileName, this.RDGVOrders.ExportToCSV(true));
            }
        }

        #endregion

        #region Private Methods

        #endregion

        #region Dispose

        /// <summary>
        /// The components container holds the timer, image list and the form and style managers
        /// created with it, so disposing it also stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out every control and wires all the event handlers. The constructor
        /// must call it before setting CboStyles.SelectedIndex.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter1 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewHeaderStyle llRichDataGridViewHeaderStyle1 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewHeaderStyle();
            Draterio.Windows.Forms.v1.Common.PaintStyle paintStyle1 = new Draterio.Windows.Forms.v1.Common.PaintStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewRow dataGridViewRow1 = new System.Windows.Forms.DataGridViewRow();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewSelectionStyles llRichDataGridViewSelectionStyles1 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewSelectionStyles();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter2 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles llListBoxSelectionStyles1 = new Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter3 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter4 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles llListBoxSelectionStyles2 = new Draterio.Windows.Forms.v1.ListLib.LLListBoxSelectionStyles();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter5 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter6 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter7 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter8 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter9 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter10 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter11 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter12 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter13 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter14 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter15 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter llRichDataGridViewFilter16 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewFilter();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLLRichDataGridView));
            this.kFormManager1 = new Draterio.Windows.Forms.v1.Common.KFormManager(this.components);
            this.kStyleManager1 = new Draterio.Windows.Forms.v1.Common.KStyleManager(this.components);
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnExport = new System.Windows.Forms.Button();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.RDGVOrders = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridView();
            this.ClmOrderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmCustomer = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewRichComboColumn();
            this.ClmEmployee = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewComboColumn();
            this.ClmOrderDate = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewEntryColumn();
            this.llRichDataGridViewCellButton1 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewCellButton();
            this.ClmShipVia = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewComboColumn();
            this.ClmFreight = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewEntryColumn();
            this.llRichDataGridViewCellButton2 = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewCellButton();
            this.ClmShipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmShipAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmShipCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmShipRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmShipPostalCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmShipCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.RDGVLiveData = new Draterio.Windows.Forms.v1.ListLib.LLRichDataGridView();
            this.Column1 = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewEntryColumn();
            this.Column2 = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewCheckColumn();
            this.Column3 = new Draterio.Windows.Forms.v1.ListLib.RichDataGridViewProgressColumn();
            this.ordersTableAdapter1 = new ListLibNet1Sample.Database.OrdersSampleDataSetTableAdapters.OrdersTableAdapter();
            this.employeesTableAdapter1 = new ListLibNet1Sample.Database.OrdersSampleDataSetTableAdapters.EmployeesTableAdapter();
            this.customersTableAdapter1 = new ListLibNet1Sample.Database.OrdersSampleDataSetTableAdapters.CustomersTableAdapter();
            this.ordersSampleDataSet1 = new ListLibNet1Sample.Database.OrdersSampleDataSet();
            this.llGridPrintDocument1 = new Draterio.Windows.Forms.v1.ListLib.LLGridPrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.TmrLiveData = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.CboStyles = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RDGVOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmShipVia)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RDGVLiveData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersSampleDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kFormManager1
            // 
            this.kFormManager1.BackgroundStyle.GradientEndColor = System.Drawing.Color.DarkOrange;
            this.kFormManager1.BackgroundStyle.GradientStartColor = System.Drawing.Color.Yellow;
            this.kFormManager1.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.kFormManager1.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.kFormManager1.MainContainer = this;
            this.kFormManager1.StyleManager = this.kStyleManager1;
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "Business Card.png");
            this.ımageList1.Images.SetKeyName(1, "Users.png");
            this.ımageList1.Images.SetKeyName(2, "Package.png");
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(348, 362);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 3;
            this.monthCalendar1.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(706, 417);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.monthCalendar1);
            this.tabPage1.Controls.Add(this.BtnExport);
            this.tabPage1.Controls.Add(this.BtnPrint);
            this.tabPage1.Controls.Add(this.RDGVOrders);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(698, 391);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Orders Grid";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(660, 91);
            this.label1.TabIndex = 4;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // BtnExport
            // 
            this.BtnExport.Location = new System.Drawing.Point(87, 362);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(75, 23);
            this.BtnExport.TabIndex = 2;
            this.BtnExport.Text = "Export";
            this.BtnExport.UseVisualStyleBackColor = true;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(6, 362);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(75, 23);
            this.BtnPrint.TabIndex = 1;
            this.BtnPrint.Text = "Print";
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // RDGVOrders
            // 
            this.RDGVOrders.AllowUserToResizeRows = false;
            this.RDGVOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RDGVOrders.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.RDGVOrders.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.RDGVOrders.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.RDGVOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RDGVOrders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmOrderId,
            this.ClmCustomer,
            this.ClmEmployee,
            this.ClmOrderDate,
            this.ClmShipVia,
            this.ClmFreight,
            this.ClmShipName,
            this.ClmShipAddress,
            this.ClmShipCity,
            this.ClmShipRegion,
            this.ClmShipPostalCode,
            this.ClmShipCountry});
            this.RDGVOrders.ConfirmDelete = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RDGVOrders.DefaultCellStyle = dataGridViewCellStyle1;
            this.RDGVOrders.FrozenBackgroundStyle.GradientAngle = 0F;
            this.RDGVOrders.FrozenBackgroundStyle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.RDGVOrders.FrozenBackgroundStyle.GradientStartColor = System.Drawing.Color.Transparent;
            this.RDGVOrders.GridColor = System.Drawing.Color.LightGray;
            this.RDGVOrders.Location = new System.Drawing.Point(6, 97);
            this.RDGVOrders.MultiSelect = false;
            this.RDGVOrders.Name = "RDGVOrders";
            this.RDGVOrders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RDGVOrders.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.RDGVOrders.SelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.RDGVOrders.Size = new System.Drawing.Size(686, 259);
            this.RDGVOrders.StyleManager = this.kStyleManager1;
            this.RDGVOrders.TabIndex = 0;
            // 
            // ClmOrderId
            // 
            this.ClmOrderId.DataPropertyName = "OrderId";
            this.RDGVOrders.SetFilter(this.ClmOrderId, llRichDataGridViewFilter1);
            this.ClmOrderId.Frozen = true;
            this.ClmOrderId.HeaderText = "Order Id";
            this.ClmOrderId.Name = "ClmOrderId";
            this.ClmOrderId.ReadOnly = true;
            this.ClmCustomer.ButtonStyle.Name = "";
            this.ClmCustomer.ControlFirstCreation = false;
            this.ClmCustomer.DataPropertyName = "CustomerID";
            this.ClmCustomer.DropDownAlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ClmCustomer.DropDownColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ClmCustomer.DropDownColumnHeadersHeight = 23;
            this.ClmCustomer.DropDownColumnHeaderStyle = llRichDataGridViewHeaderStyle1;
            this.ClmCustomer.DropDownContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.ClmCustomer.DropDownContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.ClmCustomer.DropDownContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmCustomer.DropDownContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.ClmCustomer.DropDownContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.XP;
            this.ClmCustomer.DropDownFooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.ClmCustomer.DropDownFooterStyle.FlashStyle.GradientAngle = 0F;
            this.ClmCustomer.DropDownFooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmCustomer.DropDownFooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ClmCustomer.DropDownFooterStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            paintStyle1.GradientAngle = 0F;
            paintStyle1.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            paintStyle1.GradientStartColor = System.Drawing.Color.Transparent;
            this.ClmCustomer.DropDownFrozenBackgroundStyle = paintStyle1;
            this.ClmCustomer.DropDownHeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmCustomer.DropDownHeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ClmCustomer.DropDownHeaderStyle.Height = 24;
            this.ClmCustomer.DropDownHeaderStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ClmCustomer.DropDownHeaderStyle.TextStyle.Text = "Customer List...";
            this.ClmCustomer.DropDownHotTrack = true;
            this.ClmCustomer.DropDownRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.ClmCustomer.DropDownRowTemplate = dataGridViewRow1;
            llRichDataGridViewSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            llRichDataGridViewSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.ClmCustomer.DropDownSelectionStyle = llRichDataGridViewSelectionStyles1;
            this.ClmCustomer.DropDownShadowType = Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Software;
            this.ClmCustomer.DropDownVisualStyle = Draterio.Windows.Forms.v1.ListLib.DataGridViewVisualStyles.DataGridView;
            this.RDGVOrders.SetFilter(this.ClmCustomer, llRichDataGridViewFilter2);
            this.ClmCustomer.Frozen = true;
            this.ClmCustomer.HeaderText = "Customer";
            this.ClmCustomer.Name = "ClmCustomer";
            this.ClmCustomer.StyleManager = this.kStyleManager1;
            this.ClmCustomer.Width = 100;
            this.ClmEmployee.ButtonStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ClmEmployee.ButtonStyle.Name = "";
            this.ClmEmployee.CheckedDisplaySeparator = ',';
            this.ClmEmployee.ControlFirstCreation = false;
            this.ClmEmployee.DataPropertyName = "EmployeeID";
            this.ClmEmployee.DropDownContainerStyle.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.ClmEmployee.DropDownContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.ClmEmployee.DropDownContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmEmployee.DropDownContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.ClmEmployee.DropDownContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.ClmEmployee.DropDownContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.ClmEmployee.DropDownContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.XP;
            this.ClmEmployee.DropDownFooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.ClmEmployee.DropDownFooterStyle.FlashStyle.GradientAngle = 0F;
            this.ClmEmployee.DropDownFooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmEmployee.DropDownFooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ClmEmployee.DropDownFooterStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ClmEmployee.DropDownFooterStyle.Visible = false;
            this.ClmEmployee.DropDownHeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmEmployee.DropDownHeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ClmEmployee.DropDownHeaderStyle.Height = 24;
            this.ClmEmployee.DropDownHeaderStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ClmEmployee.DropDownHeaderStyle.TextStyle.Text = "Employee List...";
            this.ClmEmployee.DropDownItemBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.FlashColor;
            llListBoxSelectionStyles1.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            llListBoxSelectionStyles1.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.ClmEmployee.DropDownItemSelectionStyle = llListBoxSelectionStyles1;
            this.ClmEmployee.DropDownShadowType = Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Software;
            this.ClmEmployee.DropDownSignImageBackgroundStyle.GradientAngle = 0F;
            this.RDGVOrders.SetFilter(this.ClmEmployee, llRichDataGridViewFilter3);
            this.ClmEmployee.Frozen = true;
            this.ClmEmployee.HeaderText = "Employee";
            this.ClmEmployee.ImageList = this.ımageList1;
            this.ClmEmployee.Name = "ClmEmployee";
            this.ClmEmployee.StyleManager = this.kStyleManager1;
            this.ClmEmployee.Width = 100;
            this.ClmOrderDate.CellButtonStyle.Buttons.Add(this.llRichDataGridViewCellButton1);
            this.ClmOrderDate.CellButtonStyle.ButtonVisibility = Draterio.Windows.Forms.v1.ListLib.CellButtonVisibility.MouseIn;
            this.ClmOrderDate.DataPropertyName = "OrderDate";
            this.RDGVOrders.SetFilter(this.ClmOrderDate, llRichDataGridViewFilter4);
            this.ClmOrderDate.HeaderText = "Order Date";
            this.ClmOrderDate.Name = "ClmOrderDate";
            this.ClmOrderDate.ValidationStyle.PasswordChar = '\0';
            this.ClmOrderDate.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.ListLib.ValidationTypes.DateTime;
            // 
            // llRichDataGridViewCellButton1
            // 
            this.llRichDataGridViewCellButton1.BackgroundStyle.GradientAngle = 45F;
            this.llRichDataGridViewCellButton1.ButtonType = Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewCellButtonTypes.DropDownButton;
            this.llRichDataGridViewCellButton1.DropDownControl = this.monthCalendar1;
            this.llRichDataGridViewCellButton1.DropDownShadowType = Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Software;
            this.llRichDataGridViewCellButton1.Name = "llRichDataGridViewCellButton1";
            this.llRichDataGridViewCellButton1.StyleManager = this.kStyleManager1;
            this.ClmShipVia.ButtonStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ClmShipVia.ButtonStyle.Name = "";
            this.ClmShipVia.CheckedDisplaySeparator = ',';
            this.ClmShipVia.ControlFirstCreation = false;
            this.ClmShipVia.DataPropertyName = "ShipVia";
            this.ClmShipVia.DropDownContainerStyle.BackgroundStyle.GradientAngle = 45F;
            this.ClmShipVia.DropDownContainerStyle.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmShipVia.DropDownContainerStyle.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.ClmShipVia.DropDownContainerStyle.BorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.ClmShipVia.DropDownContainerStyle.BorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.ClmShipVia.DropDownContainerStyle.VisualStyle = Draterio.Windows.Forms.v1.Common.ControlVisualStyles.XP;
            this.ClmShipVia.DropDownFooterStyle.BackgroundStyle.GradientAngle = 45F;
            this.ClmShipVia.DropDownFooterStyle.FlashStyle.GradientAngle = 0F;
            this.ClmShipVia.DropDownFooterStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmShipVia.DropDownFooterStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ClmShipVia.DropDownFooterStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ClmShipVia.DropDownFooterStyle.Visible = false;
            this.ClmShipVia.DropDownHeaderStyle.FlashStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.ClmShipVia.DropDownHeaderStyle.FlashStyle.SolidColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(191)))));
            this.ClmShipVia.DropDownHeaderStyle.Height = 24;
            this.ClmShipVia.DropDownHeaderStyle.TextStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.ClmShipVia.DropDownHeaderStyle.TextStyle.Text = "Ship Via List...";
            this.ClmShipVia.DropDownItemBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.FlashColor;
            llListBoxSelectionStyles2.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            llListBoxSelectionStyles2.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.ClmShipVia.DropDownItemSelectionStyle = llListBoxSelectionStyles2;
            this.ClmShipVia.DropDownShadowType = Draterio.Windows.Forms.v1.Common.DropDownShadowTypes.Software;
            this.ClmShipVia.DropDownSignImageBackgroundStyle.GradientAngle = 0F;
            this.ClmShipVia.DropDownSize = new System.Drawing.Size(150, 0);
            this.RDGVOrders.SetFilter(this.ClmShipVia, llRichDataGridViewFilter5);
            this.ClmShipVia.HeaderText = "Ship Via";
            this.ClmShipVia.ImageList = this.ımageList1;
            this.ClmShipVia.Name = "ClmShipVia";
            this.ClmShipVia.StyleManager = this.kStyleManager1;
            this.ClmShipVia.Width = 100;
            this.ClmFreight.CellButtonStyle.Buttons.Add(this.llRichDataGridViewCellButton2);
            this.ClmFreight.CellButtonStyle.ButtonVisibility = Draterio.Windows.Forms.v1.ListLib.CellButtonVisibility.MouseIn;
            this.ClmFreight.DataPropertyName = "Freight";
            this.RDGVOrders.SetFilter(this.ClmFreight, llRichDataGridViewFilter6);
            this.ClmFreight.HeaderText = "Freight";
            this.ClmFreight.Name = "ClmFreight";
            this.ClmFreight.ValidationStyle.NumericValidationStyle.NumericType = Draterio.Windows.Forms.v1.ListLib.NumericTypes.Decimal;
            this.ClmFreight.ValidationStyle.PasswordChar = '\0';
            this.ClmFreight.ValidationStyle.ValidationType = Draterio.Windows.Forms.v1.ListLib.ValidationTypes.Numeric;
            // 
            // llRichDataGridViewCellButton2
            // 
            this.llRichDataGridViewCellButton2.BackgroundStyle.GradientAngle = 45F;
            this.llRichDataGridViewCellButton2.ButtonType = Draterio.Windows.Forms.v1.ListLib.LLRichDataGridViewCellButtonTypes.TextButton;
            this.llRichDataGridViewCellButton2.Name = "llRichDataGridViewCellButton2";
            this.llRichDataGridViewCellButton2.StyleManager = this.kStyleManager1;
            // 
            // ClmShipName
            // 
            this.ClmShipName.DataPropertyName = "ShipName";
            this.RDGVOrders.SetFilter(this.ClmShipName, llRichDataGridViewFilter7);
            this.ClmShipName.HeaderText = "Ship Name";
            this.ClmShipName.Name = "ClmShipName";
            // 
            // ClmShipAddress
            // 
            this.ClmShipAddress.DataPropertyName = "ShipAddress";
            this.RDGVOrders.SetFilter(this.ClmShipAddress, llRichDataGridViewFilter8);
            this.ClmShipAddress.HeaderText = "Ship Address";
            this.ClmShipAddress.Name = "ClmShipAddress";
            // 
            // ClmShipCity
            // 
            this.ClmShipCity.DataPropertyName = "ShipCity";
            this.RDGVOrders.SetFilter(this.ClmShipCity, llRichDataGridViewFilter9);
            this.ClmShipCity.HeaderText = "Ship City";
            this.ClmShipCity.Name = "ClmShipCity";
            // 
            // ClmShipRegion
            // 
            this.ClmShipRegion.DataPropertyName = "ShipRegion";
            this.RDGVOrders.SetFilter(this.ClmShipRegion, llRichDataGridViewFilter10);
            this.ClmShipRegion.HeaderText = "Ship Region";
            this.ClmShipRegion.Name = "ClmShipRegion";
            // 
            // ClmShipPostalCode
            // 
            this.ClmShipPostalCode.DataPropertyName = "ShipPostalCode";
            this.RDGVOrders.SetFilter(this.ClmShipPostalCode, llRichDataGridViewFilter11);
            this.ClmShipPostalCode.HeaderText = "Ship PostalCode";
            this.ClmShipPostalCode.Name = "ClmShipPostalCode";
            this.ClmShipPostalCode.Width = 150;
            // 
            // ClmShipCountry
            // 
            this.ClmShipCountry.DataPropertyName = "ShipCountry";
            this.RDGVOrders.SetFilter(this.ClmShipCountry, llRichDataGridViewFilter12);
            this.ClmShipCountry.HeaderText = "Ship Country";
            this.ClmShipCountry.Name = "ClmShipCountry";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.RDGVLiveData);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(698, 391);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Live Data Grid";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(609, 39);
            this.label2.TabIndex = 1;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // RDGVLiveData
            // 
            this.RDGVLiveData.AllowFilter = false;
            this.RDGVLiveData.AllowUserToAddRows = false;
            this.RDGVLiveData.AllowUserToDeleteRows = false;
            this.RDGVLiveData.AllowUserToResizeColumns = false;
            this.RDGVLiveData.AllowUserToResizeRows = false;
            this.RDGVLiveData.BackgroundImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.RDGVLiveData.BackgroundStyle.GradientAngle = 45F;
            this.RDGVLiveData.BackgroundStyle.GradientEndColor = System.Drawing.Color.Gainsboro;
            this.RDGVLiveData.BackgroundStyle.GradientStartColor = System.Drawing.Color.White;
            this.RDGVLiveData.BackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.Solid;
            this.RDGVLiveData.BackgroundStyle.SolidColor = System.Drawing.SystemColors.Window;
            this.RDGVLiveData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RDGVLiveData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RDGVLiveData.DefaultCellStyle = dataGridViewCellStyle5;
            this.RDGVLiveData.FrozenBackgroundStyle.GradientAngle = 0F;
            this.RDGVLiveData.FrozenBackgroundStyle.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.RDGVLiveData.FrozenBackgroundStyle.GradientStartColor = System.Drawing.Color.Transparent;
            this.RDGVLiveData.GridColor = System.Drawing.Color.LightGray;
            this.RDGVLiveData.Location = new System.Drawing.Point(6, 67);
            this.RDGVLiveData.MultiSelect = false;
            this.RDGVLiveData.Name = "RDGVLiveData";
            this.RDGVLiveData.ReadOnly = true;
            this.RDGVLiveData.RowHeadersVisible = false;
            this.RDGVLiveData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RDGVLiveData.SelectionStyle.HotTrackStyle.BorderStyle.EdgeRadius = 4;
            this.RDGVLiveData.SelectionStyle.SelectedStyle.BorderStyle.EdgeRadius = 4;
            this.RDGVLiveData.Size = new System.Drawing.Size(686, 318);
            this.RDGVLiveData.StyleManager = this.kStyleManager1;
            this.RDGVLiveData.TabIndex = 0;
            // 
            // Column1
            // 
            this.RDGVLiveData.SetFilter(this.Column1, llRichDataGridViewFilter13);
            this.Column1.HeaderText = "Item Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.ValidationStyle.PasswordChar = '\0';
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.ControlFirstCreation = true;
            this.RDGVLiveData.SetFilter(this.Column2, llRichDataGridViewFilter14);
            this.Column2.HeaderText = "Item Checked";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.StyleManager = this.kStyleManager1;
            this.Column2.Width = 100;
            // 
            // Column3
            // 
            this.Column3.ControlFirstCreation = false;
            this.RDGVLiveData.SetFilter(this.Column3, llRichDataGridViewFilter15);
            this.Column3.HeaderText = "Item Progress";
            this.Column3.Name = "Column3";
            this.Column3.ProgressBackgroundStyle.PaintType = Draterio.Windows.Forms.v1.Common.PaintTypes.FlashColor;
            this.Column3.ProgressBorderStyle.BorderShape.BottomLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.Column3.ProgressBorderStyle.BorderShape.BottomRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.Column3.ProgressBorderStyle.BorderShape.TopLeft = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.Column3.ProgressBorderStyle.BorderShape.TopRight = Draterio.Windows.Forms.v1.Common.BorderShapes.Rounding;
            this.Column3.ProgressBorderStyle.BorderType = Draterio.Windows.Forms.v1.Common.BorderTypes.Solid;
            this.Column3.ProgressForegroundStyle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(51)))));
            this.Column3.ProgressForegroundStyle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(165)))));
            this.Column3.ProgressTextVisible = true;
            this.Column3.ReadOnly = true;
            this.Column3.StyleManager = this.kStyleManager1;
            this.Column3.Width = 200;
            // 
            // ordersTableAdapter1
            // 
            this.ordersTableAdapter1.ClearBeforeFill = true;
            // 
            // employeesTableAdapter1
            // 
            this.employeesTableAdapter1.ClearBeforeFill = true;
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            // 
            // ordersSampleDataSet1
            // 
            this.ordersSampleDataSet1.DataSetName = "OrdersSampleDataSet";
            this.ordersSampleDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // llGridPrintDocument1
            // 
            this.llGridPrintDocument1.DataGridView = this.RDGVOrders;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.llGridPrintDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // TmrLiveData
            // 
            this.TmrLiveData.Tick += new System.EventHandler(this.TmrLiveData_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(724, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(326, 299);
            this.label3.TabIndex = 2;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(961, 406);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.TabIndex = 11;
            this.BtnClose.Text = "Close";
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // CboStyles
            // 
            this.CboStyles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboStyles.FormattingEnabled = true;
            this.CboStyles.Items.AddRange(new object[] {
            "Office2007 Modern Blue",
            "Office2007 Classic Blue",
            "Office2007 Modern Silver",
            "Office2007 Classic Silver",
            "Office2007 Modern Black",
            "Office2007 Classic Black",
            "Office2003",
            "CoolBlue",
            "SoftXP",
            "BurningRed",
            "LiveGreen",
            "IceBlue"});
            this.CboStyles.Location = new System.Drawing.Point(760, 334);
            this.CboStyles.Name = "CboStyles";
            this.CboStyles.Size = new System.Drawing.Size(172, 21);
            this.CboStyles.TabIndex = 18;
            this.CboStyles.SelectedIndexChanged += new System.EventHandler(this.CboStyles_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(724, 337);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Style";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
            // 
            // FrmLLRichDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1048, 441);
            this.Controls.Add(this.CboStyles);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLLRichDataGridView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LLRichDataGridView Demonstration";
            this.Load += new System.EventHandler(this.FrmLLRichDataGridView_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLLRichDataGridView_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.kFormManager1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RDGVOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClmShipVia)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RDGVLiveData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersSampleDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
