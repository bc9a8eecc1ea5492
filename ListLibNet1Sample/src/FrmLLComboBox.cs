/*
 * Fills the form's three drop-down controls with 100 generated entries when the form loads, after
 * InitializeComponent has built the controls, columns and image lists. The two LLComboBox lists
 * get matching LLListBoxItem objects, and the multi-column LLRichComboBox gets one grid row per
 * entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.ListLib;

namespace ListLibNet1Sample
{
    public partial class FrmLLComboBox : Form
    {


        public FrmLLComboBox()
        {
            InitializeComponent();
        }

        private void FrmLLComboBox_Load(object sender, EventArgs e)
        {
            // Load items to the lists
            for (int i = 0; i < 100; i++)
            {
                LLListBoxItem LLItem = new LLListBoxItem();
                LLItem.Value = "Item " + i.ToString();
                LLItem.Description = "Description of Item" + i.ToString();
                // The modulo cycles icons through ImgSmall: with five images, item 7 gets image 2
                // and sign image 4. An empty ImgSmall would throw DivideByZeroException here.
                LLItem.ImageIndex = i % this.ImgSmall.Images.Count;
                LLItem.SignImageIndex = (i + 2) % this.ImgSmall.Images.Count;
                this.llComboBox1.Items.Add(LLItem);

                LLListBoxItem LLItem2 = new LLListBoxItem();
                LLItem2.Value = "Item " + i.ToString();
                LLItem2.Description = "Description of Item" + i.ToString();
                LLItem2.ImageIndex = i % this.ImgSmall.Images.Count;
                LLItem2.SignImageIndex = (i + 2) % this.ImgSmall.Images.Count;
                this.llComboBox2.Items.Add(LLItem2);   

                DataGridViewRow DataGridItem = new DataGridViewRow();
                // CreateCells builds one cell per column of the drop-down grid, so the row matches
                // its three columns.
                DataGridItem.CreateCells(this.llRichComboBox1.DataGridView);

                // Cell 0 belongs to richDataGridViewEntryColumn1, the first column added in the
                // designer, so this cast depends on that column order.
                RichDataGridViewEntryCell ItemCell = DataGridItem.Cells[0] as RichDataGridViewEntryCell;
                ItemCell.ImageIndex = i % this.ImgSmall.Images.Count;
                ItemCell.Value = "Item " + i.ToString();

                DataGridItem.Cells[1].Value = "Item " + i.ToString();
                DataGridItem.Cells[2].Value = "Item " + i.ToString();

                this.llRichComboBox1.Rows.Add(DataGridItem);
            }
        }       
    }
}
