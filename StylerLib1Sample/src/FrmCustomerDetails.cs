using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace StylerLib1Sample
{
    public partial class FrmCustomerDetails : Form
    {
        private System.ComponentModel.IContainer components = null;

        public FrmCustomerDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid with 100 rows, r from 0 to 99, putting r as text in the first cell and a
        /// matching order description in the second.
        /// </summary>
        void FrmCustomerDetails_Load(object sender, EventArgs e)
        {
            for (int r = 0; r < 100; r++)
            {
                DataGridViewRow row = new DataGridViewRow();
                // Builds cells from dataGridView1's columns, so the grid needs at least two
                // columns here or Cells[1] fails.
                row.CreateCells(dataGridView1);
                row.Cells[0].Value = r.ToString();
                row.Cells[1].Value = $"Description of Order {r}";
                dataGridView1.Rows.Add(row);
            }
        }
    }
}
